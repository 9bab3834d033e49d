/*
 * Holds a pool of question items, filled at construction from the bronze, silver and gold banks,
 * and builds question sets from that pool for exercises, assessments, drills, quizzes, tests,
 * exams, results and Q&A sessions. LoadQuestionsByEntityType branches on the entity's type and
 * then filters by domain, process group, question type, PDU id or level, draws items at random,
 * shuffles them and numbers them from 1. The selected lists hold the same item objects as the
 * pool, so renumbering changes the items in the pool as well.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace PMP_Exam_Mentor.Models
{
    public partial class QuestionCollection : List<QuestionItem>
    {
        /// <summary>
        /// A null grade keeps every bank question; any other value keeps only the questions whose
        /// Grade equals it exactly.
        /// </summary>
        public QuestionCollection(string grade = null)
        {
            FillList(grade);
        }

        /// <summary>
        /// Keeps the bank's questions of the grade, or all of them for a null grade.
        /// </summary>
        private void FillList(string grade)
        {
            // The banks are joined in bronze, silver, gold order, and that order is kept in the
            // pool.
            var bank = BronzeQuestions().Concat(SilverQuestions()).Concat(GoldQuestions());
            AddRange(grade == null ? bank : bank.Where(question => question.Grade == grade));
        }

        /// <summary>
        /// Each name filters on one field: the three domains on QuestionGroup, the five process
        /// groups on QuestionEntity, and the question types on QuestionType. An unrecognised name
        /// gives null.
        /// </summary>
        public List<QuestionItem> GetAllQuestionsOfEntity(string entityType)
        {
            switch (entityType)
            {
                case "All Domain":
                case "All Group":
                case "All Question Type":
                    // This returns the pool itself, not a copy, so any change a caller makes to
                    // the list or its items also changes the pool.
                    return this;
                case "People":
                case "Process":
                case "Business Environment":
                    return FindAll(item => item.QuestionGroup == entityType);
                case "Initiating":
                case "Planning":
                case "Executing":
                case "Monitoring and Controlling":
                case "Closing":
                    return FindAll(item => item.QuestionEntity == entityType);
                case "ActivityBenefit":
                case "AreaGroup":
                case "DataFlow":
                case "Definition":
                case "Definition7":
                case "Formula":
                case "Interpretation":
                case "ITTO":
                case "OTTI":
                case "PDM":
                case "PDU":
                case "Situation":
                case "SubTerm":
                case "Task":
                case "Term":
                case "Types":
                    return FindAll(item => item.QuestionType == entityType);
                default:
                    return null;
            }
        }

        /// <summary>
        /// A new set is built only when the given list is null or empty; a non-empty list comes
        /// back unchanged, as a saved session would. An EntityType that matches no branch returns
        /// the input as it was.
        /// </summary>
        public List<QuestionItem> LoadQuestionsByEntityType(List<QuestionItem> questions, EntityItem entityItem)
        {
            if (questions == null || !questions.Any())
            {
                if (entityItem.EntityType.Equals("Exercise"))
                {
                    // Select up to 20 questions of the PDU randomly
                    questions = GetMultipleQuestionsByPDUID(entityItem.EntityAbbreviation, 20);
                    // Reassign question number from 1 to 20
                    questions = ReassignQuestionNumber(questions);
                }
                else if (entityItem.EntityType.Equals("Assessment"))
                {
                    // Select up to 10 questions of the PDU randomly
                    questions = GetMultipleQuestionsByPDUID(entityItem.EntityAbbreviation, 10);
                    // Reassign question numbers starting from 1
                    questions = ReassignQuestionNumber(questions);
                }
                else if (entityItem.EntityType.Equals("Drill"))
                {
                    // The entity's detail count is used as the level, so a drill takes every
                    // question at that level, with no limit on the count.
                    questions = GetMultipleQuestionsOfEntityByLevel(entityItem.EntityTitle, (int)entityItem.EntityDetailCount);
                    // Shuffle questions
                    questions = ShuffleQuestions(questions);
                    // Reassign question numbers starting from 1
                    questions = ReassignQuestionNumber(questions);
                }
                else if (entityItem.EntityType.Equals("Quiz"))
                {
                    // Select 20 questions per quiz randomly
                    questions = GetMultipleQuestionsOfEntity(entityItem.EntityTitle, 20);
                    // Reassign question number from 1 to 20
                    questions = ReassignQuestionNumber(questions);
                }
                else if (entityItem.EntityType.Equals("Test"))
                {
                    // Select 20 questions per test randomly
                    questions = GetMultipleQuestionsOfEntity(entityItem.EntityTitle, 20);
                    // Reassign question number from 1 to 20
                    questions = ReassignQuestionNumber(questions);
                }
                else if (entityItem.EntityType.Equals("Exam"))
                {
                    // A title that matches none of the three exam parts gives an empty list.
                    questions = new List<QuestionItem>();
                    if (entityItem.EntityTitle.Equals("Part 1 Exam"))
                    {
                        // 25 + 30 + 5 gives 60 questions, drawn by domain.
                        questions.AddRange(GetMultipleQuestionsOfEntity("People", 25));
                        questions.AddRange(GetMultipleQuestionsOfEntity("Process", 30));
                        questions.AddRange(GetMultipleQuestionsOfEntity("Business Environment", 5));
                    }
                    else if (entityItem.EntityTitle.Equals("Part 1 and 2 Exam"))
                    {
                        // 50 + 60 + 10 gives 120 questions.
                        questions.AddRange(GetMultipleQuestionsOfEntity("People", 50));
                        questions.AddRange(GetMultipleQuestionsOfEntity("Process", 60));
                        questions.AddRange(GetMultipleQuestionsOfEntity("Business Environment", 10));
                    }
                    else if (entityItem.EntityTitle.Equals("Part 1, 2 and 3 Exam"))
                    {
                        // 76 + 90 + 14 gives 180 questions.
                        questions.AddRange(GetMultipleQuestionsOfEntity("People", 76));
                        questions.AddRange(GetMultipleQuestionsOfEntity("Process", 90));
                        questions.AddRange(GetMultipleQuestionsOfEntity("Business Environment", 14));
                    }
                    // Shuffle questions
                    questions = ShuffleQuestions(questions);
                    // Reassign question numbers starting from 1
                    questions = ReassignQuestionNumber(questions);
                }
                else if (entityItem.EntityType.Equals("Result"))
                {
                    // Load questions from JSON string
                    questions = JsonConvert.DeserializeObject<List<QuestionItem>>(entityItem.EntityDescription);
                }
                else if (entityItem.EntityType.Equals("QA"))
                {
                    // Q&A returns every match without shuffling. For the "All ..." titles this is
                    // the pool itself, so the pool is renumbered in its own order.
                    questions = GetAllQuestionsOfEntity(entityItem.EntityTitle);
                    // Reassign question numbers starting from 1
                    questions = ReassignQuestionNumber(questions);
                }
            }
            return questions;
        }

        /// <summary>
        /// Gets the multiple questions of entity.
        /// </summary>
        /// <returns>The multiple questions of entity.</returns>
        private List<QuestionItem> GetMultipleQuestionsOfEntity(string entityType, int count)
        {
            // The collection of questions
            List<QuestionItem> collection = new List<QuestionItem>();
            // The draw pool is the full match for the entity name. Items that share a non-empty
            // RepeatID count as one question, and at most one of them is drawn.
            List<QuestionItem> entityQuestions = GetAllQuestionsOfEntity(entityType);
            // Stop Repeating
            List<string> takenRepeatIDs = new List<string>();
            // Get the random numbers
            Random random = new Random();
            // Draws at random until the set holds count distinct items, or no item is left that
            // may be taken; a picked item is skipped when it is already in the set or when its
            // RepeatID matches one taken earlier.
            while (collection.Count < count && entityQuestions.Any(item => !collection.Contains(item) && !takenRepeatIDs.Contains(item.RepeatID)))
            {
                // The index covers the whole pool, including items already taken, so a draw can
                // miss and be repeated. The loop condition ends the loop once nothing eligible is
                // left, so asking for 20 items from 15 eligible ones returns 15.
                int index = random.Next(0, entityQuestions.Count);
                // The random item
                var item = entityQuestions.ElementAt(index);
                if (!collection.Contains(item) && !takenRepeatIDs.Contains(item.RepeatID))
                {
                    // Items with an empty or null RepeatID never block other items, because only
                    // non-empty ids are recorded.
                    if (!string.IsNullOrEmpty(item.RepeatID))
                    {
                        takenRepeatIDs.Add(item.RepeatID);
                    }
                    // Add to list
                    collection.Add(item);
                }
            }
            return collection;
        }

        /// <summary>
        /// A domain name filters on DomainLevel, and any other name filters on GroupLevel. For
        /// example, "People" at level 2 keeps the People questions whose DomainLevel is 2.
        /// </summary>
        private List<QuestionItem> GetMultipleQuestionsOfEntityByLevel(string entityType, int level = 0)
        {
            List<QuestionItem> collection = GetAllQuestionsOfEntity(entityType);
            if (IsGroup(entityType))
            {
                collection = collection.Where(q => q.DomainLevel == level).ToList();
            }
            else
            {
                collection = collection.Where(q => q.GroupLevel == level).ToList();
            }
            return collection;
        }

        private List<QuestionItem> GetMultipleQuestionsByPDUID(string pduID, int count)
        {
            // Matching on PDUID is exact. Shuffling before Take gives a random subset, and when
            // fewer than count match, all of them are returned.
            List<QuestionItem> collection = FindAll(q => q.PDUID == pduID);
            // Shuffle all questions
            collection = ShuffleQuestions(collection);
            // Take a number of question
            return collection.Take(count).ToList();
        }

        /// <summary>
        /// Reassigns the question number.
        /// </summary>
        /// <returns>The questions.</returns>
        /// <param name="questions">Questions.</param>
        private List<QuestionItem> ReassignQuestionNumber(List<QuestionItem> questions)
        {
            // Numbers run from 1 to Count. They are written into the shared item objects, so the
            // numbering from the latest selection stays on those items.
            for (int i = 0; i < questions.Count; i++)
            {
                questions[i].QuestionNumber = (i + 1);
            }
            return questions;
        }

        /// <summary>
        /// Shuffles the questions.
        /// </summary>
        /// <returns>The questions.</returns>
        /// <param name="questions">Questions.</param>
        private List<QuestionItem> ShuffleQuestions(List<QuestionItem> questions)
        {
            // This is an in-place Fisher–Yates shuffle, and the same list instance is returned.
            // Lists of zero or one item are left unchanged.
            Random random = new Random();
            int n = questions.Count;
            while (n > 1)
            {
                n--;
                // k can equal n, so an element may keep its place; this is needed for every
                // ordering to be equally likely.
                int k = random.Next(n + 1);
                var value = questions[k];
                questions[k] = questions[n];
                questions[n] = value;
            }
            return questions;
        }

        /// <summary>
        /// These are the same three domain names that GetAllQuestionsOfEntity filters on
        /// QuestionGroup. The drill level filter uses this check to choose DomainLevel over
        /// GroupLevel.
        /// </summary>
        public static bool IsGroup(string entityType)
        {
            if (entityType == "People" || entityType == "Process" || entityType == "Business Environment")
            {
                return true;
            }
            return false;
        }
    }
}
