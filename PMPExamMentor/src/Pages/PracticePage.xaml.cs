/*
 * A Xamarin.Forms page of coloured tiles that opens study sections. A tap works out which section
 * was chosen by comparing the button's background colour with named colour resources. It then
 * builds the matching page on a worker thread while a busy indicator is shown, and pushes that
 * page onto the navigation stack. Phones get ListPage and other devices get ListDetailPage, while
 * flash cards, the simulator and analytics use their own pages on every device. When the page
 * appears, any placeholder subtitles are filled with collection counts, and a grid resize handler
 * keeps the tiles square.
 */
using Microsoft.AppCenter.Crashes;
using PMP_Exam_Mentor.Custom;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PMP_Exam_Mentor.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PracticePage : ContentPage
    {
        public PracticePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The section is chosen by colour, not by button text, so a tile whose BackgroundColor
        /// matches none of the resources leaves page null. Because the handler is async void, its
        /// own catch block is the only place where its exceptions are handled.
        /// </summary>
        async void Tile_Clicked(object sender, EventArgs e)
        {
            try
            {
                // The colour and the resource dictionary are read here, before Task.Run. With the
                // `as` cast, a sender that is not a Button causes a NullReferenceException, which
                // the catch block below reports.
                var backgroundColor = ((sender as Button).BackgroundColor);
                var resources = Application.Current.Resources;

                // The scope is disposed when the using block ends, including when an exception
                // leaves it, so it covers both building the page and pushing it.
                using (new ActivityIndicatorScope(this, activityIndicator, true))
                {
                    Page page = null;

                    // Page construction runs on a thread-pool thread. The captured page variable
                    // is assigned inside the lambda and read after the await.
                    await Task.Run(() =>
                    {
                        // Both idiom branches test the same colours in the same order. They differ
                        // only in building ListPage or ListDetailPage for the list-style sections.
                        if (Device.Idiom == TargetIdiom.Phone)
                        {
                            if (backgroundColor.Equals(resources["TaskColor"]))
                            {
                                page = new ListPage("Task");
                            }
                            else if (backgroundColor.Equals(resources["FrameworkColor"]))
                            {
                                page = new ListPage("Framework");
                            }
                            else if (backgroundColor.Equals(resources["ProcessColor"]))
                            {
                                page = new ListPage("Process");
                            }
                            else if (backgroundColor.Equals(resources["FormulaColor"]))
                            {
                                page = new ListPage("Formula");
                            }
                            else if (backgroundColor.Equals(resources["TipColor"]))
                            {
                                page = new ListPage("Tip");
                            }
                            else if (backgroundColor.Equals(resources["GlossaryColor"]))
                            {
                                page = new ListPage("Glossary");
                            }
                            else if (backgroundColor.Equals(resources["FlashCardColor"]))
                            {
                                page = new FlashCardPage();
                            }
                            else if (backgroundColor.Equals(resources["CheatSheetColor"]))
                            {
                                // The category string for cheat sheets contains a space, unlike
                                // the other single-word categories.
                                page = new ListPage("Cheat Sheet");
                            }
                            else if (backgroundColor.Equals(resources["SimulatorColor"]))
                            {
                                page = new SimulatorPage();
                            }
                            else if (backgroundColor.Equals(resources["AnalyticsColor"]) && Device.RuntimePlatform != Device.UWP)
                            {
                                // On platforms other than UWP, building AnalyticsPage is queued
                                // onto the main thread instead of running on this worker. The
                                // branch below builds it directly on the worker for UWP.
                                Device.BeginInvokeOnMainThread(() =>
                                {
                                    page = new AnalyticsPage();
                                });
                            }
                            else if (backgroundColor.Equals(resources["AnalyticsColor"]) && Device.RuntimePlatform == Device.UWP)
                            {
                                page = new AnalyticsPage();
                            }
                        }
                        else
                        {
                            if (backgroundColor.Equals(resources["TaskColor"]))
                            {
                                page = new ListDetailPage("Task");
                            }
                            else if (backgroundColor.Equals(resources["FrameworkColor"]))
                            {
                                page = new ListDetailPage("Framework");
                            }
                            else if (backgroundColor.Equals(resources["ProcessColor"]))
                            {
                                page = new ListDetailPage("Process");
                            }
                            else if (backgroundColor.Equals(resources["FormulaColor"]))
                            {
                                page = new ListDetailPage("Formula");
                            }
                            else if (backgroundColor.Equals(resources["TipColor"]))
                            {
                                page = new ListDetailPage("Tip");
                            }
                            else if (backgroundColor.Equals(resources["GlossaryColor"]))
                            {
                                page = new ListDetailPage("Glossary");
                            }
                            else if (backgroundColor.Equals(resources["FlashCardColor"]))
                            {
                                page = new FlashCardPage();
                            }
                            else if (backgroundColor.Equals(resources["CheatSheetColor"]))
                            {
                                page = new ListDetailPage("Cheat Sheet");
                            }
                            else if (backgroundColor.Equals(resources["SimulatorColor"]))
                            {
                                page = new SimulatorPage();
                            }
                            else if (backgroundColor.Equals(resources["AnalyticsColor"]) && Device.RuntimePlatform != Device.UWP)
                            {
                                Device.BeginInvokeOnMainThread(() =>
                                {
                                    page = new AnalyticsPage();
                                });
                            }
                            else if (backgroundColor.Equals(resources["AnalyticsColor"]) && Device.RuntimePlatform == Device.UWP)
                            {
                                page = new AnalyticsPage();
                            }
                        }
                    });

                    // The await on Task.Run resumes on the captured UI context, so the push
                    // happens on the UI thread.
                    await Navigation.PushAsync(page);
                }
            }
            catch (Exception error)
            {
                // The exception is tracked with the page's class name and its full text as
                // properties, and is not rethrown, so a failed tap does nothing visible beyond the
                // indicator ending.
                Crashes.TrackError(error, new Dictionary<string, string> { { "Class", GetType().Name }, { "ToString", error.ToString() } });
            }
        }

        /// <summary>
        /// Each Button child takes a width equal to its current height, which makes it square. Its
        /// font is scaled to the height: for example, a height of 90 gives a width of 90 and a font
        /// size of 20.
        /// </summary>
        void Grid_SizeChanged(object sender, EventArgs e)
        {
            foreach (Button button in ((sender as Grid).Children).OfType<Button>())
            {
                button.WidthRequest = button.Height;
                button.HorizontalOptions = LayoutOptions.CenterAndExpand;
                button.FontSize = button.Height / 4.5;
            }
        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();

            // Subtitles are found by the placeholder text "...". The later assignments replace
            // that text, so this list is only non-empty until the counts have been written once.
            // The counts are then written by position, so the order of these labels in mainLayout
            // decides which count each one shows.
            var subtitles = mainLayout.Children.Where(child => child is Label && (child as Label).Text.Equals("...")).ToList();

            if (subtitles.Any())
            {
                //Get updated counts
                await Task.Run(() =>
                {
                    // Counting runs off the UI thread. The label updates after the await run back
                    // on the UI context.
                    CollectionSizes.UpdateCollectionSizes();
                });

                (subtitles[0] as Label).Text = $"{CollectionSizes.TaskCollectionSize} Tasks";
                (subtitles[1] as Label).Text = $"{CollectionSizes.FrameworkCollectionSize} Frameworks";
                (subtitles[1] as Label).Text = $"{CollectionSizes.ProcessCollectionSize} Processes";
                (subtitles[1] as Label).Text = $"{CollectionSizes.TermCollectionSize} Terms";
                (subtitles[2] as Label).Text = $"{CollectionSizes.FormulaCollectionSize} Formulas";
                (subtitles[3] as Label).Text = $"{CollectionSizes.TipCollectionSize} Tips";
                (subtitles[4] as Label).Text = $"{CollectionSizes.FlashcardCollectionSize} Cards";
                (subtitles[5] as Label).Text = $"{CollectionSizes.CheatSheetCollectionSize} Sheets";
                (subtitles[6] as Label).Text = $"{CollectionSizes.QuestionCollectionSize} Questions";
                (subtitles[7] as Label).Text = $"{CollectionSizes.AnalyticsCollectionSize} Results";
            }
            else
            {
                (mainLayout.Children.Where(child => child is Label && (child as Label).Text.Contains("Results")).FirstOrDefault() as Label).Text = $"{CollectionSizes.AnalyticsCollectionSize} Results";
            }

            // On UWP the sizing handler is run directly, with mainLayout as the sender. It casts
            // the sender to Grid, so mainLayout has to be a Grid for this call to work.
            if (Device.RuntimePlatform == Device.UWP)
            {
                Grid_SizeChanged(mainLayout, null);
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // A full garbage collection is forced every time the page leaves view, for example
            // when a section page is pushed on top of it.
            GC.Collect();
        }
    }
}
