/*
 * Chooses a colour for an entity in the detail view from its EntityType, looking the colour up by
 * key in the application-wide resource dictionary and falling back to the theme colour.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

using PMP_Exam_Mentor.Models;

namespace PMP_Exam_Mentor.Converter.DetailPage {
    public class ColorConverter : IValueConverter {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {

            ResourceDictionary rd = Application.Current.Resources;
            if (value != null) {
                EntityItem entity = value as EntityItem;
                if (entity.EntityType.Equals("Process")) {
                    return rd["GlossaryColor"];
                } else if (entity.EntityType.Equals("Term")) {
                    return rd["ProcessColor"];
                }
            }

            // Reached when the value is null or its EntityType is neither "Process" nor "Term".
            return rd["AppThemeColor"];

        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => null;
    }
}
