/*
 * Steps a learner through a sorted list of slides for one entity, one slide at a time, and records
 * a PDU point once the last slide is reached. Every navigation goes through the same order: change
 * currentIndex, then UpdateBinding clamps it and binds the slide, then UpdateView shows the
 * matching panel and progress. Submit stores the point, congratulates the learner, may show an
 * interstitial ad, and pops the page. The back button asks for confirmation before leaving instead
 * of popping straight away.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AppCenter.Analytics;
using PMP_Exam_Mentor.Custom;
using PMP_Exam_Mentor.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PMP_Exam_Mentor.Pages
{
    public partial class SlidePage : ContentPage
    {
        private List<SlideItem> slideCollection;
        private EntityItem entityItem;
        /// <summary>
        /// Kept within 0 to Count - 1 by UpdateBinding, so handlers can move it past either end
        /// without checks.
        /// </summary>
        private int currentIndex;
        /// <summary>
        /// Set before Submit runs, so repeated Next presses on the last slide record at most one
        /// point per page instance.
        /// </summary>
        private bool submitted;
        private AdInterstitial adInterstitial;

        public SlidePage(EntityItem entityItem)
        {
            InitializeComponent();
            currentIndex = 0;
            this.entityItem = entityItem;
            // The constructor binds the first slide before the view is shown, because UpdateView
            // reads BindingContext.
            slideCollection = new SlideCollection(entityItem.EntityType, entityItem.EntityAbbreviation).Sorted();
            UpdateBinding();
            UpdateView();
            // The ad service is fetched on the main thread; Submit later reads the adInterstitial
            // field.
            Device.BeginInvokeOnMainThread(() =>
            {
                adInterstitial = DependencyService.Get<AdInterstitial>();
            });
            Analytics.TrackEvent("PDU", new Dictionary<string, string> { { "Usage", entityItem.EntityType }, { "Title", entityItem.EntityTitle } });
        }

        /// <summary>
        /// On the first slide the index drops to -1 and UpdateBinding clamps it back to 0, so the
        /// page stays put.
        /// </summary>
        void Prev_Clicked_Swiped(object sender, EventArgs e)
        {
            currentIndex--;
            UpdateBinding();
            UpdateView();
        }

        void Next_Clicked_Swiped(object sender, EventArgs e)
        {
            currentIndex++;
            UpdateBinding();
            UpdateView();
            // Submit runs as soon as the last slide is shown, not when the learner leaves it.
            // Pressing Next again on the last slide clamps the index and matches the last slide
            // again, so only the first match submits.
            if (BindingContext == slideCollection.Last() && !submitted)
            {
                submitted = true;
                Submit();
            }
        }

        async void Submit()
        {
            // An Overview entity fills the first date slot of the point; every other type fills
            // the second, and the remaining slots stay null.
            var pduPoint = entityItem.EntityType == "Overview" ? new PDUPoint(entityItem, DateTime.Now, null, null, null) : new PDUPoint(entityItem, null, DateTime.Now, null, null);
            Database.Instance.AddPDUPoint(pduPoint);
            await DisplayAlert("Congratulations!", "You have successfully completed " + entityItem.EntityType + " of " + entityItem.EntityTitle, "Ok");
            // The ad is shown only after the learner dismisses the alert, and is skipped when not
            // yet loaded.
            if (adInterstitial.IsReady())
            {
                adInterstitial.ShowAd();
            }
            await Navigation.PopAsync();
        }

        void UpdateBinding()
        {
            // Clamps an out-of-range index to the nearest end, for example index 5 with 5 slides
            // becomes 4. ElementAt below needs at least one slide.
            if (currentIndex <= 0)
            {
                currentIndex = 0;
            }
            else if (currentIndex >= slideCollection?.Count)
            {
                currentIndex = slideCollection.Count - 1;
            }
            BindingContext = slideCollection.ElementAt(currentIndex);
        }

        void UpdateView()
        {
            // The Previous button is disabled on the first slide. The Next button stays enabled so
            // the last slide can trigger Submit.
            xPrevious.IsEnabled = currentIndex > 0;
            // The cast avoids integer division, for example index 2 of 5 slides gives 3 / 5 = 0.6.
            xProgressBar.Progress = (double)(currentIndex + 1) / slideCollection.Count;
            // Hides and disables every Grid or StackLayout under the first child of xMainLayout,
            // which must be a StackLayout. At most one panel is then turned back on.
            foreach (var child in (xMainLayout.Children.First() as StackLayout).Children.Where(child => (child is Grid || child is StackLayout)))
            {
                child.IsVisible = false;
                child.IsEnabled = false;
            }
            if (entityItem.EntityType != "Overview")
            {
                // The slide's SlideView string selects the panel. An unknown value hits the
                // default case and leaves every panel hidden.
                switch ((BindingContext as SlideItem).SlideView)
                {
                    case "AnswerView":
                        xAnswerView.IsVisible = true;
                        xAnswerView.IsEnabled = true;
                        break;
                    case "ATermView":
                        xATermView.IsVisible = true;
                        xATermView.IsEnabled = true;
                        break;
                    case "CompareView":
                        xCompareView.IsVisible = true;
                        xCompareView.IsEnabled = true;
                        break;
                    case "DetailView":
                        xDetailView.IsVisible = true;
                        xDetailView.IsEnabled = true;
                        break;
                    case "DetailViewLong":
                        xDetailViewLong.IsVisible = true;
                        xDetailViewLong.IsEnabled = true;
                        break;
                    case "FlashbackView":
                        xFlashbackView.IsVisible = true;
                        xFlashbackView.IsEnabled = true;
                        break;
                    case "FlashfrontView":
                        xFlashfrontView.IsVisible = true;
                        xFlashfrontView.IsEnabled = true;
                        break;
                    case "FrameworkView":
                        xFrameworkView.IsVisible = true;
                        xFrameworkView.IsEnabled = true;
                        break;
                    case "IndexView":
                        xIndexView.IsVisible = true;
                        xIndexView.IsEnabled = true;
                        break;
                    case "IntroSmallView":
                        xIntroSmallView.IsVisible = true;
                        xIntroSmallView.IsEnabled = true;
                        break;
                    case "IntroView":
                        xIntroView.IsVisible = true;
                        xIntroView.IsEnabled = true;
                        break;
                    case "ITTOView":
                        xITTOView.IsVisible = true;
                        xITTOView.IsEnabled = true;
                        break;
                    case "MainView":
                        xMainView.IsVisible = true;
                        xMainView.IsEnabled = true;
                        break;
                    case "QuestionView":
                        xQuestionView.IsVisible = true;
                        xQuestionView.IsEnabled = true;
                        break;
                    case "StrategyView":
                        xStrategyView.IsVisible = true;
                        xStrategyView.IsEnabled = true;
                        break;
                    case "SummaryView":
                        xSummaryView.IsVisible = true;
                        xSummaryView.IsEnabled = true;
                        break;
                    case "TermView":
                        xTermView.IsVisible = true;
                        xTermView.IsEnabled = true;
                        break;
                    case "TipView":
                        xTipView.IsVisible = true;
                        xTipView.IsEnabled = true;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // For Overview entities this panel is used for every slide, whatever its
                // SlideView.
                xOverviewView.IsVisible = true;
                xOverviewView.IsEnabled = true;
            }
        }

        async void Close()
        {
            // Leaving only happens when the learner picks Yes. No keeps the page and its progress.
            bool decision = await DisplayAlert("Are You Sure You Want To Quit?", "You will lose your progress.", "Yes", "No");
            if (decision)
            {
                await Navigation.PopAsync();
            }
        }

        protected override bool OnBackButtonPressed()
        {
            Close();
            // Returning true cancels the default back navigation. Close runs async and returns
            // before the learner answers, so any pop happens later inside Close.
            return true;
        }
    }
}
