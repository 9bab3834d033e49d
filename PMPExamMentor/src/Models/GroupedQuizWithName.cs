/*
 * Holds the quiz question model and two collections derived from EntityCollection. QuestionItem
 * carries one multiple-choice question with its classification, answer, explanation and the user's
 * answer state. QuizCollection fills itself with a fixed list of quiz categories. ResultCollection
 * fills itself from the database singleton. Both collections supply their items through a FillList
 * override and add them with AddRange.
 */
#region Imported Libraries 
using Rg.Plugins.Popup.Pages;
using System;
using System.Collections.Generic;
using Xamarin.Essentials;
using Xamarin.Forms;
#endregion

namespace PMP_Exam_Mentor.Models
{
    /// <summary>
    /// One multiple-choice question: the text, options A to D, the correct answer, its
    /// classification fields and the user's answer state.
    /// </summary>
    public class QuestionItem
    {
        // Public Properties
        public int QuestionNumber { get; set; }
        public int AreaLevel { get; set; }
        public int GroupLevel { get; set; }
        public int DomainLevel { get; set; }
        public string Grade { get; set; }
        public string QuestionEntity { get; set; }
        public string QuestionGroup { get; set; }
        public string QuestionDomain { get; set; }
        public string QuestionType { get; set; }
        public string Question { get; set; }
        public string OptionA { get; set; }
        public string OptionB { get; set; }
        public string OptionC { get; set; }
        public string OptionD { get; set; }
        public string Answer { get; set; }
        public string QID { get; set; }
        public string Explanation { get; set; }
        public string RepeatID { get; set; }
        public string PDUID { get; set; }
        public bool InPaidVersion { get; set; }
        /// <summary>
        /// Star and the two user-answer properties are user state rather than question data, so the
        /// constructor sets them instead of taking them as arguments.
        /// </summary>
        public string Star { get; set; }
        public string UserAnswer { get; set; }
        public string PreviousUserAnswer { get; set; }

        /// <summary>
        /// Stores the given question data, then puts every new question in a fresh state:
        /// unstarred, and with both the current and previous answer set to "Not Answered".
        /// </summary>
        public QuestionItem(int uniqueID, int questionNumber, int areaLevel, int groupLevel, int domainLevel, 
                            string grade, string questionEntity, string questionGroup, string questionDomain, 
                            string questionType, string question, string optionA, string optionB, string optionC, 
                            string optionD, string answer, string qID, string explanation, string repeatID, 
                            string pduID, bool inPaidVersion)
        {
            this.QuestionNumber = questionNumber;
            this.AreaLevel = areaLevel;
            this.GroupLevel = groupLevel;
            this.DomainLevel = domainLevel;
            this.Grade = grade;
            this.QuestionEntity = questionEntity;
            this.QuestionGroup = questionGroup;
            this.QuestionDomain = questionDomain;
            this.QuestionType = questionType;
            this.Question = question;
            this.OptionA = optionA;
            this.OptionB = optionB;
            this.OptionC = optionC;
            this.OptionD = optionD;
            this.Answer = answer;
            this.QID = qID;
            this.Explanation = explanation;
            this.RepeatID = repeatID;
            this.PDUID = pduID;
            this.InPaidVersion = inPaidVersion;
            // A new question starts with the empty star symbol.
            this.Star = "☆";
            // "Not Answered" is the text that marks a question without an answer, for both this
            // attempt and the previous one.
            this.UserAnswer = "Not Answered";
            this.PreviousUserAnswer = "Not Answered";
        }
    }

    /// <summary>
    /// A list of quiz categories whose entries are hard-coded in FillList.
    /// </summary>
    public class QuizCollection : EntityCollection
    {
        public QuizCollection()
            : base()
        { }

        public QuizCollection(string title)
            : base(title)
        { }

        public QuizCollection(List<EntityItem> listItems)
            : base(listItems)
        { }

        /// <summary>
        /// Adds eight fixed categories. Three are labelled "Domain" with level value 1, and five
        /// are labelled "Process Group" with level value 2. Within each label, the id string and
        /// its number count up from 1, so "Planning" is built as "2", 2, 2 and "Closing" as "5", 5,
        /// 2. Each entry gets the same description and a zero long value.
        /// </summary>
        protected override void FillList()
        {
            AddRange(new List<EntityItem>()
           {
                new EntityItem("Quiz", false, "1", 1, 1, "Domain", "", "", "People", "Recurring random questions", 0L),
                new EntityItem("Quiz", false, "2", 2, 1, "Domain", "", "", "Process", "Recurring random questions", 0L),
                new EntityItem("Quiz", false, "3", 3, 1, "Domain", "", "", "Business Environment", "Recurring random questions", 0L),
                new EntityItem("Quiz", false, "1", 1, 2, "Process Group", "", "", "Initiating", "Recurring random questions", 0L),
                new EntityItem("Quiz", false, "2", 2, 2, "Process Group", "", "", "Planning", "Recurring random questions", 0L),
                new EntityItem("Quiz", false, "3", 3, 2, "Process Group", "", "", "Executing", "Recurring random questions", 0L),
                new EntityItem("Quiz", false, "4", 4, 2, "Process Group", "", "", "Monitoring and Controlling", "Recurring random questions", 0L),
                new EntityItem("Quiz", false, "5", 5, 2, "Process Group", "", "", "Closing", "Recurring random questions", 0L),
           });

        }
    }
    
    /// <summary>
    /// A list of stored results whose items come from the database instead of being fixed in code.
    /// </summary>
    public class ResultCollection : EntityCollection
    {
        // Default constructor
        public ResultCollection()
            : base()
        { }

        // Convenience constructor
        public ResultCollection(string title)
            : base(title)
        { }

        // Utility constructor
        public ResultCollection(List<EntityItem> listItems)
            : base(listItems)
        { }

        /// <summary>
        /// Loads every result that the database singleton returns, so the list matches what was
        /// stored at the moment this runs.
        /// </summary>
        protected override void FillList()
        {
            AddRange(Custom.Database.Instance.GetAllResults());
        }
    }
}
