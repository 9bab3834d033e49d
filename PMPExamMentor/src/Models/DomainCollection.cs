/*
 * Supplies a fixed set of eight project performance domain entries, each built as an EntityItem
 * and handed to the inherited AddRange inside the FillList override. The constructors only forward
 * their arguments to EntityCollection. Nothing in this class calls FillList itself, so when the
 * entries are loaded depends on the base class. All entries share the same leading type label
 * "Domain", the same false flag, the same zero values and the same source text.
 */
using System.Collections.Generic;

namespace PMP_Exam_Mentor.Models
{
    /// <summary>
    /// Adds no fields or state of its own. All storage and list handling comes from
    /// EntityCollection, and this class only contributes the built-in domain data.
    /// </summary>
    public class DomainCollection : EntityCollection
    {
        public DomainCollection() : base() { }

        /// <summary>
        /// Forwards the title unchanged to the base constructor. This class does not check it for
        /// null or empty values.
        /// </summary>
        public DomainCollection(string title) : base(title) { }

        /// <summary>
        /// Passes the caller's list straight to the base constructor. This class neither copies nor
        /// validates it, and does not merge it with the built-in entries here.
        /// </summary>
        public DomainCollection(List<EntityItem> listItems) : base(listItems) { }

        /// <summary>
        /// Each call adds all eight entries again through AddRange. It does not clear or check for
        /// existing items first.
        /// </summary>
        protected override void FillList()
        {
            // The code string, ordinal and image name advance together for each entry: "2.1", 1
            // and "Domain1.jpg" up to "2.8", 8 and "Domain8.jpg". A new domain should continue all
            // three in step. Each description ends with a lead-in sentence closing in a colon.
            AddRange(new List<EntityItem>() {
                new EntityItem("Domain", false, "2.1", 1, 0, "PMBOK Guide - 7th Edition", "Work closely and collaborate with stakeholders", "Domain1.jpg", "Stakeholder Performance Domain", "The performance domain that deals with individuals who are a group of people with an interest or concern in the project.\n\nThe Stakeholder Performance Domain uses the following Models, Methods, and Artifacts:", 0),
                new EntityItem("Domain", false, "2.2", 2, 0, "PMBOK Guide - 7th Edition", "Develop team, monitor interactions and actions, manage conflicts", "Domain2.jpg", "Team Performance Domain", "The performance domain that deals with individuals who are the people responsible for doing the project work to produce the required project deliverables aligned with business objectives and value creation.\n\nThe Team Performance Domain uses the following Models, Methods, and Artifacts:", 0),
                new EntityItem("Domain", false, "2.3", 3, 0, "PMBOK Guide - 7th Edition", "Decide the approach based on tailoring and deliverables", "Domain3.jpg", "Development Approach and Life Cycle Performance Domain", "The performance domain that deals with the approach of the development work and the order of activities throughout the project life cycle.\n\nThe Development Approach and Life Cycle Performance Domain uses the following Models, Methods, and Artifacts:", 0),
                new EntityItem("Domain", false, "2.4", 4, 0, "PMBOK Guide - 7th Edition", "Outline, elaborate, and organize the project activities", "Domain4.jpg", "Planning Performance Domain", "The performance domain that deals with approaches in advance, what needs to be done, when it would be done, how it would be done, and who is going to do it for the delivery of project deliverables and results.\n\nThe Planning Performance Domain uses the following Models, Methods, and Artifacts:", 0),
                new EntityItem("Domain", false, "2.5", 5, 0, "PMBOK Guide - 7th Edition", "Perform work in the optimal and productive manner", "Domain5.jpg", "Project Work Performance Domain", "The performance domain that deals with the processes, frameworks, and work execution along with managing resources both people and physical while inculcating a conducive environment for learning and development.\n\nThe Project Work Performance Domain uses the following Models, Methods, and Artifacts:", 0),
                new EntityItem("Domain", false, "2.6", 6, 0, "PMBOK Guide - 7th Edition", "Deliver the intended project outcome and value", "Domain6.jpg", "Delivery Performance Domain", "The performance domain that deals with the processes to complete the deliverables and fulfill the project's objectives meeting both scope and quality requirements.\n\nThe Delivery Performance Domain uses the following Models, Methods, and Artifacts:", 0),
                new EntityItem("Domain", false, "2.7", 7, 0, "PMBOK Guide - 7th Edition", "Measure and evaluate the status and improve", "Domain7.jpg", "Measurement Performance Domain", "The performance domain that deals with project performance measurement and addresses any deviations by taking appropriate action to meet the required performance level.\n\nThe Measurement Performance Domain uses the following Models, Methods, and Artifacts:", 0),
                new EntityItem("Domain", false, "2.8", 8, 0, "PMBOK Guide - 7th Edition", "Deal with various situations and steer them in the right way", "Domain8.jpg", "Uncertainty Performance Domain", "The performance domain that deals with risk and uncertainty that may have a positive or negative on the project outcomes.\n\nThe Uncertainty Performance Domain uses the following Models, Methods, and Artifacts:", 0)
            });
        }


    }
}
