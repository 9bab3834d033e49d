using System;
using System.Collections.Generic;
using System.Linq;

namespace PMP_Exam_Mentor.Models
{
    /// <summary>
    /// One card: the name of a term, formula or framework on the front and what it is on the back.
    /// </summary>
    public class FlashCardItem
    {
        public string FlashCardQuestion { get; set; }
        public string FlashCardAnswer { get; set; }

        public FlashCardItem(string flashCardQuestion, string flashCardAnswer)
        {
            FlashCardQuestion = flashCardQuestion;
            FlashCardAnswer = flashCardAnswer;
        }
    }

    /// <summary>
    /// The cards are made from the glossary, formula and framework lists of the app.
    /// </summary>
    public class FlashcardCollection : List<FlashCardItem>
    {
        public FlashcardCollection()
        {
            foreach (EntityCollection collection in new EntityCollection[] { new TermCollection(), new FormulaCollection(), new FrameworkCollection() })
                AddRange(collection.Select(item => new FlashCardItem(item.EntityTitle, item.EntitySubtitle)));
        }

        /// <summary>
        /// Draws count distinct cards at random.
        /// </summary>
        public List<FlashCardItem> GetMultipleFlashCards(int count)
        {
            Random random = new Random();
            return this.OrderBy(card => random.Next()).Take(count).ToList();
        }
    }
}
