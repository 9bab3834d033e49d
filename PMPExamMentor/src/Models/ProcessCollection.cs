/*
 * Supplies a fixed catalogue of 49 project management processes written directly in code. FillList
 * builds them as EntityItem objects and adds them with a single AddRange call, without touching
 * the database. In list order, the entries run from code 4.1 to 8.1 under five group headers:
 * Initiating (2), Planning (24), Executing (10), Monitoring and Controlling (12) and Closing (1).
 * The constructors add no items themselves, so the entries appear only when FillList runs.
 * Changing the catalogue means editing the literal list.
 */
using System.Collections.Generic;

namespace PMP_Exam_Mentor.Models
{
    /// <summary>
    /// EntityCollection subtype whose content is reference data built into the program rather than
    /// stored progress. PDUPointCollection, by contrast, fills itself from records returned by
    /// Database.Instance.GetAllPDUPoints.
    /// </summary>
    public class ProcessCollection : EntityCollection    
    {
        /// <summary>
        /// The body is empty, so any setup comes from the base EntityCollection parameterless
        /// constructor; nothing specific to processes happens here.
        /// </summary>
        public ProcessCollection()
        {
        }

        /// <summary>
        /// Passes the title straight to the EntityCollection(string) constructor and adds nothing
        /// of its own; the title does not select or filter which processes FillList adds.
        /// </summary>
        public ProcessCollection(string title) : base(title)
        {
        }

        /// <summary>
        /// Passes a caller-supplied item list to the base constructor. Nothing here checks that
        /// those items are Process entries, that their codes are unique, or that they belong to any
        /// particular group.
        /// </summary>
        public ProcessCollection(List<EntityItem> listItems) : base (listItems)
        {
        }

