using System;
using System.Globalization;
using Xamarin.Forms;

namespace PMP_Exam_Mentor.Converter.DetailPage {
    /// <summary>
    /// Maps the page's PopupPage flag to the chevron's visibility: a popup entry opens no further
    /// links, so its rows show no chevron.
    /// </summary>
    public class VisibilityConverter : IValueConverter {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !(value is bool popupPage && popupPage);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => null;
    }
}
