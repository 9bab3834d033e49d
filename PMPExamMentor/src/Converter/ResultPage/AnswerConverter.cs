using System;
using System.Globalization;
using Xamarin.Forms;

using PMP_Exam_Mentor.Models;

namespace PMP_Exam_Mentor.Converter.ResultPage {
    /// <summary>
    /// Shows a result row's correct option: its letter and its text.
    /// </summary>
    public class AnswerConverter : IValueConverter {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            var question = value as QuestionItem;
            return question == null ? null : "Answer: " + Option(question, question.Answer);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => null;

        /// <summary>
        /// "B. text of option B" for the letter B; a value that is no option letter, such as "Not
        /// Answered", is returned as it is.
        /// </summary>
        public static string Option(QuestionItem question, string letter) {
            switch (letter) {
                case "A": return "A. " + question.OptionA;
                case "B": return "B. " + question.OptionB;
                case "C": return "C. " + question.OptionC;
                case "D": return "D. " + question.OptionD;
                default: return letter;
            }
        }
    }
}
