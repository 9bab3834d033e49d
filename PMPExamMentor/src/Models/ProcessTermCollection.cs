/*
 * Builds an in-memory join between project management processes and glossary terms, then answers
 * lookups from one side of that join. The parameterless constructor walks the static processTerms
 * table, resolves each process through ProcessCollection and each semicolon-separated name through
 * TermCollection, and adds one ProcessTermItem per pairing. GetData filters and sorts those items
 * for a single process or a single term. ListByEntityType groups GetData's result into titled
 * sub-collections of the same class, built with the title-only constructor so that they start
 * empty. A caller builds a filled collection first and then queries that instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PMP_Exam_Mentor.Models
{

    public partial class ProcessTermCollection : List<ProcessTermItem>
    {
        /// <summary>
        /// Only the title-only constructor sets this, so a collection filled from the table keeps a
        /// null Title. ListByEntityType matches groups by comparing this value to a heading or
        /// usage string.
        /// </summary>
        public string Title { get; private set; }

        /// <summary>
        /// Each call rebuilds the whole join, with a fresh ProcessCollection and TermCollection
        /// inside FillList, so every filled instance owns its own items.
        /// </summary>
        public ProcessTermCollection()
        {
            // Runs FillList only from this constructor. Group collections made through the titled
            // constructor therefore never pull in the table.
            FillList();
        }

        /// <summary>
        /// Creates an empty, titled list that ListByEntityType uses as a group bucket. No items are
        /// loaded here.
        /// </summary>
        public ProcessTermCollection(string title)
        {
            // The title stays fixed after this point because the setter is private. A group's key
            // therefore cannot change once the group exists.
            Title = title;
        }

        /// <summary>
        /// Filters this collection for one entity and sorts the matches. entityType is compared
        /// with string.Equals, which is ordinal and case-sensitive, so only "Process" and "Term"
        /// exactly select a query. When nothing matches, the result is an empty list.
        /// </summary>
        public List<ProcessTermItem> GetData(string entityType, int entityNumber)
        {
            // "Process" mode keeps the items whose ProcessNumber equals entityNumber. For process
            // 4, for example, that is four inputs, four tools and techniques, and two outputs, ten
            // items in all.
            if (entityType.Equals("Process"))
            {
                 // Sorts by InputsOutputsOrder and then by TermOrder, so the inputs come first,
                 // then tools, then outputs. Within each list, names keep the position they had in
                 // the table.
                 return ((from item in this
                          where item.ProcessNumber == entityNumber
                            orderby item.InputsOutputsOrder, item.TermOrder
                          select item).ToList());
            } 
            else if (entityType.Equals("Term"))
            {
                // "Term" mode keeps every item for one term across all processes. Items are sorted
                // by InputsOutputsOrder and then by ProcessNumber, so a term such as "Expert
                // Judgment" is listed by role first and then by ascending process number.
                return ((from item in this
                         where item.TermNumber == entityNumber
                         orderby item.InputsOutputsOrder, item.ProcessNumber
                         select item).ToList());
            }
            // Any other entityType, including a different letter case, returns null instead of a
            // list.
            return null;
        }

        /// <summary>
        /// Splits GetData's result into sub-collections, each titled by a role string shared by its
        /// items. Groups are created in the order their titles first appear in the sorted data, and
        /// items inside each group keep that sorted order. The entityType must be "Process" or
        /// "Term", because the loop below iterates GetData's return value directly.
        /// </summary>
        public List<ProcessTermCollection> ListByEntityType(string entityType, int entityNumber)
        {
            // Holds the groups found so far. The number of distinct role strings is small, so the
            // linear FirstOrDefault lookups below stay cheap.
            List<ProcessTermCollection> groups = new List<ProcessTermCollection>();
            // Each item is taken in GetData's order, which decides both the order of the groups
            // and the order within each group.
            foreach (ProcessTermItem item in GetData(entityType, entityNumber))
            {
                // Starts each pass unassigned, so a null after the lookup means no group with this
                // title exists yet.
                ProcessTermCollection group = null;
                // Process views group by the InputsOutputs value, while term views group by
                // UsedIn. The two branches here and below must pick the same key, or lookups would
                // miss groups they had created.
                if (entityType.Equals("Process"))
                {
                    // Compares strings by value with ==, so every item with the same InputsOutputs
                    // text lands in one group.
                    group = groups.FirstOrDefault(g => g.Title == item.InputsOutputs);
                } else if (entityType.Equals("Term"))
                {
                    // Term views key on UsedIn, grouping one term's appearances by the role it
                    // plays across processes.
                    group = groups.FirstOrDefault(g => g.Title == item.UsedIn);
                }
                // The first item carrying a new title opens a group. Later items with that title
                // fall through to the else branch.
                if (group == null)
                {
                    // Repeats the entityType test so that the new group's title is the same key
                    // the lookup above compared against.
                    if (entityType.Equals("Process"))
                    {
                        // Titles the new process group with the item's InputsOutputs value. The
                        // titled constructor skips FillList, so the group starts empty.
                        group = new ProcessTermCollection(item.InputsOutputs);
                    } else if (entityType.Equals("Term"))
                    {
                        // Titles the new term group with the item's UsedIn value.
                        group = new ProcessTermCollection(item.UsedIn);
                    }
                    // The item that opened the group goes in first, keeping it at the head of that
                    // group.
                    group.Add(item);
                    // Registering the group is what lets FirstOrDefault find it for later items
                    // with the same title.
                    groups.Add(group);
                }
                else
                {
                    // Appends to an existing group, keeping the relative order from GetData.
                    group.Add(item);
                }
            }
            // Returns an empty list when GetData found nothing for that entity number.
            return groups;
        }

        /// <summary>
        /// Joins every process to the glossary terms of its inputs, tools and techniques, and
        /// outputs, from the table below; the names and descriptions come from ProcessCollection
        /// and TermCollection.
        /// </summary>
        private void FillList()
        {
            // Looks up process details such as the abbreviation, group header, image and title by
            // number from the processTerms rows.
            var processes = new ProcessCollection();
            // Supplies the title, number and subtitle stored with each pairing. Every name in the
            // table must match a title here.
            var terms = new TermCollection();
            // Indexed by each row's list position: 0 for inputs, 1 for tools and techniques, 2 for
            // outputs. A row with more than three lists would overrun this array.
            string[] headings = { "Inputs", "Tools & Techniques", "Outputs" };
            // Parallel to headings at the same index, giving the term-side wording of each role.
            // For example, index 0 pairs "Inputs" with "Input to".
            string[] usedIn = { "Input to", "Tool & Technique in", "Output of" };

            // Deconstructs each tuple row into its process number, knowledge area number, area
            // name, and the array of three semicolon-separated lists.
            foreach (var (processNumber, areaNumber, areaName, itto) in processTerms)
            {
                // Fetches the process once per row, so its fields are shared by every item that
                // row produces.
                EntityItem process = processes.GetItemByEntityNumber(processNumber);
                // order is the list index, 0 to 2. Plus one, it becomes the item's
                // InputsOutputsOrder, which GetData sorts on first.
                for (int order = 0; order < itto.Length; order++)
                {
                    // Splits on semicolons only, so a name containing commas, such as "Final
                    // Product, Service, or Result Transition", stays one name. Every piece after
                    // the first keeps a leading space until the Trim below.
                    string[] names = itto[order].Split(';');
                    // i + 1 gives each name's position within its own list, so numbering restarts
                    // at 1 for inputs, tools and outputs alike.
                    for (int i = 0; i < names.Length; i++)
                    {
                        // First throws InvalidOperationException when no term title equals the
                        // trimmed name exactly, including letter case, so one mistyped name stops
                        // construction of the whole collection. A name listed twice in one list
                        // would produce two items.
                        EntityItem term = terms.First(t => t.EntityTitle == names[i].Trim());
                        // Passes order + 1 and i + 1 as the two ordering numbers, the heading and
                        // usage strings for this list, and an image name formed from the heading.
                        // For example, "Tools & Techniques" becomes "Tools & Techniques.png". The
                        // leading false is a fixed constant for every item.
                        Add(new ProcessTermItem(false, process.EntityAbbreviation, processNumber, areaNumber, areaName, process.EntityGroupHeader,
                            process.EntityImage, process.EntityTitle, i + 1, order + 1, headings[order], usedIn[order],
                            headings[order] + ".png", term.EntityTitle, term.EntityNumber, term.EntitySubtitle));
                    }
                }
            }
        }

        /// <summary>
        /// Process number (as ProcessCollection numbers them, 4 to 52), knowledge area number and
        /// name, then the glossary titles of its inputs, tools and techniques, and outputs, each
        /// list separated by semicolons.
        /// </summary>
        private static readonly (int, int, string, string[])[] processTerms =
        {
            (4, 4, "Project Integration Management", new[] { "Business Documents; Agreements; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Data Gathering; Interpersonal and Team Skills; Meetings", "Project Charter; Assumption Log" }),
            (5, 13, "Project Stakeholder Management", new[] { "Project Charter; Business Documents; Project Management Plan; Project Documents; Agreements; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Data Gathering; Data Analysis; Data Representation; Meetings", "Stakeholder Register; Change Requests; Project Management Plan Updates; Project Documents Updates" }),
            (6, 4, "Project Integration Management", new[] { "Project Charter; Outputs from Other Processes; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Data Gathering; Interpersonal and Team Skills; Meetings", "Project Management Plan" }),
            (7, 5, "Project Scope Management", new[] { "Project Charter; Project Management Plan; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Data Analysis; Meetings", "Scope Management Plan; Requirements Management Plan" }),
            (8, 5, "Project Scope Management", new[] { "Project Charter; Project Management Plan; Project Documents; Business Documents; Agreements; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Data Gathering; Data Analysis; Decision Making; Data Representation; Interpersonal and Team Skills; Context Diagram; Prototypes", "Requirements Documentation; Requirements Traceability Matrix" }),
            (9, 5, "Project Scope Management", new[] { "Project Charter; Project Management Plan; Project Documents; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Data Analysis; Decision Making; Interpersonal and Team Skills; Product Analysis", "Project Scope Statement; Project Documents Updates" }),
            (10, 5, "Project Scope Management", new[] { "Project Management Plan; Project Documents; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Decomposition", "Scope Baseline; Project Documents Updates" }),
            (11, 6, "Project Schedule Management", new[] { "Project Charter; Project Management Plan; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Data Analysis; Meetings", "Schedule Management Plan" }),
            (12, 6, "Project Schedule Management", new[] { "Project Management Plan; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Decomposition; Rolling Wave Planning; Meetings", "Activity List; Activity Attributes; Milestone List; Change Requests; Project Management Plan Updates" }),
            (13, 6, "Project Schedule Management", new[] { "Project Management Plan; Project Documents; Enterprise Environmental Factors; Organizational Process Assets", "Precedence Diagramming Method; Dependency Determination and Integration; Leads and Lags; Project Management Information System", "Project Schedule Network Diagrams; Project Documents Updates" }),
            (14, 6, "Project Schedule Management", new[] { "Project Management Plan; Project Documents; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Analogous Estimating; Parametric Estimating; Three-Point Estimating; Bottom-Up Estimating; Data Analysis; Decision Making; Meetings", "Duration Estimates; Basis of Estimates; Project Documents Updates" }),
            (15, 6, "Project Schedule Management", new[] { "Project Management Plan; Project Documents; Agreements; Enterprise Environmental Factors; Organizational Process Assets", "Schedule Network Analysis; Critical Path Method; Resource Optimization; Data Analysis; Leads and Lags; Schedule Compression; Project Management Information System; Agile Release Planning", "Schedule Baseline; Project Schedule; Schedule Data; Project Calendars; Change Requests; Project Management Plan Updates; Project Documents Updates" }),
            (16, 7, "Project Cost Management", new[] { "Project Charter; Project Management Plan; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Data Analysis; Meetings", "Cost Management Plan" }),
            (17, 7, "Project Cost Management", new[] { "Project Management Plan; Project Documents; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Analogous Estimating; Parametric Estimating; Bottom-Up Estimating; Three-Point Estimating; Data Analysis; Project Management Information System; Decision Making", "Cost Estimates; Basis of Estimates; Project Documents Updates" }),
            (18, 7, "Project Cost Management", new[] { "Project Management Plan; Project Documents; Business Documents; Agreements; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Cost Aggregation; Data Analysis; Historical Information Review; Funding Limit Reconciliation; Financing", "Cost Baseline; Project Funding Requirements; Project Documents Updates" }),
            (19, 8, "Project Quality Management", new[] { "Project Charter; Project Management Plan; Project Documents; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Data Gathering; Data Analysis; Decision Making; Data Representation; Test and Inspection Planning; Meetings", "Quality Management Plan; Quality Metrics; Project Management Plan Updates; Project Documents Updates" }),
            (20, 9, "Project Resource Management", new[] { "Project Charter; Project Management Plan; Project Documents; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Data Representation; Organizational Theory; Meetings", "Resource Management Plan; Team Charter; Project Documents Updates" }),
            (21, 9, "Project Resource Management", new[] { "Project Management Plan; Project Documents; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Bottom-Up Estimating; Analogous Estimating; Parametric Estimating; Data Analysis; Project Management Information System; Meetings", "Resource Requirements; Basis of Estimates; Resource Breakdown Structure; Project Documents Updates" }),
            (22, 10, "Project Communications Management", new[] { "Project Charter; Project Management Plan; Project Documents; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Communication Requirements Analysis; Communication Technology; Communication Models; Communication Methods; Interpersonal and Team Skills; Data Representation; Meetings", "Communications Management Plan; Project Management Plan Updates; Project Documents Updates" }),
            (23, 11, "Project Risk Management", new[] { "Project Charter; Project Management Plan; Project Documents; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Data Analysis; Meetings", "Risk Management Plan" }),
            (24, 11, "Project Risk Management", new[] { "Project Management Plan; Project Documents; Agreements; Procurement Documentation; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Data Gathering; Data Analysis; Interpersonal and Team Skills; Prompt Lists; Meetings", "Risk Register; Risk Report; Project Documents Updates" }),
            (25, 11, "Project Risk Management", new[] { "Project Management Plan; Project Documents; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Data Gathering; Data Analysis; Interpersonal and Team Skills; Risk Categorization; Data Representation; Meetings", "Project Documents Updates" }),
            (26, 11, "Project Risk Management", new[] { "Project Management Plan; Project Documents; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Data Gathering; Interpersonal and Team Skills; Representations of Uncertainty; Data Analysis", "Project Documents Updates" }),
            (27, 11, "Project Risk Management", new[] { "Project Management Plan; Project Documents; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Data Gathering; Interpersonal and Team Skills; Strategies for Threats; Strategies for Opportunities; Contingent Response Strategies; Strategies for Overall Project Risk; Data Analysis; Decision Making", "Change Requests; Project Management Plan Updates; Project Documents Updates" }),
            (28, 12, "Project Procurement Management", new[] { "Project Charter; Business Documents; Project Management Plan; Project Documents; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Data Gathering; Data Analysis; Source Selection Analysis; Meetings", "Procurement Management Plan; Procurement Strategy; Bid Documents; Procurement Statement of Work; Source Selection Criteria; Make-or-Buy Decisions; Independent Cost Estimates; Change Requests; Project Documents Updates; Organizational Process Assets Updates" }),
            (29, 13, "Project Stakeholder Management", new[] { "Project Charter; Project Management Plan; Project Documents; Agreements; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Data Gathering; Data Analysis; Decision Making; Data Representation; Meetings", "Stakeholder Engagement Plan" }),
            (30, 4, "Project Integration Management", new[] { "Project Management Plan; Project Documents; Approved Change Requests; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Project Management Information System; Meetings", "Deliverables; Work Performance Data; Issue Log; Change Requests; Project Management Plan Updates; Project Documents Updates; Organizational Process Assets Updates" }),
            (31, 4, "Project Integration Management", new[] { "Project Management Plan; Project Documents; Deliverables; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Knowledge Management; Information Management; Interpersonal and Team Skills", "Lessons Learned Register; Project Management Plan Updates; Organizational Process Assets Updates" }),
            (32, 8, "Project Quality Management", new[] { "Project Management Plan; Project Documents; Organizational Process Assets", "Data Gathering; Data Analysis; Decision Making; Data Representation; Audits; Design for X; Problem Solving; Quality Improvement Methods", "Quality Reports; Test and Evaluation Documents; Change Requests; Project Management Plan Updates; Project Documents Updates" }),
            (33, 9, "Project Resource Management", new[] { "Project Management Plan; Project Documents; Enterprise Environmental Factors; Organizational Process Assets", "Decision Making; Interpersonal and Team Skills; Pre-Assignment; Virtual Teams", "Physical Resource Assignments; Project Team Assignments; Resource Calendars; Change Requests; Project Management Plan Updates; Project Documents Updates; Enterprise Environmental Factors Updates; Organizational Process Assets Updates" }),
            (34, 9, "Project Resource Management", new[] { "Project Management Plan; Project Documents; Enterprise Environmental Factors; Organizational Process Assets", "Colocation; Virtual Teams; Communication Technology; Interpersonal and Team Skills; Recognition and Rewards; Training; Individual and Team Assessments; Meetings", "Team Performance Assessments; Change Requests; Project Management Plan Updates; Project Documents Updates; Enterprise Environmental Factors Updates; Organizational Process Assets Updates" }),
            (35, 9, "Project Resource Management", new[] { "Project Management Plan; Project Documents; Work Performance Reports; Team Performance Assessments; Enterprise Environmental Factors; Organizational Process Assets", "Interpersonal and Team Skills; Project Management Information System", "Change Requests; Project Management Plan Updates; Project Documents Updates; Enterprise Environmental Factors Updates" }),
            (36, 10, "Project Communications Management", new[] { "Project Management Plan; Project Documents; Work Performance Reports; Enterprise Environmental Factors; Organizational Process Assets", "Communication Technology; Communication Methods; Communication Skills; Project Management Information System; Project Reporting; Interpersonal and Team Skills; Meetings", "Project Communications; Project Management Plan Updates; Project Documents Updates; Organizational Process Assets Updates" }),
            (37, 11, "Project Risk Management", new[] { "Project Management Plan; Project Documents; Organizational Process Assets", "Expert Judgment; Interpersonal and Team Skills; Project Management Information System", "Change Requests; Project Documents Updates" }),
            (38, 12, "Project Procurement Management", new[] { "Project Management Plan; Project Documents; Procurement Documentation; Seller Proposals; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Advertising; Bidder Conferences; Data Analysis; Interpersonal and Team Skills", "Selected Sellers; Agreements; Change Requests; Project Management Plan Updates; Project Documents Updates; Organizational Process Assets Updates" }),
            (39, 13, "Project Stakeholder Management", new[] { "Project Management Plan; Project Documents; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Communication Skills; Interpersonal and Team Skills; Ground Rules; Meetings", "Change Requests; Project Management Plan Updates; Project Documents Updates" }),
            (40, 4, "Project Integration Management", new[] { "Project Management Plan; Project Documents; Work Performance Information; Agreements; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Data Analysis; Decision Making; Meetings", "Work Performance Reports; Change Requests; Project Management Plan Updates; Project Documents Updates" }),
            (41, 4, "Project Integration Management", new[] { "Project Management Plan; Project Documents; Work Performance Reports; Change Requests; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Change Control Tools; Data Analysis; Decision Making; Meetings", "Approved Change Requests; Project Management Plan Updates; Project Documents Updates" }),
            (42, 5, "Project Scope Management", new[] { "Project Management Plan; Project Documents; Verified Deliverables; Work Performance Data", "Inspection; Decision Making", "Accepted Deliverables; Work Performance Information; Change Requests; Project Documents Updates" }),
            (43, 5, "Project Scope Management", new[] { "Project Management Plan; Project Documents; Work Performance Data; Organizational Process Assets", "Data Analysis", "Work Performance Information; Change Requests; Project Management Plan Updates; Project Documents Updates" }),
            (44, 6, "Project Schedule Management", new[] { "Project Management Plan; Project Documents; Work Performance Data; Organizational Process Assets", "Data Analysis; Critical Path Method; Project Management Information System; Resource Optimization; Leads and Lags; Schedule Compression", "Work Performance Information; Schedule Forecasts; Change Requests; Project Management Plan Updates; Project Documents Updates" }),
            (45, 7, "Project Cost Management", new[] { "Project Management Plan; Project Documents; Project Funding Requirements; Work Performance Data; Organizational Process Assets", "Expert Judgment; Data Analysis; To-Complete Performance Index; Project Management Information System", "Work Performance Information; Cost Forecasts; Change Requests; Project Management Plan Updates; Project Documents Updates" }),
            (46, 8, "Project Quality Management", new[] { "Project Management Plan; Project Documents; Approved Change Requests; Deliverables; Work Performance Data; Enterprise Environmental Factors; Organizational Process Assets", "Data Gathering; Data Analysis; Inspection; Testing/Product Evaluations; Data Representation; Meetings", "Quality Control Measurements; Verified Deliverables; Work Performance Information; Change Requests; Project Management Plan Updates; Project Documents Updates" }),
            (47, 9, "Project Resource Management", new[] { "Project Management Plan; Project Documents; Work Performance Data; Agreements; Organizational Process Assets", "Data Analysis; Problem Solving; Interpersonal and Team Skills; Project Management Information System", "Work Performance Information; Change Requests; Project Management Plan Updates; Project Documents Updates" }),
            (48, 10, "Project Communications Management", new[] { "Project Management Plan; Project Documents; Work Performance Data; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Project Management Information System; Data Representation; Interpersonal and Team Skills; Meetings", "Work Performance Information; Change Requests; Project Management Plan Updates; Project Documents Updates" }),
            (49, 11, "Project Risk Management", new[] { "Project Management Plan; Project Documents; Work Performance Data; Work Performance Reports", "Data Analysis; Audits; Meetings", "Work Performance Information; Change Requests; Project Management Plan Updates; Project Documents Updates; Organizational Process Assets Updates" }),
            (50, 12, "Project Procurement Management", new[] { "Project Management Plan; Project Documents; Agreements; Procurement Documentation; Approved Change Requests; Work Performance Data; Enterprise Environmental Factors; Organizational Process Assets", "Expert Judgment; Claims Administration; Data Analysis; Inspection; Audits", "Closed Procurements; Work Performance Information; Procurement Documentation Updates; Change Requests; Project Management Plan Updates; Project Documents Updates; Organizational Process Assets Updates" }),
            (51, 13, "Project Stakeholder Management", new[] { "Project Management Plan; Project Documents; Work Performance Data; Enterprise Environmental Factors; Organizational Process Assets", "Data Analysis; Decision Making; Data Representation; Communication Skills; Interpersonal and Team Skills; Meetings", "Work Performance Information; Change Requests; Project Management Plan Updates; Project Documents Updates" }),
            (52, 4, "Project Integration Management", new[] { "Project Charter; Project Management Plan; Project Documents; Accepted Deliverables; Business Documents; Agreements; Procurement Documentation; Organizational Process Assets", "Expert Judgment; Data Analysis; Meetings", "Project Documents Updates; Final Product, Service, or Result Transition; Final Report; Organizational Process Assets Updates" })
        };

    }

}
