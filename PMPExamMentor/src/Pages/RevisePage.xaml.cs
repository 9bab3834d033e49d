/*
 * Shows a revision menu whose tiles each open a list page, with counters for how many PDU records
 * have each activity date set. A tapped tile is matched to its section by comparing the button's
 * background color with named colors in the application resources. The matching ListPage is built
 * on a worker thread while an activity indicator scope is open, then pushed onto the navigation
 * stack. Any exception is reported through App Center Crashes with the page's class name.
 */
using PMP_Exam_Mentor.Custom;
using PMP_Exam_Mentor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PMP_Exam_Mentor.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RevisePage : ContentPage
    {
        public RevisePage()
        {
            InitializeComponent();
        }

        private async void Tile_Clicked(object sender, EventArgs e)
        {
            try
            {
                Page targetPage;
                // The color and resources are read here on the UI thread, and the worker-thread
                // closure below compares only these captured values.
                Color backgroundColor = (sender as Button).BackgroundColor;
                ResourceDictionary resources = Application.Current.Resources;

                using (new ActivityIndicatorScope(this, activityIndicator, true))
                {
                    targetPage = null;

                    // The first matching resource color wins, so the order of the checks decides
                    // the result if two resources hold the same color.
                    await Task.Run(() =>
                    {
                        if (backgroundColor.Equals(resources["OverviewColor"]))
                        {
                            targetPage = new ListPage("Overview");
                        }
                        else if (backgroundColor.Equals(resources["TutorialColor"]))
                        {
                            targetPage = new ListPage("Tutorial");
                        }
                        else if (backgroundColor.Equals(resources["ExerciseColor"]))
                        {
                            targetPage = new ListPage("Exercise");
                        }
                        else if (backgroundColor.Equals(resources["AssessmentColor"]))
                        {
                            targetPage = new ListPage("Assessment");
                        }
                        else if (backgroundColor.Equals(resources["ProgressColor"]))
                        {
                            targetPage = new ListPage("Progress");
                        }
                    });

                    await Navigation.PushAsync(targetPage);
                }
            }
            catch (Exception ex)
            {
                // The exception is reported rather than rethrown, so a failed navigation leaves
                // the user on this page.
                Crashes.TrackError(ex, new Dictionary<string, string>
                {
                    { "Class", GetType().Name },
                    { "ToString", ex.ToString() },
                });
            }
        }

        private void Grid_SizeChanged(object sender, EventArgs e)
        {
            foreach (Button button in (sender as Grid).Children.OfType<Button>())
            {
                // Setting width to the current height makes each tile square, and the font scales
                // with it: a 90-unit tile gets a font size of 20.
                button.WidthRequest = button.Height;
                button.HorizontalOptions = LayoutOptions.CenterAndExpand;
                button.VerticalOptions = LayoutOptions.FillAndExpand;
                button.FontSize = button.Height / 4.5;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            List<PDUPoint> pduPoints = Database.Instance.GetAllPDUPoints();
            // A point counts once its Overview date is later than DateTime.MinValue. If the list
            // is null, the null-conditional yields null and the text becomes empty.
            xOverview.Text = $"{pduPoints?.Count(p => p.Overview > DateTime.MinValue)}";
            xTutorial.Text = $"{pduPoints?.Count(p => p.Tutorial > DateTime.MinValue)}";
            xExercise.Text = $"{pduPoints?.Count(p => p.Exercise > DateTime.MinValue)}";
            xAssessment.Text = $"{pduPoints?.Count(p => p.Assessment > DateTime.MinValue)}";

            if (Device.RuntimePlatform == "UWP")
            {
                // On UWP the sizing handler is run directly with the main grid as the sender,
                // because the handler casts its sender to Grid.
                Grid_SizeChanged(mainLayout, null);
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            GC.Collect();
        }
    }
}
