/*
 * Supplies the three fixed exam entries, each adding another part of 60 questions to the one
 * before.
 */
using System.Collections.Generic;

namespace PMP_Exam_Mentor.Models
{
    public class ExamCollection : EntityCollection
    {
        public ExamCollection() : base() { }

        public ExamCollection(string title) : base(title) { }

        public ExamCollection(List<EntityItem> listItems) : base(listItems) { }

        protected override void FillList()
        {
            // All three items share the header "Exam" and group 1, so grouping by header gives a
            // single group; the time grows by 72 minutes for each 60 questions.
            this.AddRange(new List<EntityItem>
            {
                new EntityItem("Exam", false, "1", 1, 1, "Exam", "", "", "Part 1 Exam", "60 random questions in 1 hour 12 minutes", 0),
                new EntityItem("Exam", false, "2", 2, 1, "Exam", "", "", "Part 1 and 2 Exam", "120 random questions in 2 hours 24 minutes", 0),
                new EntityItem("Exam", false, "3", 3, 1, "Exam", "", "", "Part 1, 2 and 3 Exam", "180 random questions in 3 hours 36 minutes", 0)
            });
        }
    }
}