        /// <summary>
        /// Each entry passes, in order: the literal "Process", false, a dotted process code, two
        /// equal integers, a group header, a short summary phrase, an image file name, the process
        /// name and a long description. The two integers always match the number in the image name,
        /// for example 4, 4 and "Process4.jpg" for 4.1, and 52, 52 and "Process52.jpg" for 8.1.
        /// They run from 4 to 52 with no gaps. PDUPointCollection fills the same positions with
        /// "PDUPoint", false, a percentage, 0, 0, a header, two empty strings, a title and
        /// completion text.
        /// </summary>
        protected override void FillList()
        {
            // Codes are strings, so an ordinal text comparison would put "5.10" through "5.19"
            // between "5.1" and "5.2"; only the list order keeps 5.9 ahead of 5.10. The number
            // before the dot matches the group header: 4 Initiating, 5 Planning, 6 Executing, 7
            // Monitoring and Controlling, 8 Closing. Descriptions are verbatim @ strings, so the
            // blank source line inside each one becomes a literal paragraph break made of whatever
            // newline characters the source file uses. Each description ends with a "The key focus
            // of the … process is in" sentence that repeats its summary phrase in lower case, so
            // editing one without the other lets the two drift apart.
            AddRange(new List<EntityItem>()
            {
                new EntityItem("Process", false, "4.1", 4, 4, @"Initiating Group", @"Creating a proposal with goals and terms", "Process4.jpg", @"Develop Project Charter", @"Develop Project Charter is the process used to create the project charter, which is an executive summary imparting high-level information about the project; generally outlining the project manager's appointment, assignment of a summary budget, the establishment of the project timeline, and details of key assumptions and constraints.

The key focus of the Develop Project Charter process is in creating a proposal with goals and terms."),
                new EntityItem("Process", false, "4.2", 5, 5, @"Initiating Group", @"Spotting and classifying stakeholders", "Process5.jpg", @"Identify Stakeholders", @"Identify Stakeholders is the process used to identify project stakeholders based on their level of involvement and their potential influence on the project.

The key focus of the Identify Stakeholders process is in spotting and classifying stakeholders."),
                new EntityItem("Process", false, "5.1", 6, 6, @"Planning Group", @"Detailing a comprehensive project plan", "Process6.jpg", @"Develop Project Management Plan", @"Develop Project Management Plan is the process used to create the project plan which is made up of all the subsidiary plans necessary to execute the project.

The key focus of the Develop Project Management Plan process is in detailing a comprehensive project plan."),
                new EntityItem("Process", false, "5.2", 7, 7, @"Planning Group", @"Outlining to scope, project activities", "Process7.jpg", @"Plan Scope Management", @"Plan Scope Management is the process used to outline the approach and the steps for managing the scope of the project during its entire lifecycle.

The key focus of the Plan Scope Management process is in outlining to scope, project activities."),
                new EntityItem("Process", false, "5.3", 8, 8, @"Planning Group", @"Knowing what is needed or required", "Process8.jpg", @"Collect Requirements", @"Collect Requirements is the process used to elucidate and manage the requirements which would then define the scope of the project or product that the project would produce.

The key focus of the Collect Requirements process is in knowing what is needed or required."),
                new EntityItem("Process", false, "5.4", 9, 9, @"Planning Group", @"Knowing what is required to be done", "Process9.jpg", @"Define Scope", @"Define Scope is the process used to describe the scope of the final product, services, deliverables, or the outcomes of the project by including and excluding the collected requirement to define the project scope.

The key focus of the Define Scope process is in knowing what is required to be done."),
                new EntityItem("Process", false, "5.5", 10, 10, @"Planning Group", @"Dividing deliverables and work", "Process10.jpg", @"Create WBS", @"Create WBS is the process used to define hierarchically the structure of the work and deliverables of the project.

The key focus of the Create WBS process is in dividing deliverables and work."),
                new EntityItem("Process", false, "5.6", 11, 11, @"Planning Group", @"Outlining to finish work on time", "Process11.jpg", @"Plan Schedule Management", @"Plan Schedule Management is the process used to outline the approach and the steps for managing the schedule of the project during its entire lifecycle.

The key focus of the Plan Schedule Management process is in outlining to finish work on time."),
                new EntityItem("Process", false, "5.7", 12, 12, @"Planning Group", @"Elucidating actions to produce deliverables", "Process12.jpg", @"Define Activities", @"Define Activities is the process used to describe the activities as a result of the breakdown of the work packages which become inputs to estimation, scheduling, and the actual work to be conducted.

The key focus of the Define Activities process is in elucidating actions to produce deliverables."),
                new EntityItem("Process", false, "5.8", 13, 13, @"Planning Group", @"Arranging work logically for efficiency", "Process13.jpg", @"Sequence Activities", @"Sequence Activities is the process used to describe the order of activities to be performed which are logically related to each other using the schedule network diagram to achieve high productivity.

The key focus of the Sequence Activities process is in arranging work logically for efficiency."),
                new EntityItem("Process", false, "5.9", 14, 14, @"Planning Group", @"Approximating how long each activity takes", "Process14.jpg", @"Estimate Activity Durations", @"Estimate Activity Durations is the process used to estimate and ascertain the duration of each activity with the resources needed to complete the project work.

The key focus of the Estimate Activity Durations process is in approximating how long each activity takes."),
                new EntityItem("Process", false, "5.10", 15, 15, @"Planning Group", @"Deciding when activities happen", "Process15.jpg", @"Develop Schedule", @"Develop Schedule is the process used to create a schedule by analyzing activity sequences, resource requirements, durations, and schedule constraints for executing the project work.

The key focus of the Develop Schedule process is in deciding when activities happen."),
                new EntityItem("Process", false, "5.11", 16, 16, @"Planning Group", @"Outlining Budget and Expenditure", "Process16.jpg", @"Plan Cost Management", @"Plan Cost Management is the process used to outline the approach and the steps for estimating and management of the costs (direct and indirect) of the project during its entire lifecycle.

The key focus of the Plan Cost Management process is in outlining budget and expenditure."),
                new EntityItem("Process", false, "5.12", 17, 17, @"Planning Group", @"Approximating costs for resources", "Process17.jpg", @"Estimate Costs", @"Estimate Costs is the process used to estimate and ascertain the cost or fund needed to complete the project work.

The key focus of the Estimate Costs process is in approximating costs for resources."),
                new EntityItem("Process", false, "5.13", 18, 18, @"Planning Group", @"Ascertaining funds available for work", "Process18.jpg", @"Determine Budget", @"Determine Budget is the process used to ascertain and establish exactly by calculation of the cost baseline of the project by summing up the costs of each activity.

The key focus of the Determine Budget process is in ascertaining funds available for work."),
                new EntityItem("Process", false, "5.14", 19, 19, @"Planning Group", @"Outlining quality requirements and approaches", "Process19.jpg", @"Plan Quality Management", @"Plan Quality Management is the process used to outline the approach and the steps for managing and ensuring the quality of the project work.

The key focus of the Plan Quality Management process is in outlining quality requirements and approaches."),
                new EntityItem("Process", false, "5.15", 20, 20, @"Planning Group", @"Outlining material and manpower needs", "Process20.jpg", @"Plan Resource Management", @"Plan Resource Management is the process used to outline the approach and the steps for managing the manpower and material resources for the project during its entire lifecycle.

The key focus of the Plan Resource Management process is in outlining material and manpower needs."),
                new EntityItem("Process", false, "5.16", 21, 21, @"Planning Group", @"Figuring out resource types and quantities", "Process21.jpg", @"Estimate Activity Resources", @"Estimate Activity Resources is the process used to estimate and ascertain the resources (manpower and material) needed to complete the project work in terms of types and quantities.

The key focus of the Estimate Activity Resources process is in figuring out resource types and quantities."),
                new EntityItem("Process", false, "5.17", 22, 22, @"Planning Group", @"Outlining an approach to information needs", "Process22.jpg", @"Plan Communications Management", @"Plan Communications Management is the process used to outline the approach and the steps for managing the communications with all stakeholders of the project during its entire lifecycle.

The key focus of the Plan Communications Management process is in outlining an approach to information needs."),
                new EntityItem("Process", false, "5.18", 23, 23, @"Planning Group", @"Outlining responses to risks", "Process23.jpg", @"Plan Risk Management", @"Plan Risk Management is the process used to outline the approach and the steps for risk management in the project during its entire lifecycle.

The key focus of the Plan Risk Management process is in outlining responses to risks."),
                new EntityItem("Process", false, "5.19", 24, 24, @"Planning Group", @"Gathering risks and their nature", "Process24.jpg", @"Identify Risks", @"Identify Risks is the process used to identify and record all the identified risks to build the capability to predict or foresee the potential sources and their nature.

The key focus of the Identify Risks process is in gathering risks and their nature."),
                new EntityItem("Process", false, "5.20", 25, 25, @"Planning Group", @"Risk's Qualitative assessment", "Process25.jpg", @"Perform Qualitative Risk Analysis", @"Perform Qualitative Risk Analysis is the process used to allow to focus on the risks which have a higher probability of occurring and/or risks that have a higher impact on the project activities.

The key focus of the Perform Qualitative Risk Analysis process is in risk's qualitative assessment."),
                new EntityItem("Process", false, "5.21", 26, 26, @"Planning Group", @"Risk's Quantitative assessment", "Process26.jpg", @"Perform Quantitative Risk Analysis", @"Perform Quantitative Risk Analysis is the process used to ascertain in the quantitative term the identified risks' impact on the project activities and other risk sources.

The key focus of the Perform Quantitative Risk Analysis process is in risk's quantitative assessment."),
                new EntityItem("Process", false, "5.22", 27, 27, @"Planning Group", @"Outlining response options and actions", "Process27.jpg", @"Plan Risk Responses", @"Plan Risk Responses is the process used to outline the approach and the steps to minimize or eliminate the threats (negative risks) and enhance or increase the opportunities (positive risks) by ranking each risk based on its impact.

The key focus of the Plan Risk Responses process is in outlining response options and actions."),
                new EntityItem("Process", false, "5.23", 28, 28, @"Planning Group", @"Deciding what and how to procure", "Process28.jpg", @"Plan Procurement Management", @"Plan Procurement Management is the process used to decide how to procure, outline the approach, and the steps for managing the procurements in the project.

The key focus of the Plan Procurement Management process is in deciding what and how to procure."),
                new EntityItem("Process", false, "5.24", 29, 29, @"Planning Group", @"Capturing the expectations of stakeholders", "Process29.jpg", @"Plan Stakeholder Engagement", @"Plan Stakeholder Engagement is the process used to outline the approach and the steps for engagement of the project stakeholders based on their involvement and influence on the project.

The key focus of the Plan Stakeholder Engagement process is in capturing the expectations of stakeholders."),
                new EntityItem("Process", false, "6.1", 30, 30, @"Executing Group", @"Leading and performing the work", "Process30.jpg", @"Direct and Manage Project Work", @"Direct and Manage Project Work is the process used to provide the necessary direction and management capability to execute the project and continuously provide course correction and changes as and when required formally.

The key focus of the Direct and Manage Project Work process is in leading and performing the work."),
                new EntityItem("Process", false, "6.2", 31, 31, @"Executing Group", @"Leveraging existing, harvesting new knowledge", "Process31.jpg", @"Manage Project Knowledge", @"Manage Project Knowledge is the process used to use existing organizations' knowledge in the current projects and harvest new knowledge obtained from them to populate organizations' knowledge base for future projects.

The key focus of the Manage Project Knowledge process is in leveraging existing, harvesting new knowledge."),
                new EntityItem("Process", false, "6.3", 32, 32, @"Executing Group", @"Ensuring quality output", "Process32.jpg", @"Manage Quality", @"Manage Quality is the process used to enable and assist in the enhancement of the overall quality of the project activities as per the quality standards.

The key focus of the Manage Quality process is in ensuring quality output."),
                new EntityItem("Process", false, "6.4", 33, 33, @"Executing Group", @"Obtaining skilled human and material resources", "Process33.jpg", @"Acquire Resources", @"Acquire Resources is the process used to perform the acquisition of material resources and the selection of the team members.

The key focus of the Acquire Resources process is in obtaining skilled human and material resources."),
                new EntityItem("Process", false, "6.5", 34, 34, @"Executing Group", @"Building a team to perform", "Process34.jpg", @"Develop Team", @"Develop Team is the process used to enhance the competence of team members and improve the motivation level to reduce attrition to optimize the performance of the project.

The key focus of the Develop Team process is in building a team to perform."),
                new EntityItem("Process", false, "6.6", 35, 35, @"Executing Group", @"Motivating and solving problems", "Process35.jpg", @"Manage Team", @"Manage Team is the process used to manage the team spirit, and work culture, provide feedback, address issues, resolve conflicts and track the performance of the team.

The key focus of the Manage Team process is in motivating and solving problems."),
                new EntityItem("Process", false, "6.7", 36, 36, @"Executing Group", @"Handling information dissemination", "Process36.jpg", @"Manage Communications", @"Manage Communications is the process used to manage and optimize communications with the various stakeholders by collecting, storing, and sharing project information.

The key focus of the Manage Communications process is in handling information dissemination."),
                new EntityItem("Process", false, "6.8", 37, 37, @"Executing Group", @"Minimizing threats and maximizing opportunities", "Process37.jpg", @"Implement Risk Responses", @"Implement Risk Responses is the process used to implement a response to various risks and improve the efficiency of the response during the project.

The key focus of the Implement Risk Responses process is in minimizing threats and maximizing opportunities."),
                new EntityItem("Process", false, "6.9", 38, 38, @"Executing Group", @"Finalizing seller and contract", "Process38.jpg", @"Conduct Procurements", @"Conduct Procurements is the process used to obtain the response from the potential sellers, perform bidder evaluation, and finally select the seller.

The key focus of the Conduct Procurements process is in finalizing seller and contract."),
                new EntityItem("Process", false, "6.10", 39, 39, @"Executing Group", @"Engaging and ensuring stakeholder's participation", "Process39.jpg", @"Manage Stakeholder Engagement", @"Manage Stakeholder Engagement is the process used to enhance positive support and contribution from the stakeholders, which in turn improves the desired success in achieving the project objectives, thereby avoiding conflicts.

The key focus of the Manage Stakeholder Engagement process is in engaging and ensuring stakeholder's participation."),
                new EntityItem("Process", false, "7.1", 40, 40, @"Monitoring and Controlling Group", @"Observing, checking, and reporting progress", "Process40.jpg", @"Monitor and Control Project Work", @"Monitor and Control Project Work is the process used to monitor the progress continuously and enable controls to deliver the expected performance and outcome as outlined in the project management plan.

The key focus of the Monitor and Control Project Work process is in observing, checking, and reporting progress."),
                new EntityItem("Process", false, "7.2", 41, 41, @"Monitoring and Controlling Group", @"Reviewing, approving, and managing changes", "Process41.jpg", @"Perform Integrated Change Control", @"Perform Integrated Change Control is the process used to allow formally approved changes in an integrated manner while considering its impacts on other aspects of the project to avoid any negative consequences on the project objectives.

The key focus of the Perform Integrated Change Control process is in reviewing, approving, and managing changes."),
                new EntityItem("Process", false, "7.3", 42, 42, @"Monitoring and Controlling Group", @"Accepting deliverables formally", "Process42.jpg", @"Validate Scope", @"Validate Scope is the process used to validate the final product, service, or result by validating each deliverable through a structured and objective acceptance process with the customer.

The key focus of the Validate Scope process is in accepting deliverables formally."),
                new EntityItem("Process", false, "7.4", 43, 43, @"Monitoring and Controlling Group", @"Administering the project and product scope", "Process43.jpg", @"Control Scope", @"Control Scope is the process used to ensure the baseline for the scope is retained and managed during the execution of the project.

The key focus of the Control Scope process is in administering the project and product scope."),
                new EntityItem("Process", false, "7.5", 44, 44, @"Monitoring and Controlling Group", @"Administering how activities happen", "Process44.jpg", @"Control Schedule", @"Control Schedule is the process used to identify and acknowledge the schedule variances from the baseline schedule plan and address them by taking appropriate measures to control them.

The key focus of the Control Schedule process is in administering how activities happen."),
                new EntityItem("Process", false, "7.6", 45, 45, @"Monitoring and Controlling Group", @"Administering against cost baseline", "Process45.jpg", @"Control Costs", @"Control Costs is the process used to identify and acknowledge the cost variances from the baseline cost plan and address them by taking appropriate measures to control them.

The key focus of the Control Costs process is in administering against cost baseline."),
                new EntityItem("Process", false, "7.7", 46, 46, @"Monitoring and Controlling Group", @"Administering output quality", "Process46.jpg", @"Control Quality", @"Control Quality is the process used to identify and acknowledge the quality variances from the quality standards and address them by taking appropriate measures to control them.

The key focus of the Control Quality process is in administering output quality."),
                new EntityItem("Process", false, "7.8", 47, 47, @"Monitoring and Controlling Group", @"Administering planned human and physical resources", "Process47.jpg", @"Control Resources", @"Control Resources is the process used to monitor resource utilization against the plan and take corrective actions when required to alter, reduce or increase the time for the needed resource(s).

The key focus of the Control Resources process is in administering planned human and physical resources."),
                new EntityItem("Process", false, "7.9", 48, 48, @"Monitoring and Controlling Group", @"Ensuring effective and efficient communication", "Process48.jpg", @"Monitor Communications", @"Monitor Communications is the process used to ensure the information flow to all the relevant stakeholders as per their needs during the project.

The key focus of the Monitor Communications process is in ensuring effective and efficient communication."),
                new EntityItem("Process", false, "7.10", 49, 49, @"Monitoring and Controlling Group", @"Observing response effectiveness, identifying new/secondary risks", "Process49.jpg", @"Monitor Risks", @"Monitor Risks is the process used to monitor the implementation of the risk response and determine ways to decrease or eliminate threats and/or increase or enhance the opportunities and their impacts while identifying new risks.

The key focus of the Monitor Risks process is in observing response effectiveness, identifying new/secondary risks."),
                new EntityItem("Process", false, "7.11", 50, 50, @"Monitoring and Controlling Group", @"Administering seller and buyer to contract terms", "Process50.jpg", @"Control Procurements", @"Control Procurements is the process used to monitor the expected performance level of the procurement on both seller's and buyer's side, control contract changes, and closure.

The key focus of the Control Procurements process is in administering seller and buyer to contract terms."),
                new EntityItem("Process", false, "7.12", 51, 51, @"Monitoring and Controlling Group", @"Tracking and working with stakeholders", "Process51.jpg", @"Monitor Stakeholder Engagement", @"Monitor Stakeholder Engagement is the process used to monitor the engagement and relationship of various stakeholders and adopt strategies as and when needed.

The key focus of the Monitor Stakeholder Engagement process is in tracking and working with stakeholders."),
                new EntityItem("Process", false, "8.1", 52, 52, @"Closing Group", @"Controlling the end of the project or phase", "Process52.jpg", @"Close Project or Phase", @"Close Project or Phase is the process used to formally close the project or phase and also release the resources to be used for other projects or phases.

The key focus of the Close Project or Phase process is in controlling the end of the project or phase.")
            });
        }
    }
}
