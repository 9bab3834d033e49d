/*
 * Maps a section label to a colour, looking the colour up by key in the application-wide resource
 * dictionary. Labels are tested in turn with exact, case-sensitive comparison, so the first equal
 * label picks the key. Anything unmatched, including null, falls through to plain black rather
 * than to a resource.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace PMP_Exam_Mentor.Converter.ListPage {
    public class ColorConverter : IValueConverter {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            
            ResourceDictionary rd = Application.Current.Resources;

            if (value != null) {

                // Equals runs on the bound object itself, so only a string value can match these
                // literals; a value of any other type ends up black.
                if (value.Equals("Overview")) {
                    return rd["OverviewColor"];
                } else if (value.Equals("Tutorial")) {
                    return rd["TutorialColor"];
                } else if (value.Equals("Exercise")) {
                    return rd["ExerciseColor"];
                } else if (value.Equals("Assessment")) {
                    return rd["AssessmentColor"];
                } else if (value.Equals("Progress")) {
                    return rd["ProgressColor"];
                } else if (value.Equals("Task")) {
                    return rd["TaskColor"];
                } else if (value.Equals("Framework")) {
                    return rd["FrameworkColor"];
                } else if (value.Equals("Process")) {
                    return rd["ProcessColor"];
                } else if (value.Equals("Glossary")) {
                    return rd["GlossaryColor"];
                } else if (value.Equals("Formula")) {
                    return rd["FormulaColor"];
                } else if (value.Equals("Tip")) {
                    return rd["TipColor"];
                } else if (value.Equals("Cheat Sheet")) {
                    return rd["CheatSheetColor"];
                } else if (value.Equals("Drill") || value.Equals("Quiz") || value.Equals("Test") || value.Equals("Exam") || value.Equals("Result")) {
                    return rd["SimulatorColor"];
                }
            }

            return Color.Black;

        }
        
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => null;
    }
}
