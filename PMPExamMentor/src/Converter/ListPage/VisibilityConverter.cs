using System;
using System.Globalization;
using Xamarin.Forms;

namespace PMP_Exam_Mentor.Converter.ListPage {
    /// <summary>
    /// Maps the list page's title to whether the coloured box behind an entry's abbreviation shows.
    /// Glossary terms have no abbreviation, so their list has no box.
    /// </summary>
    public class VisibilityConverter : IValueConverter {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !"Glossary".Equals(value);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => null;
    }
}
