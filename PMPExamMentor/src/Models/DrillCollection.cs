/*
 * Builds the fixed list of drill entries, three under the Domain header and five under Process
 * Group, and fills in each entry's progress from saved level data. FillList adds the entries and
 * then calls UpdateUnlockedLevels. That method reads all saved LevelData once and counts the
 * distinct nonzero levels among each entry's questions. It then writes a progress line into
 * EntityDescription and a JSON LevelData into EntityImage. UpdateUnlockedLevels is public and
 * rewrites the same items in place each time it runs.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace PMP_Exam_Mentor.Models
{
    public class DrillCollection : EntityCollection
    {
        public DrillCollection() : base() { }

        public DrillCollection(string title) : base(title) { }

        public DrillCollection(List<EntityItem> listItems) : base(listItems) { }

        protected override void FillList()
        {
            // EntityNumber restarts at 1 under each header, so GetItemByEntityNumber(1) returns
            // People before Initiating, while EntityNumberGroup 1 or 2 tells the headers apart;
            // the description text given here is overwritten by the call that follows.
            this.AddRange(new List<EntityItem>
            {
                new EntityItem("Drill", false, "1", 1, 1, "Domain", "", "", "People", "0 of 0 levels completed", 0),
                new EntityItem("Drill", false, "2", 2, 1, "Domain", "", "", "Process", "0 of 0 levels completed", 0),
                new EntityItem("Drill", false, "3", 3, 1, "Domain", "", "", "Business Environment", "0 of 0 levels completed", 0),
                new EntityItem("Drill", false, "1", 1, 2, "Process Group", "", "", "Initiating", "0 of 0 levels completed", 0),
                new EntityItem("Drill", false, "2", 2, 2, "Process Group", "", "", "Planning", "0 of 0 levels completed", 0),
                new EntityItem("Drill", false, "3", 3, 2, "Process Group", "", "", "Executing", "0 of 0 levels completed", 0),
                new EntityItem("Drill", false, "4", 4, 2, "Process Group", "", "", "Monitoring and Controlling", "0 of 0 levels completed", 0),
                new EntityItem("Drill", false, "5", 5, 2, "Process Group", "", "", "Closing", "0 of 0 levels completed", 0)
            });
            this.UpdateUnlockedLevels();
        }

        public void UpdateUnlockedLevels()
        {
            // Read once for all items; a null or empty result leaves every item at level 0 with
            // grade "Bronze".
            List<LevelData> listLevelData = Custom.Database.Instance.GetAllLevelData();

            foreach (EntityItem listItem in this)
            {                
                List<QuestionItem> listDrillQuestions = new QuestionCollection("Bronze").GetAllQuestionsOfEntity(listItem.EntityTitle);

                int level = 0;
                int totalLevels = 0;
                string grade = "Bronze";

                if (listLevelData != null && listLevelData.Any())
                {
                    LevelData levelData = listLevelData.Where(l => l.Title.Equals(listItem.EntityTitle)).FirstOrDefault();

                    // The first saved entry whose Title equals the item's title, compared
                    // case-sensitively, supplies the completed level and grade.
                    if (levelData != null && levelData.LastCompletedLevel >= level)
                    {
                        level = levelData.LastCompletedLevel;
                        grade = levelData.LastCompletedGrade;
                    }
                }

                if (listItem.EntityGroupHeader.Equals("Process Group"))
                {
                    // Each distinct nonzero GroupLevel among the questions counts as one level, so
                    // levels 0, 1, 1, 2 and 3 give 3; items under any other header keep a total of
                    // 0.
                    totalLevels = listDrillQuestions.GroupBy(q => q.GroupLevel).Where(g => g.Key != 0).Count();
                }
                else if (listItem.EntityGroupHeader.Equals("Domain"))
                {
                    totalLevels = listDrillQuestions.GroupBy(q => q.DomainLevel).Where(g => g.Key != 0).Count();
                }

                // One level past the last completed one is open, capped at the total: 2 completed
                // of 5 gives "3 of 5", 5 of 5 stays at 5, and with no levels it reads "0 of 0".
                int levelUnlocked = (level + 1 <= totalLevels) ? level + 1 : totalLevels;

                listItem.EntityDescription = string.Format("{0} of {1} levels unlocked", levelUnlocked, totalLevels);

                LevelData drillLevelData = new LevelData
                {
                    Title = listItem.EntityTitle,
                    TotalLevels = totalLevels,
                    LastCompletedLevel = level,
                    LastCompletedGrade = grade
                };
                // EntityImage carries this JSON rather than an image reference, so code reading it
                // back must deserialize a LevelData.
                listItem.EntityImage = JsonConvert.SerializeObject(drillLevelData);
            }
        }
    }
}
