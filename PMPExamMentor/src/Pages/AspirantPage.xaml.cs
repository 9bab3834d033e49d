/*
 * A Xamarin.Forms page that shows a grid of study tiles and opens a section page when a tile is
 * tapped. The section is chosen by matching the tapped button's background color against
 * application resource colors. Phones get a ListPage and other devices a ListDetailPage, both
 * built on a worker thread while an activity indicator runs. The first time the page appears,
 * placeholder subtitle labels are filled with counts from CollectionSizes. Later appearances
 * refresh only the results label. Grid resizes keep every tile square.
 */
using Microsoft.AppCenter.Crashes;
using PMP_Exam_Mentor.Custom;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using static Microsoft.AppCenter.Crashes.Crashes;

namespace PMP_Exam_Mentor.Pages
{
    public partial class AspirantPage : ContentPage
    {
        public AspirantPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Being async void, this handler's exceptions cannot reach its caller, so everything here
        /// sits in the try. That includes a failed Button cast, a missing resource key and a failed
        /// navigation, and each is reported rather than rethrown.
        /// </summary>
        private async void Tile_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Each tile is identified only by its background color, so a tile's color must
                // equal one of these resource entries exactly. A color that matches none leaves
                // page null.
                Color color = (sender as Button).BackgroundColor;
                ResourceDictionary resources = Application.Current.Resources;

                // The scope keeps the indicator running through both page construction and the
                // push. Disposing it at the end of the using block stops the indicator even when
                // an exception leaves the block.
                using (new ActivityIndicatorScope(this, activityIndicator, true))
                {
                    Page page = null;

                    // The page variable is a captured local. The lambda assigns it on the thread
                    // pool, and it is read only after this await completes.
                    await Task.Run(() =>
                    {
                        // Every category except flash cards, the simulator and analytics passes
                        // the same category string to the page. Only the page type differs between
                        // phone and non-phone idioms.
                        if (Device.Idiom == TargetIdiom.Phone)
                        {
                            if (color.Equals(resources["TaskColor"])) { page = new ListPage(nameof(Task)); }
                            else if (color.Equals(resources["PrincipleColor"])) { page = new ListPage("Principle"); }
                            else if (color.Equals(resources["DomainColor"])) { page = new ListPage("Domain"); }
                            else if (color.Equals(resources["FormulaColor"])) { page = new ListPage("Formula"); }
                            else if (color.Equals(resources["TipColor"])) { page = new ListPage("Tip"); }
                            else if (color.Equals(resources["GlossaryColor"])) { page = new ListPage("Glossary"); }
                            else if (color.Equals(resources["FlashCardColor"])) { page = new FlashCardPage(); }
                            else if (color.Equals(resources["CheatSheetColor"])) { page = new ListPage("Cheat Sheet"); }
                            else if (color.Equals(resources["SimulatorColor"])) { page = new SimulatorPage(); }
                            else if (color.Equals(resources["AnalyticsColor"]))
                            {
                                // The AnalyticsPage constructor is queued to the main thread
                                // instead of running on this worker thread.
                                Device.BeginInvokeOnMainThread(() =>
                                {
                                    page = new AnalyticsPage();
                                });
                            }
                        }
                        else
                        {
                            if (color.Equals(resources["TaskColor"])) { page = new ListDetailPage(nameof(Task)); }
                            else if (color.Equals(resources["PrincipleColor"])) { page = new ListDetailPage("Principle"); }
                            else if (color.Equals(resources["DomainColor"])) { page = new ListDetailPage("Domain"); }
                            else if (color.Equals(resources["FormulaColor"])) { page = new ListDetailPage("Formula"); }
                            else if (color.Equals(resources["TipColor"])) { page = new ListDetailPage("Tip"); }
                            else if (color.Equals(resources["GlossaryColor"])) { page = new ListDetailPage("Glossary"); }
                            else if (color.Equals(resources["FlashCardColor"])) { page = new FlashCardPage(); }
                            else if (color.Equals(resources["CheatSheetColor"])) { page = new ListDetailPage("Cheat Sheet"); }
                            else if (color.Equals(resources["SimulatorColor"])) { page = new SimulatorPage(); }
                            else if (color.Equals(resources["AnalyticsColor"]))
                            {
                                // Same main-thread dispatch for AnalyticsPage as in the phone
                                // branch.
                                Device.BeginInvokeOnMainThread(() =>
                                {
                                    page = new AnalyticsPage();
                                });
                            }
                        }
                    });

                    await Navigation.PushAsync(page);
                }
            }
            catch (Exception ex)
            {
                // The report carries the page's class name and the full exception text as custom
                // properties.
                TrackError(ex, new Dictionary<string, string> { { "Class", GetType().Name }, { "ToString", ex.ToString() } });
            }
        }

        /// <summary>
        /// Each button's width request is set to its current height, so tiles become square. The
        /// font scales with height: a 90-unit tile gets a font size of 20. Passing a Grid as sender
        /// is required, because the sender is cast without a check.
        /// </summary>
        private void Grid_SizeChanged(object sender, EventArgs e)
        {
            foreach (Button child in (sender as Grid).Children.OfType<Button>())
            {
                child.WidthRequest = child.Height;
                child.HorizontalOptions = LayoutOptions.CenterAndExpand;
                child.FontSize = child.Height / 4.5;
            }
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Labels whose text is exactly "..." are placeholders that exist only until their
            // first fill. Finding any of them marks the page's first appearance. They are matched
            // by their order in mainLayout.
            List<View> subtitles = mainLayout.Children.Where(child => child is Label && (child as Label).Text.Equals("...")).ToList();
            if (subtitles.Any())
            {
                // Counting runs on the thread pool. The label writes after the await resume on the
                // page's original context.
                await Task.Run(() => CollectionSizes.UpdateCollectionSizes());

                (subtitles[0] as Label).Text = $"{CollectionSizes.TaskCollectionSize} Tasks";
                (subtitles[1] as Label).Text = $"{CollectionSizes.PrincipleCollectionSize} Principles";
                (subtitles[1] as Label).Text = $"{CollectionSizes.DomainCollectionSize} Domains";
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

            // On UWP the sizing pass is also run directly on each appearance, with null event
            // args, since the handler ignores its second argument.
            if (Device.RuntimePlatform == Device.UWP)
            {
                Grid_SizeChanged(mainLayout, null);
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // A full garbage collection is forced whenever the page leaves view.
            GC.Collect();
        }
    }
}
