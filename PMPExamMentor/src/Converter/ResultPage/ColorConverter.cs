using System;
using System.Globalization;
using Xamarin.Forms;

using PMP_Exam_Mentor.Models;

namespace PMP_Exam_Mentor.Converter.ResultPage {
    /// <summary>
    /// Colours a result row green when the user's answer is the right one, red otherwise.
    /// </summary>
    public class ColorConverter : IValueConverter {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            var question = value as QuestionItem;
            return question != null && question.Answer.Equals(question.UserAnswer) ? Color.Green : Color.Red;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => null;
    }
}
