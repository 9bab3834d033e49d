/*
 * Stores per-title level progress as a SQLite row, keyed by title, with the last completed level
 * and grade.
 */
using SQLite;

namespace PMP_Exam_Mentor.Models
{
    public class LevelData
    {
        /// <summary>
        /// Titles must be unique, since each one is a row's key.
        /// </summary>
        [PrimaryKey]
        public string Title { get; set; }
        public int LastCompletedLevel { get; set; }
        public string LastCompletedGrade { get; set; }
        public int TotalLevels { get; set; }


        public LevelData()
        {
        }
        /// <summary>
        /// TotalLevels is not set here, so it stays 0 until assigned.
        /// </summary>
        public LevelData(string title, int completedLevel, string completedGrade)
        {
            Title = title;
            LastCompletedLevel = completedLevel;
            LastCompletedGrade = completedGrade;
        }
    }
}
