/*
 * Supplies a fixed set of twelve project management principle entries, written in code, as an
 * EntityCollection. The three constructors pass straight through to the base class: one for no
 * arguments, one for a title, and one for an item list from the caller. The FillList override adds
 * the twelve entries through the inherited AddRange.
 */
using System.Collections.Generic;

namespace PMP_Exam_Mentor.Models
{
    public class PrincipleCollection : EntityCollection
    {
        public PrincipleCollection()
        {
        }

        /// <summary>
        /// Forwards the title to the base constructor. Whatever that constructor does with the item
        /// list is decided there.
        /// </summary>
        public PrincipleCollection(string title) : base(title)
        {
        }

        /// <summary>
        /// Hands the caller's list to the base class. Whether FillList also runs on this path
        /// depends on EntityCollection.
        /// </summary>
        public PrincipleCollection(List<EntityItem> listItems) :base(listItems)
        {
        }

        /// <summary>
        /// Builds all twelve entries in one list and passes them to AddRange in written order,
        /// principle 1 through 12. Each image name follows the pattern Principle{n}.jpg, where n is
        /// the entry's sequence number, so renaming an image file means changing the matching
        /// string here.
        /// </summary>
        protected override void FillList()
        {
            // Every entry shares the leading "Principle" string, the false flag and the trailing
            // 0. Only the dotted ID, sequence number, short statement, image, title and
            // description differ. The ID is a string, so an ordinal sort would put "3.10" and
            // "3.11" ahead of "3.2". Sorting by the integer in the fourth argument (2, 10, 11)
            // keeps the numeric order.
            AddRange(new List<EntityItem>()
            {
                new EntityItem("Principle", false, "3.1", 1, 0, "Project Management Principles", "Be a diligent, respectful, and caring steward", "Principle1.jpg", "Stewardship Principle", "Supervises and takes care of project activities with utmost responsibility and commitment while complying with organizational and external guidelines.", 0),
                new EntityItem("Principle", false, "3.2", 2, 0, "Project Management Principles", "Create a collaborative project team environment", "Principle2.jpg", "Team Principle", "Organizes a group of people gathered together to perform tasks and work collaboratively on producing the deliverables as outlined in the project plan to achieve the project objective.", 0),
                new EntityItem("Principle", false, "3.3", 3, 0, "Project Management Principles", "Effectively engage with stakeholders", "Principle3.jpg", "Stakeholders Principle", "Engages stakeholders early and regularly, consult and communicates with them by building relationships to ensure the project's success.", 0),
                new EntityItem("Principle", false, "3.4", 4, 0, "Project Management Principles", "Focus on value", "Principle4.jpg", "Value Principle", "Continually measures and steers the project in the right direction to attain planned business objectives and value creation.", 0),
                new EntityItem("Principle", false, "3.5", 5, 0, "Project Management Principles", "Recognize, evaluate, and respond to system interactions", "Principle5.jpg", "Systems Thinking Principle", "Sets out to view systems in a holistic manner that focuses on the way that their constituent parts interrelate and how systems work overtime.", 0),
                new EntityItem("Principle", false, "3.6", 6, 0, "Project Management Principles", "Demonstrate leadership behaviors", "Principle6.jpg", "Leadership Principle", "Actions to influence, motivate and direct to enhance the efforts of others by supporting individual and team needs towards the achievement of a goal.", 0),
                new EntityItem("Principle", false, "3.7", 7, 0, "Project Management Principles", "Tailor based on context", "Principle7.jpg", "Tailoring Principle", "Adapts the right project management and development approach to maximize the value creation based on the requirements, objectives, and overall context of the project.", 0),
                new EntityItem("Principle", false, "3.8", 8, 0, "Project Management Principles", "Build Quality into Processes and Deliverables", "Principle8.jpg", "Quality Principle", "Guides the organization for improvement that produces deliverables that conform to the requirements and objectives of the relevant stakeholders.", 0),
                new EntityItem("Principle", false, "3.9", 9, 0, "Project Management Principles", "Navigate complexity", "Principle9.jpg", "Complexity Principle", "Determines and steers the complexities related to the project to ensure the appropriate mechanism is in place to successfully traverse through the project life cycle.", 0),
                new EntityItem("Principle", false, "3.10", 10, 0, "Project Management Principles", "Optimize risk responses", "Principle10.jpg", "Opportunities and Threats Principle", "Appraises and determines the opportunities and threats so the positive impacts can be maximized and negative impacts can be minimized to address both types of risks.", 0),
                new EntityItem("Principle", false, "3.11", 11, 0, "Project Management Principles", "Embrace adaptability and resiliency", "Principle11.jpg", "Adaptability and resilience Principle", "Builds the adaptability and resiliency capability both at the organizational and team level to address the issues and changes ensuring the progress of the project work. ", 0),
                new EntityItem("Principle", false, "3.12", 12, 0, "Project Management Principles", "Enable change to achieve the envisioned future state", "Principle12.jpg", "Change Management Principle", "Draws up the approach that would enable the transition from the current state to the proposed future state as a result of project outcomes.", 0)
            });
        }
    }
}
