/*
 * Supplies a fixed set of 57 study cards for the cheat-sheet screen. Each card is built from
 * literal data: a heading, a one-line summary, an image file name and a multi-line body. The three
 * constructors only hand their arguments to the EntityCollection base. The cards are produced in
 * the FillList override, which nothing in this class calls itself, so when the list is filled is
 * decided by the base class. Every call builds brand-new EntityItem objects and passes them to
 * AddRange in one batch, ordered by their numeric id.
 */
using System.Collections.Generic;
namespace PMP_Exam_Mentor.Models
{
    /// <summary>
    /// Specialises EntityCollection by supplying its own content through FillList. It adds no
    /// fields or state of its own, so anything held between calls lives in the base class.
    /// </summary>
    public class CheatSheetCollection : EntityCollection
    {
        /// <summary>
        /// Forwards to the base parameterless constructor without adding any behaviour. Whether the
        /// cards get loaded on this path depends entirely on when the base invokes FillList.
        /// </summary>
        public CheatSheetCollection() : base()
        {
        }
        /// <summary>
        /// Passes the title straight to the base constructor. No check for null or empty text is
        /// made here, so whatever the base does with that value applies unchanged.
        /// </summary>
        public CheatSheetCollection(string title) : base(title)
        {
        }

        /// <summary>
        /// Hands a ready-made list to the base constructor instead of relying on the built-in
        /// cards. What the base does with the list, and whether FillList still runs afterwards, is
        /// not decided in this class.
        /// </summary>
        public CheatSheetCollection(List<EntityItem> listItems) : base(listItems)
        {
        }

