/*
 * Shows flash cards one at a time from a local list, which is refilled from a FlashcardCollection
 * in batches of ten and consumed from the front. The constructor and each next tap or swipe bind
 * the next card, reset its answer to hidden and log an analytics event. OnAppearing starts a
 * timer, and OnDisappearing may show an interstitial ad based on that time.
 */
using Microsoft.AppCenter.Analytics;
using PMP_Exam_Mentor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using PMP_Exam_Mentor.Custom;
using Xamarin.Forms;

namespace PMP_Exam_Mentor.Pages
{
	public partial class FlashCardPage : ContentPage
	{
		readonly FlashcardCollection flashCardCollection;
		List<FlashCardItem> flashCards;
		DateTime startTime;

		AdInterstitial adInterstitial;

		public FlashCardPage()
		{
			InitializeComponent();

			flashCardCollection = new FlashcardCollection();
			flashCards = new List<FlashCardItem>();

			SetBindingContext();

			Analytics.TrackEvent("Simulator", new Dictionary<string, string> { { "Usage", "FlashCard" } });

			Device.BeginInvokeOnMainThread(() =>
			{
				adInterstitial = DependencyService.Get<AdInterstitial>();
			});
		}

		private void Next_Clicked_Swiped(object sender, EventArgs e)
		{
			SetBindingContext();

			Analytics.TrackEvent("Simulator", new Dictionary<string, string> { { "Usage", "FlashCard" } });
		}

		private void ShowHide_Clicked(object sender, EventArgs e)
		{
			// Opacity is the show/hide state. Below 0.5 counts as hidden, so a tap during the 350
			// ms fade-in stops it and hides the answer at once.
			if (answer.Opacity < 0.5)
			{
				answer.FadeTo(1, 350);
				ShowHide.Text = "Hide Answer";
			}
			else
			{
				answer.CancelAnimations();
				answer.Opacity = 0;
				ShowHide.Text = "Show Answer";
			}
		}

		private void SetBindingContext()
		{
			// Every new card starts with its answer hidden, and a fade-in still running is stopped.
			answer.CancelAnimations();
			answer.Opacity = 0;
			ShowHide.Text = "Show Answer";

			if(flashCards.Count < 1)
            {
				flashCards = flashCardCollection.GetMultipleFlashCards(10);
			}
		
			// Reading index 0 and then removing it makes the list work as a queue, so a batch of
			// ten cards lasts ten cards before the next refill.
			FlashCardItem flashCard = flashCards[0];

			flashCards.Remove(flashCard);
			BindingContext = flashCard;
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			startTime = DateTime.Now;
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();

			if (Equals(Navigation.NavigationStack.Last()))
			{
				// The resource is cast to int, so it must be stored as one. With a value of 2, 150
				// seconds on the page gives 2.5 minutes, which is over the limit, so the ad shows
				// if it is ready.
				if ((DateTime.Now - startTime).TotalMinutes > (int)Application.Current.Resources["MinimumMinutesOnPageForAd"] && adInterstitial.IsReady())
				{
					adInterstitial.ShowAd();
				}
			}

			GC.Collect();
		}
	}
}
