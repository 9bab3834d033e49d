/*
 * Builds a fixed list of 60 study-module rows as EntityItem objects, and marks the rows that have
 * a saved completion date for the current type. FillList adds every row in one AddRange call. It
 * fills most description texts through ProcessDetailPoints, and it passes the two constants as the
 * app name and link text of every row. UpdateEntityType writes one type string onto every item.
 * UpdateCompleted then loads saved progress records from the database singleton and appends a tick
 * to each title whose record has a date set for that type. UpdateEntityType has to run first,
 * because the completion check reads the type it writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PMP_Exam_Mentor.Custom;

namespace PMP_Exam_Mentor.Models
{
    /// <summary>
    /// Uses the inherited collection members ForEach, AddRange and enumeration over this, so the
    /// rows it holds are plain EntityItem objects. Beyond the two constants below, the class keeps
    /// no state of its own, and all data lives in the items themselves.
    /// </summary>
    public class PDUCollection: EntityCollection
    {
        /// <summary>
        /// Display name passed in the same argument position of every row in FillList. Because it
        /// is a compile-time constant, one edit here changes all 60 rows together, and the rows
        /// cannot give different values.
        /// </summary>
        private const string AppName = "PMP® Exam Mentor App";
        /// <summary>
        /// Link text passed in every row straight after the long description argument. Like the
        /// name above it is a constant shared by all rows, so it can only be changed for the whole
        /// list at once.
        /// </summary>
        private const string AppLinks = "iOS: http://bit.ly/PMPExamMentoriOS and Android: http://bit.ly/PMPExamMentorAndroid";

        /// <summary>
        /// Does no setup beyond the base constructor. This class never calls FillList itself, so
        /// rows appear only if something else invokes it.
        /// </summary>
        public PDUCollection()
        {
        }

        /// <summary>
        /// Forwards the title to the base constructor unchanged and adds no setup of its own. Items
        /// built this way get no type or tick until the two update methods run.
        /// </summary>
        public PDUCollection(string title) : base(title)
        {
        }

        /// <summary>
        /// Passes an existing item list to the base constructor. Those items keep whatever type and
        /// title they arrived with until UpdateEntityType and UpdateCompleted are called on this
        /// collection.
        /// </summary>
        public PDUCollection(List<EntityItem> listItems) : base(listItems)
        {
        }

        /// <summary>
        /// Overwrites the type of every item currently in the collection with the same string.
        /// Items added later keep the type they were built with. UpdateCompleted marks only items
        /// typed exactly Overview, Tutorial, Exercise or Assessment, so any other value, including
        /// null or an empty string, leads to no ticks at all.
        /// </summary>
        public void UpdateEntityType(string entityType)
        {
            // Visits items in list order and assigns the same reference to each. A null argument
            // is stored as is and later matches none of the four labels.
            ForEach(item => item.EntityType = entityType);
        }

        /// <summary>
        /// Appends a tick suffix to each item whose saved record has a real date for that item's
        /// current type. Items are linked to records by title alone, so two rows with the same
        /// title would share one record. This method only adds text to titles. It never removes a
        /// tick, so a record that later loses its date does not clear an earlier mark.
        /// </summary>
        public void UpdateCompleted()
        {
            // Loads every stored progress record once before the loop, so each item is matched
            // against this in-memory list rather than by a separate query per item.
            List<PDUPoint> pduPoints = Database.Instance.GetAllPDUPoints();
            // With no records there is nothing to match, so the loop is skipped and every title
            // stays as it was.
            if (pduPoints.Any())
            {
                // Only item titles change inside the loop. No items are added or removed while it
                // runs, so the enumeration is not disturbed.
                foreach (EntityItem item in this)
                {
                    // Linear search by exact, case-sensitive title equality. If several records
                    // share a title, the first one in the returned list wins. Example: an item
                    // titled Create WBS matches only a record whose EntityTitle is exactly Create
                    // WBS. After a first call has appended the suffix, a second call looks up
                    // Create WBS followed by the suffix, finds nothing unless a stored title has
                    // that same suffix, and so does not append it twice.
                    PDUPoint pduPoint = pduPoints.FirstOrDefault(p => p.EntityTitle == item.EntityTitle);
                    // No record for this title leaves the item unmarked. This is also the result
                    // for any title that already carries the suffix.
                    if (pduPoint != null)
                    {
                        // DateTime.MinValue is the not-done value here, and only a later date
                        // counts. The item's type picks which one of the four date fields is
                        // tested, using ordinal string equality. Example: an item typed Tutorial
                        // whose record has Overview set but Tutorial still at MinValue stays
                        // unmarked, while the same record marks items typed Overview. A type in
                        // different letter case, such as tutorial, matches none of the branches.
                        if ((item.EntityType == "Overview" && pduPoint.Overview > DateTime.MinValue) ||
                            (item.EntityType == "Tutorial" && pduPoint.Tutorial > DateTime.MinValue) ||
                            (item.EntityType == "Exercise" && pduPoint.Exercise > DateTime.MinValue) ||
                            (item.EntityType == "Assessment" && pduPoint.Assessment > DateTime.MinValue))
                        {
                            // Appends three spaces and a bracketed tick to the display title. The
                            // title is also the key used in the lookup above, so any later code
                            // that matches records by this item's title sees the suffixed text,
                            // not the plain name.
                            item.EntityTitle += "   [✓]";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the four-paragraph description shared by every row from code 4 onward, inserting
        /// the given name into each paragraph. The paragraph labels Overview, Tutorial, Exercise
        /// and Assessment are the same four strings that UpdateCompleted checks as item types.
        /// Editing this text changes 57 rows at once but not the first three, which spell out their
        /// own text.
        /// </summary>
        private static string ProcessDetailPoints(string processName)
        {
            // Paragraphs are separated by two newlines, giving a blank line between them. Example:
            // Create WBS produces text that starts with Overview: An overview of the Create WBS
            // process covering and ends with the Assessment paragraph about the Create WBS process
            // knowledge. Group rows pass names such as Initiating Overview, which then reads as
            // the Initiating Overview process. A null name is concatenated as an empty string
            // rather than throwing.
            return "Overview: An overview of the " + processName + " process covering Process Group, Definition, Objective, Activities, Focus, Repeatability, Facts, When, ITTOs, Strategic Aspects and Additional Terms.\n\n"
                + "Tutorial: Understanding of the " + processName + " process from all perspective including Process Group, Definition, Objective, Activities, Focus, Repeatability, Facts, When, ITTOs, Data Flows, Tips, Strategic Aspects, Comparisons, Flash Cards, Additional Terms and Questions.\n\n"
                + "Exercise: Quiz based on 20 questions to reinforce a thorough understanding of " + processName + " process.\n\n"
                + "Assessment: Final test to earn 1 PDU based on 10 questions assessment on the " + processName + " process knowledge.";
        }

        /// <summary>
        /// Appends all 60 rows in a single AddRange call to whatever the collection already holds.
        /// Nothing here clears the list first, so calling it twice leaves every row in the
        /// collection twice.
        /// </summary>
        protected override void FillList()
        {
            // Rows follow their code strings: 1 to 3, then each group header (4, 5, 6, 7, 8)
            // followed by its numbered processes, then 58 to 60. The third argument is not unique:
            // rows 4 and 4.1 both carry 4, and rows 4.2 and 5 both carry 5. On every non-header
            // row it equals the N of that row's ProcessN image. On header rows the last image slot
            // repeats the GroupN image instead. The fourth argument always equals the N of the
            // AreaN image in the next slot. The 14th argument always follows the pattern Project
            // Management Refresher v7:, then the code, a dash and the row name. The three trailing
            // numbers of every row add up to 1, for example 0.5, 0.25 and 0.25 in the first row.
            // Nothing derives these values, so a new row has to keep them in step by hand.
            AddRange(new List<EntityItem>
            {
                new EntityItem("PDU", "1", 1, 1, "Framework", "Area1.jpg", "Framework", "Group1.jpg", "Process1.jpg", "Introduction", "The module covering fundamental concepts and definitions of project management.", "Introduction, structure and people", AppName, "Project Management Refresher v7: 1 - Introduction",
                    "Overview: An overview of Project Management Concepts, Definitions, Organizational Structures, Lifecycles, People, Agile Terms, Project, Important and Additional Terms.\n\nTutorial: Understanding of Project Management from all perspective, covering the Concepts, Definitions, Organizational Structures, Lifecycles, People, Agile Terms, Project, Important Terms, Flash Cards, Additional Terms, Comparisons and Questions.\n\nExercise: Quiz based on 20 questions to reinforce a thorough understanding on Project Management\n\nAssessment: Final test to earn 1 PDU based on 10 questions assessment on Project Management Knowledge.", AppLinks,
                    0.5, 0.25, 0.25),
                new EntityItem("PDU", "2", 2, 1, "Framework", "Area1.jpg", "Framework", "Group1.jpg", "Process2.jpg", "The Project Environment", "The module covering concepts and definitions of the environment under which the project operates.", "Project operating conditions", AppName, "Project Management Refresher v7: 2 - The Project Environment",
                    "Overview: An overview of the Project Environment covering Definition, Objective, Processes, Deliverables, Trends, Tailoring, Agile, Important Terms and Additional Terms.\n\nTutorial: Understanding of Project Framework from all perspective including Definition, Objective, Processes, Deliverables, Trends, Tailoring, Agile, Important Terms, Flash Cards, Additional Terms, Comparisons and Questions.\n\nExercise: Quiz based on 20 questions to reinforce a thorough understanding on Project Framework Knowledge Area.\n\nAssessment: Final test to earn 1 PDU based on 10 questions assessment on Project Framework knowledge.", AppLinks,
                    0, 0.75, 0.25),
                new EntityItem("PDU", "3", 3, 1, "Framework", "Area1.jpg", "Framework", "Group1.jpg", "Process3.jpg", "Role of the Project Manager", "The module covering an introduction to the role of the project manager.", "The person in-charge of the project", AppName, "Project Management Refresher v7: 3 - Role of the Project Manager",
                    "Overview: An overview of the role of the Project Manager process covering Process Group, Definition, Objective, Activities, Focus, Repeatability, Facts, When, ITTOs, Strategic Aspects and Additional Terms.\n\nTutorial: Understanding of the Role of the Project Manager process from all perspective including Process Group, Definition, Objective, Activities, Focus, Repeatability, Facts, When, ITTOs, Data Flows, Tips, Strategic Aspects, Comparisons, Flash Cards, Additional Terms and Questions.\n\nExercise: Quiz based on 20 questions to reinforce a thorough understanding of Role of the Project Manager process.\n\nAssessment: Final test to earn 1 PDU based on 10 questions assessment on the Role of the Project Manager process knowledge.", AppLinks,
                    0, 0.5, 0.5),
                new EntityItem("PDU", "4", 4, 4, "Initiating", "Area4.jpg", "Initiating", "Group4.jpg", "Group4.jpg", "Initiating Overview", "Define a new project or phase", "Coordinates among the processes", AppName, "Project Management Refresher v7: 4 - Initiating Overview", ProcessDetailPoints("Initiating Overview"), AppLinks,
                    0, 0.75, 0.25),
                new EntityItem("PDU", "4.1", 4, 4, "Initiating", "Area4.jpg", "Initiating", "Group4.jpg", "Process4.jpg", "Develop Project Charter", "The process used to create the project charter, which is an executive summary imparting high-level information about the project; generally outlining the project manager's appointment, assignment of a summary budget, the establishment of the project timeline, and details of key assumptions and constraints.", "Creating a proposal with goals and terms", AppName, "Project Management Refresher v7: 4.1 - Develop Project Charter", ProcessDetailPoints("Develop Project Charter"), AppLinks,
                    0, 0.75, 0.25),
                new EntityItem("PDU", "4.2", 5, 13, "Initiating", "Area13.jpg", "Initiating", "Group4.jpg", "Process5.jpg", "Identify Stakeholders", "The process used to identify project stakeholders based on their level of involvement and their potential influence on the project.", "Spotting and classifying stakeholders", AppName, "Project Management Refresher v7: 4.2 - Identify Stakeholders", ProcessDetailPoints("Identify Stakeholders"), AppLinks,
                    0.75, 0.25, 0),
                new EntityItem("PDU", "5", 5, 4, "Planning", "Area4.jpg", "Planning", "Group5.jpg", "Group5.jpg", "Planning Overview", "Plan iteratively throughout the project", "Coordinates among the processes", AppName, "Project Management Refresher v7: 5 - Planning Overview", ProcessDetailPoints("Planning Overview"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "5.1", 6, 4, "Planning", "Area4.jpg", "Planning", "Group5.jpg", "Process6.jpg", "Develop Project Management Plan", "The process used to create the project plan which is made up of all the subsidiary plans necessary to execute the project.", "Detailing a comprehensive project plan", AppName, "Project Management Refresher v7: 5.1 - Develop Project Management Plan", ProcessDetailPoints("Develop Project Management Plan"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "5.2", 7, 5, "Planning", "Area5.jpg", "Planning", "Group5.jpg", "Process7.jpg", "Plan Scope Management", "The process used to outline the approach and the steps for managing the scope of the project during its entire lifecycle.", "Outlining to scope, project activities", AppName, "Project Management Refresher v7: 5.2 - Plan Scope Management", ProcessDetailPoints("Plan Scope Management"), AppLinks,
                    0, 0.75, 0.25),
                new EntityItem("PDU", "5.3", 8, 5, "Planning", "Area5.jpg", "Planning", "Group5.jpg", "Process8.jpg", "Collect Requirements", "The process used to elucidate and manage the requirements which would then define the scope of the project or product that the project would produce.", "Knowing what is needed or required", AppName, "Project Management Refresher v7: 5.3 - Collect Requirements", ProcessDetailPoints("Collect Requirements"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "5.4", 9, 5, "Planning", "Area5.jpg", "Planning", "Group5.jpg", "Process9.jpg", "Define Scope", "The process used to describe the scope of the final product, services, deliverables, or the outcomes of the project by including and excluding the collected requirement to define the project scope.", "Knowing what is required to be done", AppName, "Project Management Refresher v7: 5.4 - Define Scope", ProcessDetailPoints("Define Scope"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "5.5", 10, 5, "Planning", "Area5.jpg", "Planning", "Group5.jpg", "Process10.jpg", "Create WBS", "The process used to define hierarchically the structure of the work and deliverables of the project.", "Dividing deliverables and work", AppName, "Project Management Refresher v7: 5.5 - Create WBS", ProcessDetailPoints("Create WBS"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "5.6", 11, 6, "Planning", "Area6.jpg", "Planning", "Group5.jpg", "Process11.jpg", "Plan Schedule Management", "The process used to outline the approach and the steps for managing the schedule of the project during its entire lifecycle.", "Outlining to finish work on time", AppName, "Project Management Refresher v7: 5.6 - Plan Schedule Management", ProcessDetailPoints("Plan Schedule Management"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "5.7", 12, 6, "Planning", "Area6.jpg", "Planning", "Group5.jpg", "Process12.jpg", "Define Activities", "The process used to describe the activities as a result of the breakdown of the work packages which become inputs to estimation, scheduling, and the actual work to be conducted.", "Elucidating actions to produce deliverables", AppName, "Project Management Refresher v7: 5.7 - Define Activities", ProcessDetailPoints("Define Activities"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "5.8", 13, 6, "Planning", "Area6.jpg", "Planning", "Group5.jpg", "Process13.jpg", "Sequence Activities", "The process used to describe the order of activities to be performed which are logically related to each other using the schedule network diagram to achieve high productivity.", "Arranging work logically for efficiency", AppName, "Project Management Refresher v7: 5.8 - Sequence Activities", ProcessDetailPoints("Sequence Activities"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "5.9", 14, 6, "Planning", "Area6.jpg", "Planning", "Group5.jpg", "Process14.jpg", "Estimate Activity Durations", "The process used to estimate and ascertain the duration of each activity with the resources needed to complete the project work.", "Approximating how long each activity takes", AppName, "Project Management Refresher v7: 5.9 - Estimate Activity Durations", ProcessDetailPoints("Estimate Activity Durations"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "5.10", 15, 6, "Planning", "Area6.jpg", "Planning", "Group5.jpg", "Process15.jpg", "Develop Schedule", "The process used to create a schedule by analyzing activity sequences, resource requirements, durations, and schedule constraints for executing the project work.", "Deciding when activities happen", AppName, "Project Management Refresher v7: 5.10 - Develop Schedule", ProcessDetailPoints("Develop Schedule"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "5.11", 16, 7, "Planning", "Area7.jpg", "Planning", "Group5.jpg", "Process16.jpg", "Plan Cost Management", "The process used to outline the approach and the steps for estimating and management of the costs (direct and indirect) of the project during its entire lifecycle.", "Outlining Budget and Expenditure", AppName, "Project Management Refresher v7: 5.11 - Plan Cost Management", ProcessDetailPoints("Plan Cost Management"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "5.12", 17, 7, "Planning", "Area7.jpg", "Planning", "Group5.jpg", "Process17.jpg", "Estimate Costs", "The process used to estimate and ascertain the cost or fund needed to complete the project work.", "Approximating costs for resources", AppName, "Project Management Refresher v7: 5.12 - Estimate Costs", ProcessDetailPoints("Estimate Costs"), AppLinks,
                    0, 0.75, 0.25),
                new EntityItem("PDU", "5.13", 18, 7, "Planning", "Area7.jpg", "Planning", "Group5.jpg", "Process18.jpg", "Determine Budget", "The process used to ascertain and establish exactly by calculation of the cost baseline of the project by summing up the costs of each activity.", "Ascertaining funds available for work", AppName, "Project Management Refresher v7: 5.13 - Determine Budget", ProcessDetailPoints("Determine Budget"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "5.14", 19, 8, "Planning", "Area8.jpg", "Planning", "Group5.jpg", "Process19.jpg", "Plan Quality Management", "The process used to outline the approach and the steps for managing and ensuring the quality of the project work.", "Outlining quality requirements and approaches", AppName, "Project Management Refresher v7: 5.14 - Plan Quality Management", ProcessDetailPoints("Plan Quality Management"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "5.15", 20, 9, "Planning", "Area9.jpg", "Planning", "Group5.jpg", "Process20.jpg", "Plan Resource Management", "The process used to outline the approach and the steps for managing the manpower and material resources for the project during its entire lifecycle.", "Outlining material and manpower needs", AppName, "Project Management Refresher v7: 5.15 - Plan Resource Management", ProcessDetailPoints("Plan Resource Management"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "5.16", 21, 9, "Planning", "Area9.jpg", "Planning", "Group5.jpg", "Process21.jpg", "Estimate Activity Resources", "The process used to estimate and ascertain the resources (manpower and material) needed to complete the project work in terms of types and quantities.", "Figuring out resource types and quantities", AppName, "Project Management Refresher v7: 5.16 - Estimate Activity Resources", ProcessDetailPoints("Estimate Activity Resources"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "5.17", 22, 10, "Planning", "Area10.jpg", "Planning", "Group5.jpg", "Process22.jpg", "Plan Communications Management", "The process used to outline the approach and the steps for managing the communications with all stakeholders of the project during its entire lifecycle.", "Outlining an approach to information needs", AppName, "Project Management Refresher v7: 5.17 - Plan Communications Management", ProcessDetailPoints("Plan Communications Management"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "5.18", 23, 11, "Planning", "Area11.jpg", "Planning", "Group5.jpg", "Process23.jpg", "Plan Risk Management", "The process used to outline the approach and the steps for risk management in the project during its entire lifecycle.", "Outlining responses to risks", AppName, "Project Management Refresher v7: 5.18 - Plan Risk Management", ProcessDetailPoints("Plan Risk Management"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "5.19", 24, 11, "Planning", "Area11.jpg", "Planning", "Group5.jpg", "Process24.jpg", "Identify Risks", "The process used to identify and record all the identified risks to build the capability to predict or foresee the potential sources and their nature.", "Gathering risks and their nature", AppName, "Project Management Refresher v7: 5.19 - Identify Risks", ProcessDetailPoints("Identify Risks"), AppLinks,
                    0, 0.5, 0.5),
                new EntityItem("PDU", "5.20", 25, 11, "Planning", "Area11.jpg", "Planning", "Group5.jpg", "Process25.jpg", "Perform Qualitative Risk Analysis", "The process used to allow focus on the risks which have a higher probability of occurring and/or risks that have a higher impact on the project activities.", "Risk's Qualitative assessment", AppName, "Project Management Refresher v7: 5.20 - Perform Qualitative Risk Analysis", ProcessDetailPoints("Perform Qualitative Risk Analysis"), AppLinks,
                    0, 0.25, 0.75),
                new EntityItem("PDU", "5.21", 26, 11, "Planning", "Area11.jpg", "Planning", "Group5.jpg", "Process26.jpg", "Perform Quantitative Risk Analysis", "The process used to ascertain in the quantitative term the identified risks' impact on the project activities and other risk sources.", "Risk's Quantitative assessment", AppName, "Project Management Refresher v7: 5.21 - Perform Quantitative Risk Analysis", ProcessDetailPoints("Perform Quantitative Risk Analysis"), AppLinks,
                    0, 0.25, 0.75),
                new EntityItem("PDU", "5.22", 27, 11, "Planning", "Area11.jpg", "Planning", "Group5.jpg", "Process27.jpg", "Plan Risk Responses", "The process used to outline the approach and the steps to minimize or eliminate the threats (negative risks) and enhance or increase the opportunities (positive risks) by ranking each risk based on its impact.", "Outlining response options and actions", AppName, "Project Management Refresher v7: 5.22 - Plan Risk Responses", ProcessDetailPoints("Plan Risk Responses"), AppLinks,
                    0, 0.5, 0.5),
                new EntityItem("PDU", "5.23", 28, 12, "Planning", "Area12.jpg", "Planning", "Group5.jpg", "Process28.jpg", "Plan Procurement Management", "The process used to decide how to procure, outline the approach, and the steps for managing the procurements in the project.", "Deciding what and how to procure", AppName, "Project Management Refresher v7: 5.23 - Plan Procurement Management", ProcessDetailPoints("Plan Procurement Management"), AppLinks,
                    0.75, 0.25, 0),
                new EntityItem("PDU", "5.24", 29, 13, "Planning", "Area13.jpg", "Planning", "Group5.jpg", "Process29.jpg", "Plan Stakeholder Engagement", "The process used to outline the approach and the steps for the engagement of the project stakeholders based on their involvement and influence on the project.", "Capturing the expectations of stakeholders", AppName, "Project Management Refresher v7: 5.24 - Plan Stakeholder Engagement", ProcessDetailPoints("Plan Stakeholder Engagement"), AppLinks,
                    0.75, 0.25, 0),
                new EntityItem("PDU", "6", 6, 4, "Executing", "Area4.jpg", "Executing", "Group6.jpg", "Group6.jpg", "Executing Overview", "Execute to get things done", "Coordinates among the processes", AppName, "Project Management Refresher v7: 6 - Executing Overview", ProcessDetailPoints("Executing Overview"), AppLinks,
                    0, 0.75, 0.25),
                new EntityItem("PDU", "6.1", 30, 4, "Executing", "Area4.jpg", "Executing", "Group6.jpg", "Process30.jpg", "Direct and Manage Project Work", "The process used to provide the necessary direction and management capability to execute the project and continuously provide course corrections and changes as and when required formally.", "Leading and performing the work", AppName, "Project Management Refresher v7: 6.1 - Direct and Manage Project Work", ProcessDetailPoints("Direct and Manage Project Work"), AppLinks,
                    0, 0.75, 0.25),
                new EntityItem("PDU", "6.2", 31, 4, "Executing", "Area4.jpg", "Executing", "Group6.jpg", "Process31.jpg", "Manage Project Knowledge", "The process used to use existing organizations' knowledge in the current projects and harvest new knowledge obtained from them to populate organizations' knowledge base for future projects.", "Leveraging existing, harvesting new knowledge", AppName, "Project Management Refresher v7: 6.2 - Manage Project Knowledge", ProcessDetailPoints("Manage Project Knowledge"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "6.3", 32, 8, "Executing", "Area8.jpg", "Executing", "Group6.jpg", "Process32.jpg", "Manage Quality", "The process used to enable and assist in the enhancement of the overall quality of the project activities as per the quality standards.", "Ensuring quality output", AppName, "Project Management Refresher v7: 6.3 - Manage Quality", ProcessDetailPoints("Manage Quality"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "6.4", 33, 9, "Executing", "Area9.jpg", "Executing", "Group6.jpg", "Process33.jpg", "Acquire Resources", "The process used to perform the acquisition of material resources and the selection of the team members.", "Obtaining skilled human and material resources", AppName, "Project Management Refresher v7: 6.4 - Acquire Resources", ProcessDetailPoints("Acquire Resources"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "6.5", 34, 9, "Executing", "Area9.jpg", "Executing", "Group6.jpg", "Process34.jpg", "Develop Team", "The process used to enhance the competence of team members and improve the motivation level to reduce attrition to optimize the performance of the project.", "Building a team to perform", AppName, "Project Management Refresher v7: 6.5 - Develop Team", ProcessDetailPoints("Develop Team"), AppLinks,
                    0, 0.25, 0.75),
                new EntityItem("PDU", "6.6", 35, 9, "Executing", "Area9.jpg", "Executing", "Group6.jpg", "Process35.jpg", "Manage Team", "The process used to manage the team spirit, and work culture, provide feedback, address issues, resolve conflicts, and track the performance of the team.", "Motivating and solving problems", AppName, "Project Management Refresher v7: 6.6 - Manage Team", ProcessDetailPoints("Manage Team"), AppLinks,
                    0, 0.25, 0.75),
                new EntityItem("PDU", "6.7", 36, 10, "Executing", "Area10.jpg", "Executing", "Group6.jpg", "Process36.jpg", "Manage Communications", "The process used to manage and optimize communications with various stakeholders by collecting, storing, and sharing project information.", "Handling information dissemination", AppName, "Project Management Refresher v7: 6.7 - Manage Communications", ProcessDetailPoints("Manage Communications"), AppLinks,
                    0.25, 0, 0.75),
                new EntityItem("PDU", "6.8", 37, 11, "Executing", "Area11.jpg", "Executing", "Group6.jpg", "Process37.jpg", "Implement Risk Responses", "The process used to implement a response to various risks and improve the efficiency of the response during the project.", "Minimizing threats and maximizing opportunities", AppName, "Project Management Refresher v7: 6.8 - Implement Risk Responses", ProcessDetailPoints("Implement Risk Responses"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "6.9", 38, 12, "Executing", "Area12.jpg", "Executing", "Group6.jpg", "Process38.jpg", "Conduct Procurements", "The process used to obtain the response from the potential sellers, perform bidder evaluation, and finally select the seller.", "Finalizing seller and contract", AppName, "Project Management Refresher v7: 6.9 - Conduct Procurements", ProcessDetailPoints("Conduct Procurements"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "6.10", 39, 13, "Executing", "Area13.jpg", "Executing", "Group6.jpg", "Process39.jpg", "Manage Stakeholder Engagement", "The process used to enhance positive support and contribution from the stakeholders, which in turn improves the desired success in achieving the project objectives, thereby avoiding conflicts.", "Engaging and ensuring stakeholder's participation", AppName, "Project Management Refresher v7: 6.10 - Manage Stakeholder Engagement", ProcessDetailPoints("Manage Stakeholder Engagement"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "7", 7, 4, "Monitoring and Controlling", "Area4.jpg", "Monitoring and Controlling", "Group7.jpg", "Group7.jpg", "Monitoring and Controlling Overview", "Monitor and Control execution of work", "Coordinates among the processes", AppName, "Project Management Refresher v7: 7 - Monitoring and Controlling Overview", ProcessDetailPoints("Monitoring and Controlling Overview"), AppLinks,
                    0.5, 0.5, 0),
                new EntityItem("PDU", "7.1", 40, 4, "Monitoring and Controlling", "Area4.jpg", "Monitoring and Controlling", "Group7.jpg", "Process40.jpg", "Monitor and Control Project Work", "The process used to monitor the progress continuously and enable controls to deliver the expected performance and outcome as outlined in the project management plan.", "Observing, checking, and reporting progress", AppName, "Project Management Refresher v7: 7.1 - Monitor and Control Project Work", ProcessDetailPoints("Monitor and Control Project Work"), AppLinks,
                    0.5, 0.5, 0),
                new EntityItem("PDU", "7.2", 41, 4, "Monitoring and Controlling", "Area4.jpg", "Monitoring and Controlling", "Group7.jpg", "Process41.jpg", "Perform Integrated Change Control", "The process used to allow formally approved changes in an integrated manner while considering its impacts on other aspects of the project to avoid any negative consequences on the project objectives.", "Reviewing, approving, and managing changes", AppName, "Project Management Refresher v7: 7.2 - Perform Integrated Change Control", ProcessDetailPoints("Perform Integrated Change Control"), AppLinks,
                    0.25, 0.5, 0.25),
                new EntityItem("PDU", "7.3", 42, 5, "Monitoring and Controlling", "Area5.jpg", "Monitoring and Controlling", "Group7.jpg", "Process42.jpg", "Validate Scope", "The process used to validate the final product, service, or result by validating each deliverable through a structured and objective acceptance process with the customer.", "Accepting deliverables formally", AppName, "Project Management Refresher v7: 7.3 - Validate Scope", ProcessDetailPoints("Validate Scope"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "7.4", 43, 5, "Monitoring and Controlling", "Area5.jpg", "Monitoring and Controlling", "Group7.jpg", "Process43.jpg", "Control Scope", "The process used to ensure the baseline for the scope is retained and managed during the execution of the project.", "Administering the project and product scope", AppName, "Project Management Refresher v7: 7.4 - Control Scope", ProcessDetailPoints("Control Scope"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "7.5", 44, 6, "Monitoring and Controlling", "Area6.jpg", "Monitoring and Controlling", "Group7.jpg", "Process44.jpg", "Control Schedule", "The process used to identify and acknowledge the schedule variances from the baseline schedule plan and address them by taking appropriate measures to control them.", "Administering how activities happen", AppName, "Project Management Refresher v7: 7.5 - Control Schedule", ProcessDetailPoints("Control Schedule"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "7.6", 45, 7, "Monitoring and Controlling", "Area7.jpg", "Monitoring and Controlling", "Group7.jpg", "Process45.jpg", "Control Costs", "The process used to identify and acknowledge the cost variances from the baseline cost plan and address them by taking appropriate measures to control them.", "Administering against cost baseline", AppName, "Project Management Refresher v7: 7.6 - Control Costs", ProcessDetailPoints("Control Costs"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "7.7", 46, 8, "Monitoring and Controlling", "Area8.jpg", "Monitoring and Controlling", "Group7.jpg", "Process46.jpg", "Control Quality", "The process used to identify and acknowledge the quality variances from the quality standards and address them by taking appropriate measures to control them.", "Administering output quality", AppName, "Project Management Refresher v7: 7.7 - Control Quality", ProcessDetailPoints("Control Quality"), AppLinks,
                    0, 0.75, 0.25),
                new EntityItem("PDU", "7.8", 47, 9, "Monitoring and Controlling", "Area9.jpg", "Monitoring and Controlling", "Group7.jpg", "Process47.jpg", "Control Resources", "The process used to monitor resource utilization against the plan and take corrective actions when required to alter, reduce, or increase the time for the needed resource(s).", "Administering planned human and physical resources", AppName, "Project Management Refresher v7: 7.8 - Control Resources", ProcessDetailPoints("Control Resources"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "7.9", 48, 10, "Monitoring and Controlling", "Area10.jpg", "Monitoring and Controlling", "Group7.jpg", "Process48.jpg", "Monitor Communications", "The process used to ensure the information flow to all the relevant stakeholders as per their needs during the project.", "Ensuring effective and efficient communication", AppName, "Project Management Refresher v7: 7.9 - Monitor Communications", ProcessDetailPoints("Monitor Communications"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "7.10", 49, 11, "Monitoring and Controlling", "Area11.jpg", "Monitoring and Controlling", "Group7.jpg", "Process49.jpg", "Monitor Risks", "The process used to monitor the implementation of the risk response and determine ways to decrease or eliminate threats and/or increase or enhance the opportunities and their impacts while identifying new risks.", "Observing response effectiveness, identifying new/secondary risks", AppName, "Project Management Refresher v7: 7.10 - Monitor Risks", ProcessDetailPoints("Monitor Risks"), AppLinks,
                    0.5, 0.5, 0),
                new EntityItem("PDU", "7.11", 50, 12, "Monitoring and Controlling", "Area12.jpg", "Monitoring and Controlling", "Group7.jpg", "Process50.jpg", "Control Procurements", "The process used to monitor the expected performance level of the procurement on both seller's and buyer's side, control contract changes, and closure.", "Administering seller and buyer to contract terms", AppName, "Project Management Refresher v7: 7.11 - Control Procurements", ProcessDetailPoints("Control Procurements"), AppLinks,
                    0.25, 0.75, 0),
                new EntityItem("PDU", "7.12", 51, 13, "Monitoring and Controlling", "Area13.jpg", "Monitoring and Controlling", "Group7.jpg", "Process51.jpg", "Monitor Stakeholder Engagement", "The process used to monitor the engagement and relationship of various stakeholders and adopt strategies as and when needed.", "Tracking and working with stakeholders", AppName, "Project Management Refresher v7: 7.12 - Monitor Stakeholder Engagement", ProcessDetailPoints("Monitor Stakeholder Engagement"), AppLinks,
                    0, 0.75, 0.25),
                new EntityItem("PDU", "8", 8, 4, "Closing", "Area4.jpg", "Closing", "Group8.jpg", "Group8.jpg", "Closing Overview", "Close with the acceptance of results", "Coordinates among the processes", AppName, "Project Management Refresher v7: 8 - Closing Overview", ProcessDetailPoints("Closing Overview"), AppLinks,
                    0, 0.75, 0.25),
                new EntityItem("PDU", "8.1", 52, 4, "Closing", "Area4.jpg", "Closing", "Group8.jpg", "Process52.jpg", "Close Project or Phase", "The process used to formally close the project or phase and release the resources to be used for other projects or phases.", "Controlling the end of the project or phase", AppName, "Project Management Refresher v7: 8.1 - Close Project or Phase", ProcessDetailPoints("Close Project or Phase"), AppLinks,
                    0, 0.75, 0.25),
                new EntityItem("PDU", "58", 58, 0, "PMBOK® Guide - 7th Edition", "Area0.jpg", "PMBOK® Guide - 7th Edition", "Group9.jpg", "Process58.jpg", "Agile practice guide", "The module covering fundamental concepts and definitions of the Agile practice guide.", "Provides various agile approaches available to enable better results", AppName, "Project Management Refresher v7: 58 - Agile practice guide", ProcessDetailPoints("Agile practice guide"), AppLinks,
                    0.25, 0.5, 0.25),
                new EntityItem("PDU", "59", 59, 0, "PMBOK® Guide - 7th Edition", "Area0.jpg", "PMBOK® Guide - 7th Edition", "Group9.jpg", "Process59.jpg", "PMBOK® Guide - 7th Edition", "The module covering fundamental concepts and definitions of the PMBOK® Guide - 7th Edition.", "Better align to how people work today and help you be more proactive, innovative and nimble.", AppName, "Project Management Refresher v7: 59 - PMBOK® Guide - 7th Edition", ProcessDetailPoints("PMBOK® Guide - 7th Edition"), AppLinks,
                    0.25, 0.5, 0.25),
                new EntityItem("PDU", "60", 60, 0, "PMBOK® Guide - 7th Edition", "Area0.jpg", "PMBOK® Guide - 7th Edition", "Group9.jpg", "Process60.jpg", "PMP® Exam Content Outline", "The module covering tasks as per the latest PMP® Exam Content Outline.", "Exam content on three domains: people, process, and business environment", AppName, "Project Management Refresher v7: 60 - PMP® Exam Content Outline", ProcessDetailPoints("PMP® Exam Content Outline"), AppLinks,
                    0.25, 0.5, 0.25)
            });
        }
    }
}
