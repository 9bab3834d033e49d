using System;
using System.Globalization;
using Xamarin.Forms;

using PMP_Exam_Mentor.Models;

namespace PMP_Exam_Mentor.Converter.ResultPage {
    /// <summary>
    /// Shows the option the user chose in a result row, or that the question was not answered.
    /// </summary>
    public class UserAnswerConverter : IValueConverter {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            var question = value as QuestionItem;
            return question == null ? null : "Your Answer: " + AnswerConverter.Option(question, question.UserAnswer);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => null;
    }
}