        /// <summary>
        /// Builds the whole card set in one call and passes it to the inherited AddRange. The
        /// method reads no input and keeps no state, so each call yields the same 57 items in the
        /// same order. Ids run "1" to "57", and the integer argument repeats the same number. Keep
        /// the two equal, and keep them unique and without gaps, when adding or removing a card:
        /// the string and integer forms are written by hand and can drift apart.
        /// </summary>
        protected override void FillList()
        {
            AddRange(
                new List<EntityItem>
                {
                    new EntityItem("CheatSheet", false, "1", 1, 0,"Exam Content Online","The proportion of questions from each domain that will appear on the examination.", "CheatSheet1.jpg","Exam Breakup","Domain" + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + "Percentage"+ "\n" + 
                    "------------" + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + "------------------" + "\n" + 
                    "People" + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + "42%" + "\n" + 
                    "\n" + 
                    "Process" + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + "50%" + "\n" + 
                    "\n" + 
                    "Business Environment" + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + '\u0009' + "8%"
                    ,  0),

                    new EntityItem("CheatSheet", false, "2", 2, 0,"Exam Content Online","High-level knowledge area that is essential to the practice of project management.", "CheatSheet2.jpg", "Domains, Tasks and Enablers", 
                    "• Domain: Defined as the high-level knowledge area that is essential to the practice of project management." + "\n" + "\n" + 
                    "• Task: The underlying responsibilities of the project manager within each domain area."+ "\n" + "\n" + 
                    "• Enabler: Illustrative examples of the work associated with the task. Please note that enablers are not meant to be an exhaustive list but rather offer a few examples to help demonstrate what the task encompasses."
                    ,  0),

                    new EntityItem("CheatSheet", false, "3", 3, 0,"Exam Content Online","The number of tasks in each domain", "CheatSheet3.jpg", "Number of tasks in each domain", 
                    "• People Domain has 14 tasks" + "\n" + "\n" +
                    "• Process Domain has 17 tasks" + "\n" + "\n" +
                    "• Business Environment Domain has 4 tasks"
                    , 0),

                    new EntityItem("CheatSheet", false, "4", 4, 0,"Exam Content Online","14 tasks in people domain", "CheatSheet4.jpg", "Domain I - People Tasks", 
                    "• Manage"+'\u00A0'+"Conflict" + "\n" + "\n" +
                    "• Lead"+'\u00A0'+"a"+'\u00A0'+"Team" + "\n" + "\n" +
                    "• Support"+'\u00A0'+"Team"+'\u00A0'+"Performance" + "\n" + "\n" +
                    "• Empower"+'\u00A0'+"Team"+'\u00A0'+"Members"+'\u00A0'+"and"+'\u00A0'+"Stakeholders" + "\n" + "\n" +
                    "• Train"+'\u00A0'+"Team"+'\u00A0'+"Members"+'\u00A0'+"and"+'\u00A0'+"Stakeholders" + "\n" + "\n" +
                    "• Build"+'\u00A0'+"a"+'\u00A0'+"Team" + "\n" + "\n" +
                    "• Address"+'\u00A0'+"and"+'\u00A0'+"Remove"+'\u00A0'+"Impediments,"+'\u00A0'+"Obstacles,"+'\u00A0'+"and"+'\u00A0'+"Blockers" + "\n" + "\n" +
                    "• Negotiate"+'\u00A0'+"Project"+'\u00A0'+"Agreements" + "\n" + "\n" +
                    "• Collaborate"+'\u00A0'+"with"+'\u00A0'+"Stakeholders" + "\n" + "\n" +
                    "• Build"+'\u00A0'+"Shared"+'\u00A0'+"Understanding"+'\u00A0'+"about"+'\u00A0'+"a"+'\u00A0'+"Project" + "\n" + "\n" +
                    "• Engage"+'\u00A0'+"and"+'\u00A0'+"Support"+'\u00A0'+"Virtual"+'\u00A0'+"Teams" + "\n" + "\n" +
                    "• Define"+'\u00A0'+"Team"+'\u00A0'+"Ground"+'\u00A0'+"Rules" + "\n" + "\n" +
                    "• Mentor"+'\u00A0'+"Relevant"+'\u00A0'+"Stakeholders" + "\n" + "\n" +
                    "• Apply"+'\u00A0'+"Emotional"+'\u00A0'+"Intelligence"+'\u00A0'+"to"+'\u00A0'+"Promote"+'\u00A0'+"Team"+'\u00A0'+"Performance"
                    , 0),

                    new EntityItem("CheatSheet", false, "5", 5, 0,"Exam Content Online","17 tasks in process domain", "CheatSheet5.jpg", "Domain II - Process Tasks", 
                    "• Execute"+'\u00A0'+"Project"+'\u00A0'+"to"+'\u00A0'+"Deliver"+'\u00A0'+"Business"+'\u00A0'+"Value" + "\n" + "\n" +
                    "• Manage"+'\u00A0'+"Communications" + "\n" + "\n" +
                    "• Assess"+'\u00A0'+"and"+'\u00A0'+"Manage"+'\u00A0'+"Risks" + "\n" + "\n" +
                    "• Engage"+'\u00A0'+"Stakeholders" + "\n" + "\n" +
                    "• Plan"+'\u00A0'+"and"+'\u00A0'+"Manage"+'\u00A0'+"Project/Phase"+'\u00A0'+"Closure" + "\n" + "\n" +
                    "• Plan"+'\u00A0'+"and"+'\u00A0'+"Manage"+'\u00A0'+"Schedule" + "\n" + "\n" +
                    "• Plan"+'\u00A0'+"and"+'\u00A0'+"Manage"+'\u00A0'+"Quality"+'\u00A0'+"of"+'\u00A0'+"Products"+'\u00A0'+"and"+'\u00A0'+"Deliverables" + "\n" + "\n" +
                    "• Plan"+'\u00A0'+"and"+'\u00A0'+"Manage"+'\u00A0'+"Scope" + "\n" + "\n" +
                    "• Integrate"+'\u00A0'+"Project"+'\u00A0'+"Planning"+'\u00A0'+"Activities" + "\n" + "\n" +
                    "• Manage"+'\u00A0'+"Project"+'\u00A0'+"Changes" + "\n" + "\n" +
                    "• Plan"+'\u00A0'+"and"+'\u00A0'+"Manage"+'\u00A0'+"Procurement" + "\n" + "\n" +
                    "• Create project artifacts"+ "\n" + "\n" +
                    "• Determine"+'\u00A0'+"Appropriate"+'\u00A0'+"Project"+'\u00A0'+"Methodology/Methods and"+'\u00A0'+"Practices" + "\n" + "\n" +
                    "• Establish"+'\u00A0'+"Project"+'\u00A0'+"Governance"+'\u00A0'+"Structure" + "\n" + "\n" +
                    "• Manage"+'\u00A0'+"Project"+'\u00A0'+"Issues" + "\n" + "\n" +
                    "• Ensure"+'\u00A0'+"Knowledge"+'\u00A0'+"Transfer"+'\u00A0'+"for"+'\u00A0'+"Project"+'\u00A0'+"Continuity" + "\n" + "\n" +
                    "• Plan and manage project/phase closure or transitions"
                    , 0),

                    new EntityItem("CheatSheet", false, "6", 6, 0,"Exam Content Online","4 tasks in business environment domain", "CheatSheet1.jpg", "Domain III - Business Environment Tasks", 
                    "• Manage"+'\u00A0'+"Compliance"+'\u00A0'+"Requirements" + "\n" + "\n" +
                    "• Evaluate"+'\u00A0'+"and"+'\u00A0'+"Deliver"+'\u00A0'+"Project"+'\u00A0'+"Benefits"+'\u00A0'+"and"+'\u00A0'+"Value" + "\n" + "\n" +
                    "• Evaluate"+'\u00A0'+"and"+'\u00A0'+"Address"+'\u00A0'+"Internal"+'\u00A0'+"and"+'\u00A0'+"External"+'\u00A0'+"Business Environment"+'\u00A0'+"Changes" + "\n" + "\n" +
                    "• Support"+'\u00A0'+"Organizational"+'\u00A0'+"Change"
                    , 0),

                    new EntityItem("CheatSheet", false, "7", 7, 0,"Process Groups: A Practice Guide","The processes which are required to be carried out defining the beginning of a new project or phase with required authorization from the sponsor.", "CheatSheet2.jpg", "Initiating Group Processes", 
                    "• Initiating Process Group consists of all the processes which are required to be carried out defining the beginning of a new project or phase with required authorization from the sponsor." + "\n" + "\n" +
                    "• Develop Project Charter is the process used to create the project charter, which is an executive summary imparting a high-level information about the project; generally outlining project manager' appointment, assignment of a summary budget, the establishment of the project timeline, and details key assumptions and constraints." + "\n" +"\n" +
                    "• Identify Stakeholders is the process used to determine the suitable approach for the stakeholders identification based on their interest and needs."
                    , 0),

                    new EntityItem("CheatSheet", false, "8", 8, 0,"Process Groups: A Practice Guide","The processes which are required to be carried out to define the scope of work, set the plans in place to make it clear how the project will be managed to meet the objectives and stakeholders' expectations.", "CheatSheet3.jpg", "Planning Group Processes", 
                    "• Planning Process Group consists of all the processes which are required to be carried out to define the scope of work, set the plans in place to make it clear how the project will be managed to meet the objectives and stakeholders' expectations." + "\n" + "\n" +
                    "• Develop Project Management Plan is the process used to create the project plan, which is a plan for all the subsidiary plans necessary to execute the project." + "\n" + "\n" +
                    "• Plan Scope Management is the process used to provide direction and instructions about managing the scope of the project during its entire lifecycle." + "\n" + "\n" +
                    "• Collect Requirements is the process used to elucidate and manage the requirements which would then define the scope of the project or product that project would produce. " + "\n" + "\n" +
                    "• Define Scope is the process used to describe the scope of the final product, services, deliverables or the outcomes of the project by including and excluding the collected requirement to define the project scope." + "\n" + "\n" +
                    "• Create WBS is the process used to define in a hierarchical way the structure about the deliverables of the project." + "\n" + "\n" +
                    "• Plan Schedule Management is the process used to provide direction and instructions about managing the schedule of the project during its entire lifecycle." + "\n" + "\n" +
                    "• Define Activities is the process used to describe the activities as a result of work breakdown of the work packages which becomes inputs to estimation, scheduling and actual work to be carried out. These activities are then monitored and controlled to ensure that work to produce the desired result is being performed." + "\n" + "\n" +
                    "• Sequence Activities is the process used to describe the order of activities to be performed which are logically related with each other and achieve a high productivity within the limitations in hand of the project." + "\n" + "\n" +
                    "• Estimate Activity Durations is the process used to estimate and ascertain the duration of each activity needed to complete the project work." + "\n" + "\n" +
                    "• Develop Schedule is the process used to create a schedule by analyzing activity sequences, resource requirements, durations and schedule constraints to create the project schedule." +  "\n" + "\n" +
                    "• Plan Cost Management is the process used to provide direction and instructions about managing the costs (direct and indirect) of the project during its entire lifecycle." + "\n" + "\n" +
                    "• Estimate Costs is the process used to estimate and ascertain the cost or finance needed to complete the project work." + "\n" + "\n" +
                    "• Determine Budget is the process used to ascertain and establish exactly by calculation the cost baseline for managing the performance of the project from the cost perspective." + "\n" + "\n" +
                    "• Plan Quality Management is the process used to provide direction and instructions about managing and ensuring the quality of the project work." + "\n" + "\n" +
                    "• Plan Resource Management is the process used to provide direction and instructions about the required manpower and material resources for the project during its entire lifecycle." + "\n" + "\n" +
                    "• Estimate Activity Resources is the process used to estimate and ascertain the resources (manpower and material) needed to complete the project work, required to estimate the cost and duration of work correctly." + "\n" + "\n" +
                    "• Plan Communications Management is the process used to provide direction and instructions about managing the communications with all stakeholders of the project during its entire lifecycle." + "\n" + "\n" +
                    "• Plan Risk Management is the process used to provide direction and instructions about managing the risks of the project during its entire lifecycle." + "\n" + "\n" +
                    "• Identify Risks is the process used to identify and record all the identified risks and to build the capability to predict or foresee to the potential causes where these risk may occur." + "\n" + "\n" +
                    "• Perform Qualitative Risk Analysis is the process used to allow to focus on the risks which have the higher probability of occurring and/or risks which have the higher impact on the project activities." + "\n" + "\n" +
                    "• Perform Quantitative Risk Analysis is the process used to enable to compute in quantitatively terms the risk impact on the project activities to support effective judgment to avoid the adverse effect on the project." + "\n" + "\n" +
                    "• Plan Risk Responses is the process used to determine the different ways and approaches to minimize or eliminate the threats (negative risks) and enhance or increase the opportunities (positive risks) by ranking each risk based on their impact." + "\n" + "\n" +
                    "• Plan Procurement Management is the process used to decide how to procure and provide direction and instructions about managing the procurements of the project during its entire lifecycle." + "\n" + "\n" +
                    "• Plan Stakeholder Engagement is the process used to provide direction and instructions about managing the stakeholders of the project during its entire lifecycle."
                    , 0),

                    new EntityItem("CheatSheet", false, "9", 9, 0,"Process Groups: A Practice Guide","The processes which are required to be carried the planned and defined work as per the project management plan to meet the requirements.", "CheatSheet4.jpg", "Executing Group Processes", 
                    "• Executing Process Group consists of all the processes which are required to be carried the planned and defined work as per the project management plan to meet the requirements." + "\n" + "\n" +
                    "• Direct and Manage Project Work is the process used to provide the necessary direction and management capability which is necessary to execute the project and continuously provide course correction and changes, as and when required in a formal way to achieve the project objectives." + "\n" + "\n" +
                    "• Manage Project Knowledge is the process used to use existing organizations' knowledge in the current projects and harvest new knowledge obtained from them to populate organizations' knowledgebase for future projects." + "\n" + "\n" +
                    "• Manage Quality is the process used to enable and assist in the enhancement of the overall quality processes." + "\n" + "\n" +
                    "• Acquire Resources is the process used to define and provide direction about the acquisition of material and selection of the team members." + "\n" + "\n" +
                    "• Develop Team is the process used to enhance the effectiveness of individual team members, training them as per the skill and role requirements, improving the motivation to reduce attrition and enhance the performance of the project." + "\n" + "\n" +
                    "• Manage Team is the process used to manage the team spirit and work culture, provide feedback, address issues and conflict resolution and conduct track the performance of the team." + "\n" + "\n" +
                    "• Manage Communications is the process used to enable to optimize the communications with the various stakeholders in the best possible way." + "\n" + "\n" +
                    "• Implement Risk Responses is the process used to optimize approach to various the risks and improves the efficiency of the response to the risk during the course of the project." + "\n" + "\n" +
                    "• Conduct Procurements is the process used to organize and carry out for the potential sellers, bidder conferences evaluation and finally the seller." + "\n" + "\n" +
                    "• Manage Stakeholder Engagement is the process used to allow to enhance positive support and contribution from the stakeholders, which in turn improves the desired success in achieving the project objectives, thereby avoiding conflicts."
                    , 0),

                    new EntityItem("CheatSheet", false, "10", 10, 0,"Process Groups: A Practice Guide","The processes which are required to be carried out to monitor and control the project work, manage any required changes in the planned work to ensure the project deliverables.", "CheatSheet5.jpg", "Monitoring & Controlling Group Processes", 
                    "• Monitoring and Controlling Process Group consists of all the processes which are required to be carried out to monitor and control the project work, manage any required changes in the planned work to ensure the project deliverables." + "\n" + "\n" +
                    "• Monitor and Control Project Work is the process used to monitor continuously the progress and enable controls to deliver the expected performance and outcome as outlined in the project management plan." + "\n" + "\n" +
                    "• Perform Integrated Change Control is the process used to allow formally approved changes in an integrated manner while considering its impacts on other aspects of the project to avoid any negative consequences on the project objectives." + "\n" + "\n" +
                    "• Validate Scope is the process used to validate the final product, service, or result by validating each deliverable through a structured and objective acceptance process." + "\n" + "\n" +
                    "• Control Scope is the process used to ensure the baseline for the scope is retained and managed during the course of the execution of the project." + "\n" + "\n" +
                    "• Control Schedule is the process used to identify and acknowledge the schedule variances from the plan and address it by taking appropriate measure to control them to avoid any threat to the project." + "\n" + "\n" +
                    "• Control Costs is the process used to identify and acknowledge the cost variances from the plan and address it by taking appropriate measure to control them to avoid any threat to the project." + "\n" + "\n" +
                    "• Control Quality is the process used to identify and acknowledge the quality variances from the plan and address it by taking appropriate measure to control them to avoid any threat to the project." + "\n" + "\n" +
                    "• Control Resources is the process used to monitor resource utilization of the resources against the plan and taking corrective actions when required to alter to reduce or increase the time for needed resource(s)." + "\n" + "\n" +
                    "• Monitor Communications is the process used to ensure the information flow to all the relevant stakeholders in the best possible ways during the course of the project." + "\n" + "\n" +
                    "• Monitor Risks is the process used to determine ways to decrease or eliminate threats and/or increase or enhance the opportunities and their impacts. " + "\n" + "\n" +
                    "• Control Procurements is the process used to fortify the expected performance level of the procurement performance on both seller's and buyer's side legally." + "\n" + "\n" +
                    "• Monitor Stakeholder Engagement is the process used to enhance the engagement of various stakeholders as the project develops gradually where the conditions are becoming different during its lifecycle."
                    , 0),

                    new EntityItem("CheatSheet", false, "11", 11, 0,"Process Groups: A Practice Guide","The process which is required to be carried out for completing the project or a phase in a formal manner.", "CheatSheet1.jpg", "Closing Group Process", 
                    "• Closing Process Group consists of all the processes which are required to be carried out for completing the project or a phase in a formal manner." + "\n" + "\n" +
                    "• Close Project or Phase is the process used to formally close the project or phase and also release the resources to be used for other project or phases."
                    , 0),

                    new EntityItem("CheatSheet", false, "12", 12, 0,"Process Groups: A Practice Guide","The number of processes using these terms", "CheatSheet2.jpg", "Term Usage", 
                    "• Project Management Plan is used in 48 processes" + "\n" + "\n" +
                    "• Organizational Process Assets is used in 47 processes" + "\n" + "\n" +
                    "• Project Documents is used in 43 processes" + "\n" + "\n" +
                    "• Enterprise Environmental Factors is used in 40 processes" + "\n" + "\n" +
                    "• Project Documents Updates is used in 39 processes" + "\n" + "\n" +
                    "• Expert Judgment is used in 35 processes" + "\n" + "\n" +
                    "• Data Analysis is used in 32 processes" + "\n" + "\n" +
                    "• Meetings is used in 28 processes" + "\n" + "\n" +
                    "• Project Management Plan Updates is used in 26 processes" + "\n" + "\n" +
                    "• Change Requests is used in 25 processes" + "\n" + "\n" +
                    "• Interpersonal and Team Skills is used in 20 processes" + "\n" + "\n" +
                    "• Project Charter is used in 15 processes" + "\n" + "\n" +
                    "• Data Gathering is used in 13 processes" + "\n" + "\n" +
                    "• Decision Making is used in 13 processes" + "\n" + "\n" +
                    "• Agreements is used in 12 processes" + "\n" + "\n" +
                    "• Project Management Information System is used in 12 processes" + "\n" + "\n" +
                    "• Data Representation is used in 11 processes" + "\n" + "\n" +
                    "• Work Performance Data is used in 11 processes" + "\n" + "\n" +
                    "• Work Performance Information is used in 11 processes" + "\n" + "\n" +
                    "• Organizational Process Assets Updates is used in 10 processes"
                    , 0),

                    new EntityItem("CheatSheet", false, "13", 13, 0,"Process Groups: A Practice Guide","The number of data inflows using these terms", "CheatSheet3.jpg", "Data Inflows", 
                    "• Perform Integrated Change Control process takes input from 25 processes" + "\n" + "\n" +
                    "• Monitor and Control Project Work process takes input from 14 processes" + "\n" + "\n" +
                    "• Control Procurements process takes input from 7 processes" + "\n" + "\n" +
                    "• Close Project or Phase process takes input from 7 processes" + "\n" + "\n" +
                    "• Collect Requirements process takes input from 6 processes" + "\n" + "\n" +
                    "• Identify Stakeholders process takes input from 6 processes" + "\n" + "\n" +
                    "• Identify Risks process takes input from 5 processes" + "\n" + "\n" +
                    "• Conduct Procurements process takes input from 5 processes" + "\n" + "\n" +
                    "• Control Costs process takes input from 5 processes" + "\n" + "\n" +
                    "• Control Quality process takes input from 5 processes" + "\n" + "\n" +
                    "• Control Resources process takes input from 5 processes" + "\n" + "\n" +
                    "• Plan Procurement Management process takes input from 5 processes" + "\n" + "\n" +
                    "• Manage Team process takes input from 5 processes" + "\n" + "\n" +
                    "• Plan Stakeholder Engagement process takes input from 5 processes" + "\n" + "\n" +
                    "• Determine Budget process takes input from 5 processes" + "\n" + "\n" +
                    "• Control Schedule process takes input from 4 processes" + "\n" + "\n" +
                    "• Control Scope process takes input from 4 processes" + "\n" + "\n" +
                    "• Define Scope process takes input from 4 processes" + "\n" + "\n" +
                    "• Develop Schedule process takes input from 4 processes" + "\n" + "\n" +
                    "• Direct and Manage Project Work process takes input from 4 processes" + "\n" + "\n" +
                    "• Manage Communications process takes input from 4 processes" + "\n" + "\n" +
                    "• Manage Project Knowledge process takes input from 4 processes" + "\n" + "\n" +
                    "• Monitor Communications process takes input from 4 processes" + "\n" + "\n" +
                    "• Monitor Risks process takes input from 4 processes" + "\n" + "\n" +
                    "• Monitor Stakeholder Engagement process takes input from 4 processes" + "\n" + "\n" +
                    "• Plan Communications Management process takes input from 4 processes" + "\n" + "\n" +
                    "• Plan Quality Management process takes input from 4 processes" + "\n" + "\n" +
                    "• Plan Resource Management process takes input from 4 processes" + "\n" + "\n" +
                    "• Plan Risk Management process takes input from 4 processes" + "\n" + "\n" +
                    "• Validate Scope process takes input from 4 processes" + "\n" + "\n" +
                    "• Acquire Resources process takes input from 3 processes" + "\n" + "\n" +
                    "• Implement Risk Responses process takes input from 3 processes" + "\n" + "\n" +
                    "• Manage Quality process takes input from 3 processes" + "\n" + "\n" +
                    "• Manage Stakeholder Engagement process takes input from 3 processes" + "\n" + "\n" +
                    "• Perform Qualitative Risk Analysis process takes input from 3 processes" + "\n" + "\n" +
                    "• Perform Quantitative Risk Analysis process takes input from 3 processes" + "\n" + "\n" +
                    "• Plan Risk Responses process takes input from 3 processes" + "\n" + "\n" +
                    "• Plan Schedule Management process takes input from 3 processes" + "\n" + "\n" +
                    "• Plan Scope Management process takes input from 3 processes" + "\n" + "\n" +
                    "• Plan Cost Management process takes input from 3 processes" + "\n" + "\n" +
                    "• Sequence Activities process takes input from 3 processes" + "\n" + "\n" +
                    "• Develop Project Management Plan process takes input from 3 processes" + "\n" + "\n" +
                    "• Develop Team process takes input from 3 processes" + "\n" + "\n" +
                    "• Estimate Activity Durations process takes input from 3 processes" + "\n" + "\n" +
                    "• Estimate Activity Resources process takes input from 3 processes" + "\n" + "\n" +
                    "• Estimate Costs process takes input from 3 processes" + "\n" + "\n" +
                    "• Create WBS process takes input from 3 processes" + "\n" + "\n" +
                    "• Define Activities process takes input from 2 processes" + "\n" + "\n" +
                    "• Develop Project Charter process takes input from 2 processes"
                    , 0),

                    new EntityItem("CheatSheet", false, "14", 14, 0,"Process Groups: A Practice Guide","The number of data outflows using these terms", "CheatSheet4.jpg", "Data Outflows", 
                    "• Direct and Manage Project Work process provide output to 15 processes" + "\n" + "\n" +
                    "• Develop Project Charter process provide output to 15 processes" + "\n" + "\n" +
                    "• Conduct Procurements process provide output to 13 processes" + "\n" + "\n" +
                    "• Control Procurements process provide output to 6 processes" + "\n" + "\n" +
                    "• Monitor and Control Project Work process provide output to 6 processes" + "\n" + "\n" +
                    "• Monitor Risks process provide output to 5 processes" + "\n" + "\n" +
                    "• Perform Integrated Change Control process provide output to 5 processes" + "\n" + "\n" +
                    "• Plan Procurement Management process provide output to 5 processes" + "\n" + "\n" +
                    "• Develop Team process provide output to 5 processes" + "\n" + "\n" +
                    "• Control Quality process provide output to 5 processes" + "\n" + "\n" +
                    "• Manage Team process provide output to 4 processes" + "\n" + "\n" +
                    "• Monitor Stakeholder Engagement process provide output to 4 processes" + "\n" + "\n" +
                    "• Monitor Communications process provide output to 4 processes" + "\n" + "\n" +
                    "• Validate Scope process provide output to 4 processes" + "\n" + "\n" +
                    "• Control Costs process provide output to 4 processes" + "\n" + "\n" +
                    "• Control Resources process provide output to 4 processes" + "\n" + "\n" +
                    "• Control Schedule process provide output to 4 processes" + "\n" + "\n" +
                    "• Control Scope process provide output to 4 processes" + "\n" + "\n" +
                    "• Acquire Resources process provide output to 4 processes" + "\n" + "\n" +
                    "• Define Activities process provide output to 3 processes" + "\n" + "\n" +
                    "• Close Project or Phase process provide output to 3 processes" + "\n" + "\n" +
                    "• Plan Risk Responses process provide output to 3 processes" + "\n" + "\n" +
                    "• Determine Budget process provide output to 3 processes" + "\n" + "\n" +
                    "• Develop Schedule process provide output to 3 processes" + "\n" + "\n" +
                    "• Manage Communications process provide output to 3 processes" + "\n" + "\n" +
                    "• Manage Project Knowledge process provide output to 3 processes" + "\n" + "\n" +
                    "• Manage Quality process provide output to 3 processes" + "\n" + "\n" +
                    "• Manage Stakeholder Engagement process provide output to 3 processes" + "\n" + "\n" +
                    "• Identify Stakeholders process provide output to 3 processes" + "\n" + "\n" +
                    "• Create WBS process provide output to 2 processes" + "\n" + "\n" +
                    "• Implement Risk Responses process provide output to 2 processes" + "\n" + "\n" +
                    "• Plan Communications Management process provide output to 2 processes" + "\n" + "\n" +
                    "• Plan Quality Management process provide output to 2 processes" + "\n" + "\n" +
                    "• Plan Resource Management process provide output to 2 processes" + "\n" + "\n" +
                    "• Estimate Activity Durations process provide output to 1 processes" + "\n" + "\n" +
                    "• Collect Requirements process provide output to 1 processes" + "\n" + "\n" +
                    "• Estimate Activity Resources process provide output to 1 processes" + "\n" + "\n" +
                    "• Estimate Costs process provide output to 1 processes" + "\n" + "\n" +
                    "• Identify Risks process provide output to 1 processes" + "\n" + "\n" +
                    "• Develop Project Management Plan process provide output to 1 processes" + "\n" + "\n" +
                    "• Define Scope process provide output to 1 processes" + "\n" + "\n" +
                    "• Perform Qualitative Risk Analysis process provide output to 1 processes" + "\n" + "\n" +
                    "• Perform Quantitative Risk Analysis process provide output to 1 processes" + "\n" + "\n" +
                    "• Plan Cost Management process provide output to 1 processes" + "\n" + "\n" +
                    "• Plan Risk Management process provide output to 1 processes" + "\n" + "\n" +
                    "• Plan Schedule Management process provide output to 1 processes" + "\n" + "\n" +
                    "• Plan Scope Management process provide output to 1 processes" + "\n" + "\n" +
                    "• Plan Stakeholder Engagement process provide output to 1 processes" + "\n" + "\n" +
                    "• Sequence Activities process provide output to 1 processes"
                    , 0),

                    new EntityItem("CheatSheet", false, "15", 15, 0,"PMBOK® Guide - 7th Edition","Principles are the fundamental basis or theory that serves as the foundation for formulating a strategy, approach, belief, behavior, or decision based on reasoning.", "CheatSheet5.jpg", "Project Management Principles", 
                    "• Team Principle" + "\n" + "\n" +
                    "• Stakeholders Principle" + "\n" + "\n" +
                    "• Value Principle" + "\n" + "\n" +
                    "• Systems Thinking Principle" + "\n" + "\n" +
                    "• Leadership Principle" + "\n" + "\n" +
                    "• Tailoring Principle" + "\n" + "\n" +
                    "• Quality Principle" + "\n" + "\n" +
                    "• Complexity Principle" + "\n" + "\n" +
                    "• Opportunities and Threats Principle" + "\n" + "\n" +
                    "• Adaptability and resilience Principle" + "\n" + "\n" +
                    "• Change Management Principle"
                    , 0),

                    new EntityItem("CheatSheet", false, "16", 16, 0,"PMBOK® Guide - 7th Edition","Performance Domains are a group of interrelated activities that are performed to generate the value or outcome the project is expected to deliver.", "CheatSheet1.jpg", "Project Performance Domains", 
                    "• Stakeholder Performance Domain" + "\n" + "\n" +
                    "• Team Performance Domain" + "\n" + "\n" +
                    "• Development Approach and Life Cycle Performance Domain" + "\n" + "\n" +
                    "• Planning Performance Domain" + "\n" + "\n" +
                    "• Project Work Performance Domain" + "\n" + "\n" +
                    "• Delivery Performance Domain" + "\n" + "\n" +
                    "• Measurement Performance Domain" + "\n" + "\n" +
                    "• Uncertainty Performance Domain"
                    , 0),

                    new EntityItem("CheatSheet", false, "17", 17, 0,"PMBOK® Guide - 7th Edition","The strategies or representations to help illustrate a point of view about something in the project management", "CheatSheet2.jpg", "Models, Methods and Artificats", 
                    "• Models: The strategies or representations to help illustrate a point of view about something in the project management" + "\n" + "\n" +
                    "• Methods: The approaches or techniques applied by the project team to create outputs or deliverables, or any other outcome as a result of performing the project work" + "\n" + "\n" +
                    "• Artifacts: The documents created by the project team about objectives, outputs, deliverables, templates, or any other documents as a result of performing the project work"
                    , 0),

                    new EntityItem("CheatSheet", false, "18", 18, 0,"PMBOK® Guide - 7th Edition","Models are the strategies or representations to help illustrate a point of view about something in the project management.", "CheatSheet3.jpg", "Models List", 
                    "• Managing Change in Organizations: 6 performance domains are using this model" + "\n" + "\n" +
                    "• Cynefin"+'\u2002'+"Framework: 5 performance domains are using this model" + "\n" + "\n" +
                    "• Stacey Matrix: 5 performance domains are using this model" + "\n" + "\n" +
                    "• Cross-Cultural Communication: 4 performance domains are using this model" + "\n" + "\n" +
                    "• Effectiveness of Communication Channels: 4 performance domains are using this model" + "\n" + "\n" +
                    "• Negotiation: 4 performance domains are using this model" + "\n" + "\n" +
                    "• Process Groups: 4 performance domains are using this model" + "\n" + "\n" +
                    "• ADKAR: 3 performance domains are using this model" + "\n" + "\n" +
                    "• Conflict Model: 3 performance domains are using this model" + "\n" + "\n" +
                    "• Hygiene and Motivational Factors: 3 performance domains are using this model" + "\n" + "\n" +
                    "• Intrinsic versus Extrinsic Motivation: 3 performance domains are using this model" + "\n" + "\n" +
                    "• Planning: 3 performance domains are using this model" + "\n" + "\n" +
                    "• Salience Model: 3 performance domains are using this model" + "\n" + "\n" +
                    "• The 8-Step Process for Leading Change: 3 performance domains are using this model" + "\n" + "\n" +
                    "• Theory of Needs: 3 performance domains are using this model" + "\n" + "\n" +
                    "• Theory X: 3 performance domains are using this model" + "\n" + "\n" +
                    "• Theory Y: 3 performance domains are using this model" + "\n" + "\n" +
                    "• Theory Z: 3 performance domains are using this model" + "\n" + "\n" +
                    "• Virginia Satir Change Model: 3 performance domains are using this model" + "\n" + "\n" +
                    "• Drexler Sibbet Team Performance Model: 2 performance domains are using this model" + "\n" + "\n" +
                    "• Gulf of Execution and Evaluation: 2 performance domains are using this model" + "\n" + "\n" +
                    "• OSCAR Model: 2 performance domains are using this model" + "\n" + "\n" +
                    "• Situational Leadership: 2 performance domains are using this model" + "\n" + "\n" +
                    "• Tuckman Ladder: 2 performance domains are using this model"
                    , 0),

                    new EntityItem("CheatSheet", false, "19", 19, 0,"PMBOK® Guide - 7th Edition","5 Models in this category", "CheatSheet4.jpg", "Change Models", 
                    "• ADKAR" + "\n" + "\n" +
                    "• Managing Change in Organizations" + "\n" + "\n" +
                    "• The 8-Step Process for Leading Change" + "\n" + "\n" +
                    "• Transition" + "\n" + "\n" +
                    "• Virginia Satir Change Model"
                    , 0),

                    new EntityItem("CheatSheet", false, "20", 20, 0,"PMBOK® Guide - 7th Edition","3 Models in this category", "CheatSheet5.jpg", "Communication Models", 
                    "• Cross-Cultural Communication" + "\n" + "\n" +
                    "• Effectiveness of Communication Channels" + "\n" + "\n" +
                    "• Gulf of Execution and Evaluation" 
                    , 0),

                    new EntityItem("CheatSheet", false, "21", 21, 0,"PMBOK® Guide - 7th Edition","2 Models in this category", "CheatSheet1.jpg", "Complexity Models", 
                    "• Cynefin Framework" + "\n" + "\n" +
                    "• Stacey Matrix"
                    , 0),

                    new EntityItem("CheatSheet", false, "22", 22, 0,"PMBOK® Guide - 7th Edition","6 Models in this category", "CheatSheet2.jpg", "Motivation Models", 
                    "• Hygiene and Motivational Factors" + "\n" + "\n" +
                    "• Intrinsic versus Extrinsic Motivation" + "\n" + "\n" +
                    "• Theory of Needs" + "\n" + "\n" +
                    "• Theory X" + "\n" + "\n" +
                    "• Theory Y" + "\n" + "\n" +
                    "• Theory Z"
                    , 0),

                    new EntityItem("CheatSheet", false, "23", 23, 0,"PMBOK® Guide - 7th Edition","5 Models in this category", "CheatSheet3.jpg", "Other Models", 
                    "• Conflict Model" + "\n" + "\n" +
                    "• Negotiation" + "\n" + "\n" +
                    "• Planning" + "\n" + "\n" +
                    "• Process Groups" + "\n" + "\n" +
                    "• Salience Model"
                    , 0),

                    new EntityItem("CheatSheet", false, "24", 24, 0,"PMBOK® Guide - 7th Edition","2 Models in this category", "CheatSheet4.jpg", "Project Team Development Models", 
                    "• Drexler Sibbet Team Performance Model" + "\n" + "\n" +
                    "• Tuckman Ladder"
                    , 0),

                    new EntityItem("CheatSheet", false, "25", 25, 0,"PMBOK® Guide - 7th Edition","2 Models in this category", "CheatSheet5.jpg", "Situational Leadership Models", 
                    "• Oscar Model" + "\n" + "\n" +
                    "• Situational Leadership"
                    , 0),

                    new EntityItem("CheatSheet", false, "26", 26, 0,"PMBOK® Guide - 7th Edition","Methods are the approaches or techniques applied by the project team to create outputs or deliverables, or any other outcome as a result of performing the project work.", "CheatSheet1.jpg", "Methods List", 
                    "• Impact mapping: 5 performance domains are using this method" + "\n" + "\n" +
                    "• Timebox: 5 performance domains are using this method" + "\n" + "\n" +
                    "• Alternative analysis: 4 performance domains are using this method" + "\n" + "\n" +
                    "• Backlog refinement: 4 performance domains are using this method" + "\n" + "\n" +
                    "• Iteration planning: 4 performance domains are using this method" + "\n" + "\n" +
                    "• Lessons learned meeting: 4 performance domains are using this method" + "\n" + "\n" +
                    "• Net present value: 4 performance domains are using this method" + "\n" + "\n" +
                    "• Process analysis: 4 performance domains are using this method" + "\n" + "\n" +
                    "• Project reviews: 4 performance domains are using this method" + "\n" + "\n" +
                    "• Assumption and constraint analysis: 3 performance domains are using this method" + "\n" + "\n" +
                    "• Bidder conference: 3 performance domains are using this method" + "\n" + "\n" +
                    "• Cost of quality: 3 performance domains are using this method" + "\n" + "\n" +
                    "• Iteration review: 3 performance domains are using this method" + "\n" + "\n" +
                    "• Kick-off Meeting: 3 performance domains are using this method" + "\n" + "\n" +
                    "• Payback period: 3 performance domains are using this method" + "\n" + "\n" +
                    "• Project closeout: 3 performance domains are using this method" + "\n" + "\n" +
                    "• Sensitivity analysis: 3 performance domains are using this method" + "\n" + "\n" +
                    "• Stakeholders analysis: 3 performance domains are using this method" + "\n" + "\n" +
                    "• Value stream mapping: 3 performance domains are using this method" + "\n" + "\n" +
                    "• Benchmarking: 2 performance domains are using this method" + "\n" + "\n" +
                    "• Change control board: 2 performance domains are using this method" + "\n" + "\n" +
                    "• Checksheets: 2 performance domains are using this method" + "\n" + "\n" +
                    "• Cost benefit analysis: 2 performance domains are using this method" + "\n" + "\n" +
                    "• Daily standups: 2 performance domains are using this method" + "\n" + "\n" +
                    "• Earned value analysis: 2 performance domains are using this method" + "\n" + "\n" +
                    "• Internal rate of return: 2 performance domains are using this method" + "\n" + "\n" +
                    "• Make - or - Buy Analysis: 2 performance domains are using this method" + "\n" + "\n" +
                    "• Net Promoter Score: 2 performance domains are using this method" + "\n" + "\n" +
                    "• Prioritization schema: 2 performance domains are using this method" + "\n" + "\n" +
                    "• Probability and impact matrix: 2 performance domains are using this method" + "\n" + "\n" +
                    "• Regression analysis: 2 performance domains are using this method" + "\n" + "\n" +
                    "• Release planning: 2 performance domains are using this method" + "\n" + "\n" +
                    "• Reserve analysis: 2 performance domains are using this method" + "\n" + "\n" +
                    "• Retrospectives: 2 performance domains are using this method" + "\n" + "\n" +
                    "• Return on investment: 2 performance domains are using this method" + "\n" + "\n" +
                    "• Risk reviews: 2 performance domains are using this method" + "\n" + "\n" +
                    "• Root cause analysis: 2 performance domains are using this method" + "\n" + "\n" +
                    "• Simulation: 2 performance domains are using this method" + "\n" + "\n" +
                    "• Status meeting: 2 performance domains are using this method" + "\n" + "\n" +
                    "• Steering committees: 2 performance domains are using this method" + "\n" + "\n" +
                    "• SWOT analysis: 2 performance domains are using this method" + "\n" + "\n" +
                    "• What - If Scenario Analysis: 2 performance domains are using this method" + "\n" + "\n" +
                    "• Affinity grouping: 1 performance domain is using this method" + "\n" + "\n" +
                    "• Analogous estimating: 1 performance domain is using this method" + "\n" + "\n" +
                    "• Decision Tree Analysis: 1 performance domain is using this method" + "\n" + "\n" +
                    "• Expected monetary value: 1 performance domain is using this method" + "\n" + "\n" +
                    "• Forecast: 1 performance domain is using this method" + "\n" + "\n" +
                    "• Function point: 1 performance domain is using this method" + "\n" + "\n" +
                    "• Influence diagram: 1 performance domain is using this method" + "\n" + "\n" +
                    "• Life cycle assessment: 1 performance domain is using this method" + "\n" + "\n" +
                    "• Modelling: 1 performance domain is using this method" + "\n" + "\n" +
                    "• Multipoint estimating: 1 performance domain is using this method" + "\n" + "\n" +
                    "• Parametric estimating: 1 performance domain is using this method" + "\n" + "\n" +
                    "• Planning meeting: 1 performance domain is using this method" + "\n" + "\n" +
                    "• Relative estimating: 1 performance domain is using this method" + "\n" + "\n" +
                    "• Single-point estimating: 1 performance domain is using this method" + "\n" + "\n" +
                    "• Story Point estimating: 1 performance domain is using this method" + "\n" + "\n" +
                    "• Trend analysis: 1 performance domain is using this method" + "\n" + "\n" +
                    "• Variance analysis: 1 performance domain is using this method" + "\n" + "\n" +
                    "• Wideband Delphi: 1 performance domain is using this method"
                    , 0),

                    new EntityItem("CheatSheet", false, "27", 27, 0,"PMBOK® Guide - 7th Edition","30 Methods in this category", "CheatSheet2.jpg", "Data Gathering and Analysis", 
                    "• Alternative Analysis" + "\n" + "\n" +
                    "• Assumption and Constraint Analysis" + "\n" + "\n" +
                    "• Benchmarking" + "\n" + "\n" +
                    "• Checksheets" + "\n" + "\n" +
                    "• Cost Benefit Analysis" + "\n" + "\n" +
                    "• Cost of Quality" + "\n" + "\n" +
                    "• Decision Tree Analysis" + "\n" + "\n" +
                    "• Earned Value Analysis" + "\n" + "\n" +
                    "• Expected Monetary Value" + "\n" + "\n" +
                    "• Forecast" + "\n" + "\n" +
                    "• Influence Diagram" + "\n" + "\n" +
                    "• Internal Rate of Return" + "\n" + "\n" +
                    "• Life Cycle Assessment" + "\n" + "\n" +
                    "• Make - or - Buy Analysis" + "\n" + "\n" +
                    "• Net Present Value" + "\n" + "\n" +
                    "• Payback period" + "\n" + "\n" +
                    "• Probability and Impact Matrix" + "\n" + "\n" +
                    "• Process Analysis" + "\n" + "\n" +
                    "• Regression Analysis" + "\n" + "\n" +
                    "• Reserve Analysis" + "\n" + "\n" +
                    "• Return on Investment" + "\n" + "\n" +
                    "• Root Cause Analysis" + "\n" + "\n" +
                    "• Sensitivity Analysis" + "\n" + "\n" +
                    "• Simulation" + "\n" + "\n" +
                    "• Stakeholders Analysis" + "\n" + "\n" +
                    "• SWOT Analysis" + "\n" + "\n" +
                    "• Trend Analysis" + "\n" + "\n" +
                    "• Value Stream Mapping" + "\n" + "\n" +
                    "• Variance Analysis" + "\n" + "\n" +
                    "• What - If Scenario Analysis"
                    , 0),

                    new EntityItem("CheatSheet", false, "28", 28, 0,"PMBOK® Guide - 7th Edition","9 Methods in this category", "CheatSheet3.jpg", "Estimating", 
                    "• Affinity Grouping" + "\n" + "\n" +
                    "• Analogous Estimating" + "\n" + "\n" +
                    "• Function Point" + "\n" + "\n" +
                    "• Multipoint Estimating" + "\n" + "\n" +
                    "• Parametric Estimating" + "\n" + "\n" +
                    "• Relative Estimating" + "\n" + "\n" +
                    "• Single-Point Estimating" + "\n" + "\n" +
                    "• Story Point estimating" + "\n" + "\n" +
                    "• Wideband Delphi"
                    , 0),

                    new EntityItem("CheatSheet", false, "29", 29, 0,"PMBOK® Guide - 7th Edition","16 Methods in this category", "CheatSheet4.jpg", "Meeting and Event", 
                    "• Backlog Refinement" + "\n" + "\n" +
                    "• Bidder Conference" + "\n" + "\n" +
                    "• Change Control Board" + "\n" + "\n" +
                    "• Daily Standups" + "\n" + "\n" +
                    "• Iteration Planning" + "\n" + "\n" +
                    "• Iteration Review" + "\n" + "\n" +
                    "• Kick-off meeting" + "\n" + "\n" +
                    "• Lessons Learned Meeting" + "\n" + "\n" +
                    "• Planning meeting" + "\n" + "\n" +
                    "• Project closeout" + "\n" + "\n" +
                    "• Project Reviews" + "\n" + "\n" +
                    "• Release Planning" + "\n" + "\n" +
                    "• Retrospectives" + "\n" + "\n" +
                    "• Risk Reviews" + "\n" + "\n" +
                    "• Status Meeting" + "\n" + "\n" +
                    "• Steering Committees"
                    , 0),

                    new EntityItem("CheatSheet", false, "30", 30, 0,"PMBOK® Guide - 7th Edition","5 Methods in this category", "CheatSheet5.jpg", "Other", 
                    "• Impact Mapping" + "\n" + "\n" +
                    "• Modelling" + "\n" + "\n" +
                    "• Net Promoter Score" + "\n" + "\n" +
                    "• Prioritization Schema" + "\n" + "\n" +
                    "• Timebox"
                    , 0),

                    new EntityItem("CheatSheet", false, "31", 31, 0,"PMBOK® Guide - 7th Edition","Artifacts are the documents created by the project team about objectives, outputs, deliverables, templates, or any other documents as a result of performing the project work.", "CheatSheet1.jpg", "Artifacts List", 
                    "• Cost - Reimbursable Contracts: 6 performance domains are using this artificat" + "\n" + "\n" +
                    "• Fixed Price Contracts: 6 performance domains are using this artificat" + "\n" + "\n" +
                    "• Indefinite delivery indefinite quantity: 6 performance domains are using this artificat" + "\n" + "\n" +
                    "• Other agreements: 6 performance domains are using this artificat" + "\n" + "\n" +
                    "• Time and material contracts: 6 performance domains are using this artificat" + "\n" + "\n" +
                    "• Activity list: 4 performance domains are using this artificat" + "\n" + "\n" +
                    "• Assumption log: 4 performance domains are using this artificat" + "\n" + "\n" +
                    "• Milestone schedule: 4 performance domains are using this artificat" + "\n" + "\n" +
                    "• Performance measurement baselines: 4 performance domains are using this artificat" + "\n" + "\n" +
                    "• Requirements documentation: 4 performance domains are using this artificat" + "\n" + "\n" +
                    "• Resource breakdown structure: 4 performance domains are using this artificat" + "\n" + "\n" +
                    "• Risk register: 4 performance domains are using this artificat" + "\n" + "\n" +
                    "• Scope baseline: 4 performance domains are using this artificat" + "\n" + "\n" +
                    "• Test plan: 4 performance domains are using this artificat" + "\n" + "\n" +
                    "• Backlog: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Budget: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Burndown chart: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Burnup chart: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Cause and effect diagram: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Change control plan: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Communications management plan: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Flow chart: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Gantt chart: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Metrics: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Organizational breakdown structure: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Prioritization matrix: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Project calendars: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Project management plan: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Project schedule: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Quality management plan: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Quality reports: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Request for information: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Request for proposal: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Request for quotation: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Requirements traceability matrix: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Risk management plan: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Roadmap: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Scatter diagram: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Schedule management plan: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Stakeholder engagement assessment matrix: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• User story: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Value stream map: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Work Breakdown Structure: 3 performance domains are using this artificat" + "\n" + "\n" +
                    "• Affinity diagram: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Business case: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Business model canvas: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Change log: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Cumulative flow diagram: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Cycle time chart: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Dashboard: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Information radiator: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Lead time chart: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Procurement management plan: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Product breakdown structure: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Project brief: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Project charter: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Project schedule network diagrams: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Project vision statement: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Release plan: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Requirements management plan: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Resource management plan: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Responsibility assignment matrix: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Risk breakdown structure: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Risk report: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Risk-adjusted backlog: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Scope management plan: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• S-curve: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Stakeholder engagement plan: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Stakeholder register: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Story map: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Team charter: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Throughput chart: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Use case: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Velocity chart: 2 performance domains are using this artificat" + "\n" + "\n" +
                    "• Cost management plan: 1 performance domain is using this artificat" + "\n" + "\n" +
                    "• Histogram: 1 performance domain is using this artificat" + "\n" + "\n" +
                    "• Issue log: 1 performance domain is using this artificat" + "\n" + "\n" +
                    "• Iteration plan: 1 performance domain is using this artificat" + "\n" + "\n" +
                    "• Lessons learned register: 1 performance domain is using this artificat"
                    , 0),

                    new EntityItem("CheatSheet", false, "32", 32, 0,"PMBOK® Guide - 7th Edition","5 Artifacts in this category", "CheatSheet2.jpg", "Agreements and Contracts Artifacts", 
                    "• Cost - Reimbursable Contracts" + "\n" + "\n" +
                    "• Fixed Price Contracts" + "\n" + "\n" +
                    "• Indefinite Delivery Indefinite Quantity" + "\n" + "\n" +
                    "• Other agreements" + "\n" + "\n" +
                    "• Time and Material Contracts"
                    , 0),

                    new EntityItem("CheatSheet", false, "33", 33, 0,"PMBOK® Guide - 7th Edition","5 Artifacts in this category", "CheatSheet3.jpg", "Baseline Artifacts", 
                    "• Budget" + "\n" + "\n" +
                    "• Milestone Schedule" + "\n" + "\n" +
                    "• Performance Measurement Baselines" + "\n" + "\n" +
                    "• Project Schedule" + "\n" + "\n" +
                    "• Scope Baseline"
                    , 0),

                    new EntityItem("CheatSheet", false, "34", 34, 0,"PMBOK® Guide - 7th Edition","3 Artifacts in this category", "CheatSheet4.jpg", "Bid documents Artifacts", 
                    "• Request for Information" + "\n" + "\n" +
                    "• Request for Proposal" + "\n" + "\n" +
                    "• Request for Quotation"
                    , 0),

                    new EntityItem("CheatSheet", false, "35", 35, 0,"PMBOK® Guide - 7th Edition","5 Artifacts in this category", "CheatSheet5.jpg", "Hierarchy Charts Artifacts", 
                    "• Organizational Breakdown Structure" + "\n" + "\n" +
                    "• Product Breakdown Structure" + "\n" + "\n" +
                    "• Resource Breakdown Structure" + "\n" + "\n" +
                    "• Risk Breakdown Structure" + "\n" + "\n" +
                    "• Work Breakdown Structure"
                    , 0),

                    new EntityItem("CheatSheet", false, "36", 36, 0,"PMBOK® Guide - 7th Edition","8 Artifacts in this category", "CheatSheet1.jpg", "Log and Register Artifacts", 
                    "• Assumption Log" + "\n" + "\n" +
                    "• Backlog" + "\n" + "\n" +
                    "• Change Log" + "\n" + "\n" +
                    "• Issue Log" + "\n" + "\n" +
                    "• Lessons Learned Register" + "\n" + "\n" +
                    "• Risk Register" + "\n" + "\n" +
                    "• Risk-Adjusted Backlog" + "\n" + "\n" +
                    "• Stakeholder Register"
                    , 0),

                    new EntityItem("CheatSheet", false, "37", 37, 0,"PMBOK® Guide - 7th Edition","6 Artifacts in this category", "CheatSheet2.jpg", "Other Artifacts", 
                    "• Activity List" + "\n" + "\n" +
                    "• Metrics" + "\n" + "\n" +
                    "• Project Calendars" + "\n" + "\n" +
                    "• Requirements Documentation" + "\n" + "\n" +
                    "• Team Charter" + "\n" + "\n" +
                    "• User Story"
                    , 0),

                    new EntityItem("CheatSheet", false, "38", 38, 0,"PMBOK® Guide - 7th Edition","15 Artifacts in this category", "CheatSheet3.jpg", "Plan Artifacts", 
                    "• Change Control Plan" + "\n" + "\n" +
                    "• Communications Management Plan" + "\n" + "\n" +
                    "• Cost Management Plan" + "\n" + "\n" +
                    "• Iteration Plan" + "\n" + "\n" +
                    "• Procurement Management Plan" + "\n" + "\n" +
                    "• Project Management Plan" + "\n" + "\n" +
                    "• Quality Management Plan" + "\n" + "\n" +
                    "• Release Plan" + "\n" + "\n" +
                    "• Requirements Management Plan" + "\n" + "\n" +
                    "• Resource Management Plan" + "\n" + "\n" +
                    "• Risk Management Plan" + "\n" + "\n" +
                    "• Schedule Management Plan" + "\n" + "\n" +
                    "• Scope Management Plan" + "\n" + "\n" +
                    "• Stakeholder Engagement Plan" + "\n" + "\n" +
                    "• Test Plan"
                    , 0),

                    new EntityItem("CheatSheet", false, "39", 39, 0,"PMBOK® Guide - 7th Edition","3 Artifacts in this category", "CheatSheet4.jpg", "Report Artifacts", 
                    "• Quality Reports" + "\n" + "\n" +
                    "• Risk Report" + "\n" + "\n" +
                    "• Status Report"
                    , 0),

                    new EntityItem("CheatSheet", false, "40", 40, 0,"PMBOK® Guide - 7th Edition","6 Artifacts in this category", "CheatSheet5.jpg", "Strategy Artifacts", 
                    "• Business Case" + "\n" + "\n" +
                    "• Business Model Canvas" + "\n" + "\n" +
                    "• Project Brief" + "\n" + "\n" +
                    "• Project Charter" + "\n" + "\n" +
                    "• Project Vision Statement" + "\n" + "\n" +
                    "• Roadmap"
                    , 0),

                    new EntityItem("CheatSheet", false, "41", 41, 0,"PMBOK® Guide - 7th Edition","24 Artifacts in this category", "CheatSheet1.jpg", "Visual Data and Information Artifacts", 
                    "• Affinity Diagram" + "\n" + "\n" +
                    "• Burndown Chart" + "\n" + "\n" +
                    "• Burnup Chart" + "\n" + "\n" +
                    "• Cause and Effect Diagram" + "\n" + "\n" +
                    "• Cumulative Flow Diagram" + "\n" + "\n" +
                    "• Cycle Time Chart" + "\n" + "\n" +
                    "• Dashboard" + "\n" + "\n" +
                    "• Flow Chart" + "\n" + "\n" +
                    "• Gantt Chart" + "\n" + "\n" +
                    "• Histogram" + "\n" + "\n" +
                    "• Information Radiator" + "\n" + "\n" +
                    "• Lead Time Chart" + "\n" + "\n" +
                    "• Prioritization Matrix" + "\n" + "\n" +
                    "• Project Schedule Network Diagrams" + "\n" + "\n" +
                    "• Requirements Traceability Matrix" + "\n" + "\n" +
                    "• Responsibility Assignment Matrix" + "\n" + "\n" +
                    "• Scatter Diagram" + "\n" + "\n" +
                    "• S-Curve" + "\n" + "\n" +
                    "• Stakeholder Engagement Assessment Matrix" + "\n" + "\n" +
                    "• Story Map" + "\n" + "\n" +
                    "• Throughput Chart" + "\n" + "\n" +
                    "• Use Case" + "\n" + "\n" +
                    "• Value Stream Map" + "\n" + "\n" +
                    "• Velocity Chart"
                    , 0),

                    new EntityItem("CheatSheet", false, "42", 42, 0,"Formulas","Formulas for Project Selection", "CheatSheet2.jpg", "Project Selection", 
                    "• Present Value = FV/(1 + r)ⁿ" + "\n" + "\n" +
                    "• Future Value = PV x (1 + r)ⁿ" + "\n" + "\n" +
                    "• Net Present Value = sum of the present values of the individual cash flows" + "\n" + "\n" +
                    "• Return on Investment = Net Income/Total Investment" + "\n" + "\n" +
                    "• Return on Sales = NEBT/Total Sales" + "\n" + "\n" +
                    "• Return on Assets = NEBT/Total Assets" + "\n" + "\n" +
                    "• Working Capital = Current Assets - Current Liabilities" + "\n" + "\n" +
                    "• Discounted Cash Flow = Cash Flow x Discount Factor" + "\n" + "\n" +
                    "• Internal Rate of Return = Bigger is better" + "\n" + "\n" +
                    "• Benefit Cost Ratio = Benefit/Cost" + "\n" + "\n" +
                    "• Cost Benefit Ratio = Cost/Benefit" + "\n" + "\n" +
                    "• Opportunity Cost = The value of the option not chosen" + "\n" + "\n" +
                    "• Expected Monetary Value = Probability x Impact"
                    , 0),

                    new EntityItem("CheatSheet", false, "43", 43, 0,"Formulas","Formulas for Earned Value Management", "CheatSheet3.jpg", "Earned Value Management", 
                    "• Planned Value = Planned %complete x BAC" + "\n" + "\n" +
                    "• Earned Value = Actual %complete x BAC" + "\n" + "\n" +
                    "• Actual Cost = Cost Spent" + "\n" + "\n" +
                    "• Budget at Completion = Total Budget" + "\n" + "\n" +
                    "• Cost Variance = EV - AC" + "\n" + "\n" +
                    "• Schedule Variance = EV - PV" + "\n" + "\n" +
                    "• Variance at Completion = BAC - EAC" + "\n" + "\n" +
                    "• Cost Performance Index = EV/AC" + "\n" + "\n" +
                    "• Schedule Performance Index = EV/PV" + "\n" + "\n" +
                    "• Estimate at Completion = BAC/CPI" + "\n" + "\n" +
                    "• Estimate to Complete = EAC - AC" + "\n" + "\n" +
                    "• To Complete Performance Index = (BAC - EV)/(BAC - AC)" + "\n" + "\n" +
                    "• Percent Complete = EV/BAC x 100%" + "\n" + "\n" +
                    "• CV Percentage = CV/EV x 100" + "\n" + "\n" +
                    "• SV Percentage = SV/PV x 100"
                    , 0),

                    new EntityItem("CheatSheet", false, "44", 44, 0,"Formulas","Formulas for PERT", "CheatSheet4.jpg", "PERT", 
                    "• PERT 3 - point estimate = [P + (4 x M) + O]/6" + "\n" + "\n" +
                    "• PERT α = (P - O)/6" + "\n" + "\n" +
                    "• PERT Activity Variance = [(P - O)/6]²" + "\n" + "\n" +
                    "• PERT Variance all activities = sum[(P - O)/6]²" + "\n" + "\n" +
                    "• Float = LS - ES" + "\n" + "\n" +
                    "• Early Start = EF ᵖʳᵉᵈᵉᶜᵉˢˢᵒʳ + 1" + "\n" + "\n" +
                    "• Early Finish = (ES + Duration) - 1" + "\n" + "\n" +
                    "• Free Float = ES ˢᵘᶜᶜᵉˢˢᵒʳ - EF ᵖʳᵉᵈᵉᶜᵉˢˢᵒʳ" + "\n" + "\n" +
                    "• Late Finish = LS ˢᵘᶜᶜᵉˢˢᵒʳ - 1" + "\n" + "\n" +
                    "• Late Start = (LF - Duration ) + 1" + "\n" + "\n" +
                    "• Activity Duration = EF - ES + 1"
                    , 0),

                    new EntityItem("CheatSheet", false, "45", 45, 0,"Formulas","Formulas for Estimates", "CheatSheet5.jpg", "Estimates", 
                    "• Order of Magnitude Estimate = -25% to +75%" + "\n" + "\n" +
                    "• Preliminary Estimate = -15% to +50%" + "\n" + "\n" +
                    "• Budget Estimate = -10% to +25%" + "\n" + "\n" +
                    "• Definitive Estimate = -5% to +10%" + "\n" + "\n" +
                    "• Final Estimate = 0%"
                    , 0),

                    new EntityItem("CheatSheet", false, "46", 46, 0,"Formulas","Formulas for Sigma", "CheatSheet1.jpg", "Sigma", 
                    "• One Sigma = 68.27%" + "\n" + "\n" +
                    "• Two Sigma = 95.45%" + "\n" + "\n" +
                    "• Three Sigma = 99.73%" + "\n" + "\n" +
                    "• Six Sigma = 99.99%" + "\n" + "\n" +
                    "• Control Limits = 3 sigma from mean"
                    , 0),

                    new EntityItem("CheatSheet", false, "47", 47, 0,"Formulas","Formulas for Communication", "CheatSheet2.jpg", "Communication", 
                    "• Channels per member = n - 1" + "\n" + "\n" +
                    "• Communication Channels = n x (n - 1)/2" + "\n" + "\n" +
                    "• Decreased Channels = [n x (n - 1)/2] ᴮᵉᶠᵒʳᵉ - [n x (n - 1)/2] ᴬᶠᵗᵉʳ" + "\n" + "\n" +
                    "• Increased Channels = [n x (n - 1)/2] ᴬᶠᵗᵉʳ - [n x (n - 1)/2] ᴮᵉᶠᵒʳᵉ"
                    , 0),

                    new EntityItem("CheatSheet", false, "48", 48, 0,"Formulas","Formulas for Procurement", "CheatSheet3.jpg", "Procurement", 
                    "• Point of Total Assumption = [(CP - TP)/buyer's Share Ratio] + TC" + "\n" + "\n" +
                    "• Contract Savings = Target Cost - Actual Cost" + "\n" + "\n" +
                    "• Contract Bonus = Savings x Percentage" + "\n" + "\n" +
                    "• Contract Cost = Bonus + Fees" + "\n" + "\n" +
                    "• Total Cost = Actual Cost + Contract Cost" + "\n" + "\n" +
                    "• Source selection criteria = (Weightage x Price) + (Weightage x Quality)"
                    , 0),

                    new EntityItem("CheatSheet", false, "49", 49, 0,"Formulas","Formulas for Depreciation", "CheatSheet4.jpg", "Depreciation", 
                    "• Depreciation Expense = Asset Cost/Useful Life" + "\n" + "\n" +
                    "• Depreciation Rate = 100%/Useful Life" + "\n" + "\n" +
                    "• Book Value = Book Value at beginning of year - Depreciation Expense"
                    , 0),

                    new EntityItem("CheatSheet", false, "50", 50, 0,"Important Terms","The different types of Cost Types", "CheatSheet5.jpg", "Cost Types", 
                    "• Direct Costs: The costs that are directly accountable to a cost object such as a particular project, facility, function or product." + "\n" + "\n" +
                    "• Indirect Costs: The costs that are, but not necessarily, not directly accountable to a cost object such as a particular project, facility, function or product." + "\n" + "\n" +
                    "• Fixed Costs: The costs of the deliverable or service which is not based on the proportion to the good or service that a project produces." + "\n" + "\n" +
                    "• Variable Costs: The costs of the deliverable or service which is based on the proportion to the good or service that a project produces." + "\n" + "\n" +
                    "• Opportunity Cost: The opportunity given up by selecting one option over another." + "\n" + "\n" +
                    "• Sunk Costs: The costs that have already been incurred and cannot be recovered."
                    , 0),

                    new EntityItem("CheatSheet", false, "51", 51, 0,"Important Terms","The different types of Quality Costs", "CheatSheet1.jpg", "Quality Costs", 
                    "• Cost of Quality: The cost to carry out activities to correct the failure of the project deliverables as per the quality requirements." + "\n" + "\n" +
                    "• Cost of Poor Quality: The costs associated with providing poor quality products or services."
                    , 0),

                    new EntityItem("CheatSheet", false, "52", 52, 0,"Important Terms","The different terms which are Quality Related", "CheatSheet2.jpg", "Quality Related", 
                    "• Grade: A category or rank used to distinguish items that have the same functional use but do not share the same requirements for quality." + "\n" + "\n" +
                    "• Quality: The degree to which a set of inherent characteristics fulfills requirements." + "\n" + "\n" +
                    "• Quality Assurance: A process based approach and is concerned with ensuring the processes and methodology to produce defect free deliverables to achieve quality requirements." + "\n" + "\n" +
                    "• Quality Control: A product based approach and is concerned with the activities and measures taken to achieve quality requirements."
                    , 0),

                    new EntityItem("CheatSheet", false, "53", 53, 0,"Important Terms","The different terms which are Scope Related", "CheatSheet3.jpg", "Scope Related", 
                    "• Scope Creep: The uncontrolled expansion to product or project scope without adjustments to time, cost, and resources." + "\n" + "\n" +
                    "• Gold Plating: Intentionally adding extra features or functions to the products which were not included in the scope statement."
                    , 0),

                    new EntityItem("CheatSheet", false, "54", 54, 0,"Important Terms","The different terms which are Task Relations", "CheatSheet4.jpg", "Task Relations", 
                    "• Finish - to - Start: A logical relationship in which a successor activity cannot start until a predecessor activity has finished." + "\n" + "\n" +
                    "• Finish - to - Finish: A logical relationship in which a successor activity cannot finish until a predecessor activity has finished." + "\n" + "\n" +
                    "• Start - to - Start: A logical relationship in which a successor activity cannot start until a predecessor activity has started." + "\n" + "\n" +
                    "• Start - to - Finish: A logical relationship in which a successor activity cannot finish until a predecessor activity has started."
                    , 0),

                    new EntityItem("CheatSheet", false, "55", 55, 0,"Important Terms","The different terms which are Time Related", "CheatSheet5.jpg", "Time Related", 
                    "• Fast Tracking: A schedule compression technique in which activities or phases normally done in the sequence, are performed in parallel for at least a portion of their duration." + "\n" + "\n" +
                    "• Crashing: A technique used to shorten the schedule duration for the least incremental cost by adding resources." + "\n" + "\n" +
                    "• Lag: The amount of time whereby a successor activity will be delayed with respect to a predecessor activity." + "\n" + "\n" +
                    "• Lead: The amount of time whereby a successor activity can be advanced with respect to a predecessor activity." + "\n" + "\n" +
                    "• Float: The amount of time that a schedule activity can be delayed without delaying the early start date of any successor or violating a schedule constraint." + "\n" + "\n" +
                    "• Free Float: The amount of time that a schedule activity can be delayed without delaying the early start date of any successor or violating a schedule constraint." + "\n" + "\n" +
                    "• Total Float: The amount of time that a schedule activity can be delayed or extended from its early start date without delaying the project finish date or violating a schedule constraint."
                    , 0),

                    new EntityItem("CheatSheet", false, "56", 56, 0,"Important Terms","The different terms which are EVM Related", "CheatSheet1.jpg", "EVM Related", 
                    "• CPI, analyzes the efficiency of cost performance of the project, close to 1 is better" + "\n" + "\n" +
                    "• SPI, analyzes the efficiency of schedule performance of the project, close to 1 is better" + "\n" + "\n" +
                    "• CV, determines how much the project is under budget or over budget, zero or positive is better" + "\n" + "\n" +
                    "• SV, determines how much the project is behind or ahead of schedule, zero or positive is better" + "\n" + "\n" +
                    "• For variance and indexes, start with EV" + "\n" + "\n" +
                    "• When needing cost information, use AC" + "\n" + "\n" +
                    "• When needing schedule information, use PV"
                    , 0),

                    new EntityItem("CheatSheet", false, "57", 57, 0,"Important Terms","The different types of Motivation Theories", "CheatSheet2.jpg", "Motivation Theories", 
                    "• Maslow's Hierarchy of Needs: Higher needs coming into focus only once lower, more basic needs are met" + "\n" + "\n" +
                    "• Herzberg 's Two-Factor Theory: Hygiene factors are those job factors which are essential for existence of motivation at workplace."+'\u00A0'+"The motivational factors yield positive satisfaction as the hygiene factors cannot be regarded as motivators. " + "\n" + "\n" +
                    "• Mcclelland’s theory of Needs: People are motivated by power, achievement, or affiliation." + "\n" + "\n" +
                    "• McGregor's Theory X and Theory Y: Theory X - motivate with a 'carrot and stick' approach. Theory Y - encourages a more collaborative, trust-based relationship between managers and team members." + "\n" + "\n" +
                    "• Vroom's Expectancy Theory: People choose a specific behavior based on their expectation of the intended result"
                    , 0),



                }
                );
        }
    }
}
