/*
 * Supplies a fixed catalogue of eight practice tests by overriding FillList of the
 * EntityCollection base, adding them all in one AddRange call; the constructors only pass a title
 * or an existing item list to the base.
 */
using System.Collections.Generic;


namespace PMP_Exam_Mentor.Models
{
  public class TestCollection : EntityCollection
  {

    public TestCollection()
    {
    }

    public TestCollection(string title)
      : base(title)
    {
    }

    public TestCollection(List<EntityItem> listItems)
      : base(listItems)
    {
    }

    /// <summary>
    /// Adds three Domain tests (People, Process, Business Environment), then five Process Group
    /// tests, all with the same 20-question, 24-minute description.
    /// </summary>
    protected override void FillList()
    {
      // Numbering restarts within each group, so "1" and 1 appear twice; the fifth argument, 1 for
      // Domain and 2 for Process Group, tells the groups apart.
      AddRange(new List<EntityItem>
      {
        new EntityItem("Test", false, "1", 1, 1, "Domain", "", "",
          "People", "20 random questions in 24 minutes", 0L),

        new EntityItem("Test", false, "2", 2, 1, "Domain", "", "",
          "Process", "20 random questions in 24 minutes", 0L),

        new EntityItem("Test", false, "3", 3, 1, "Domain", "", "",
          "Business Environment", "20 random questions in 24 minutes", 0L),

        new EntityItem("Test", false, "1", 1, 2, "Process Group", "", "",
          "Initiating", "20 random questions in 24 minutes", 0L),

        new EntityItem("Test", false, "2", 2, 2, "Process Group", "", "",
          "Planning", "20 random questions in 24 minutes", 0L),

        new EntityItem("Test", false, "3", 3, 2, "Process Group", "", "",
          "Executing", "20 random questions in 24 minutes", 0L),

        new EntityItem("Test", false, "4", 4, 2, "Process Group", "", "",
          "Monitoring and Controlling", "20 random questions in 24 minutes", 0L),

        new EntityItem("Test", false, "5", 5, 2, "Process Group", "", "",
          "Closing", "20 random questions in 24 minutes", 0L)
      });
    }
  }
}
