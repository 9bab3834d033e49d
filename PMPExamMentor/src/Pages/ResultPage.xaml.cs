/*
 * Shows the outcome of a finished question set and records it. The constructor scores the
 * questions, fills the score label and list, and then stores progress in Database.Instance based
 * on EntityType: an "Exercise" gets a PDU point, an "Assessment" gets one above 59 percent, and
 * any other type is saved as a "Result" entity. OnAppearing shows a pass or retry alert using the
 * same 59 threshold. Tapping a question shows its explanation, and Close or Back pops every modal
 * page.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using PMP_Exam_Mentor.Custom;
using PMP_Exam_Mentor.Models;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;

namespace PMP_Exam_Mentor.Pages
{
    public partial class ResultPage : ContentPage
    {
        readonly double percent;
        readonly EntityItem entityItem;

        public ResultPage(EntityItem entityItem, List<QuestionItem> questions, DateTime startTime, DateTime endTime)
        {
            InitializeComponent();

            this.entityItem = entityItem;

            int correctQuestions = questions.Count(question => question.Answer.Equals(question.UserAnswer));
            int incorrectQuestions = questions.Count - correctQuestions;

            // The cast to double comes before the division so integer division does not truncate;
            // for example, 7 of 9 gives 77.77…%, which is shown unrounded.
            percent = (double)correctQuestions / questions.Count * 100;

            score.Text = $"Score = {percent}%";

            listView.ItemsSource = questions;

            string dateText = "";

            try
            {
               // Invariant culture plus the quoted slash and escaped colon keep the separators
               // literal, and "hh tt" gives 12-hour time, so a 14:05 start prints "02:05 PM".
               dateText = $"Date: {startTime.ToString("yyyy'/'MM'/'dd", CultureInfo.InvariantCulture)}" + ",  "
                                + $"{startTime.ToString("hh\\:mm tt", CultureInfo.InvariantCulture)}";
            }
            catch(Exception e)
            {
                Crashes.TrackError(e, new Dictionary<string, string> {
                       { "Class", "ResultPage" },
                       { "TODO", "Crash Fixed, Remove This." }
                });

            }

            if (entityItem.EntityType == "Exercise")
            {
                // Exercises put the timestamp in the fourth PDUPoint argument, while assessments
                // put it in the fifth.
                var pdu = new PDUPoint(entityItem, null, null, DateTime.Now, null);
                Database.Instance.AddPDUPoint(pdu);
            }
            else if (entityItem.EntityType == "Assessment")
            {
                // The pass rule is strictly above 59, so 59.5 passes and 59 does not.
                if (percent > 59)
                {
                    var pdu = new PDUPoint(entityItem, null, null, null, DateTime.Now);
                    Database.Instance.AddPDUPoint(pdu);
                }
            }
            else
            {
                DateTime now = DateTime.Now;
                // The TimeSpan "hh" and "mm" formats give the hours and minutes components with
                // two digits, so 1 h 5 min prints "01 hours 05 minutes".
                string correctIncorrect = $"Correct: {correctQuestions},  Incorrect: {incorrectQuestions}"
                                          + $",  Elapsed Time: {(now - startTime).ToString("hh", CultureInfo.InvariantCulture)} hours {(now - startTime).ToString("mm", CultureInfo.InvariantCulture)} minutes";

                string questionsJson = JsonConvert.SerializeObject(questions);

                // Time left before endTime is stored in ticks and clamped to zero when the
                // deadline has passed.
                long remainingTicks = ((endTime - now).Ticks > 0 ? (endTime - now).Ticks : 0);

                var resultItem = new EntityItem("Result", false, $"{percent}%", 0, 0, entityItem.EntityTitle, correctIncorrect, "", dateText, questionsJson, remainingTicks);

                Database.Instance.AddResult(resultItem);

                CollectionSizes.UpdateResultSizes();
            }

            Analytics.TrackEvent("Simulator",
                                 new Dictionary<string, string> {
                                    { "Usage",  "Result" },
                                    { "Type", "Result " + entityItem.EntityType},
                                    { "Title", "Result " + entityItem.EntityTitle },
                                });
        }

        async void Close_Clicked(object sender, EventArgs e)
        {
            // Pops one modal at a time until the stack is empty, which returns to the main page.
            while (Application.Current.MainPage.Navigation.ModalStack.Any())
            {
                await Application.Current.MainPage.Navigation.PopModalAsync();
            }
        }

        async void List_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The explanation is read before the selection is cleared, and clearing it lets the
            // same row be tapped again.
            var details = (listView.SelectedItem as QuestionItem).Explanation;
            listView.SelectedItem = null;
            await DisplayAlert("Explanation", details, "OK");
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            if (percent > 59)
            {
                await DisplayAlert("Congratulations!", 
                                   "You have successfully completed " + entityItem.EntityType + " of " + entityItem.EntityTitle + ".", 
                                   "Ok");
            }
            else
            {
                await DisplayAlert("Try Again!", 
                                   "You did not get the required score to complete the evaluation", 
                                   "Ok");
            }

        }

        protected override bool OnBackButtonPressed()
        {
            // Back reuses the close logic, and returning true suppresses the default back
            // navigation.
            Close_Clicked(null, null);

            return true;
        }

    }
}
