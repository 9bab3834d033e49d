/*
 * Shows colored tiles that each open a ListPage section, chosen by matching the tapped button's
 * background color against application resource colors. The page is built off the UI thread while
 * an activity indicator shows, then pushed. On appearing, labels show per-section counts of PDU
 * records that have a date set, and tiles are resized to stay square.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AppCenter.Crashes;
using PMP_Exam_Mentor.Pages;
using Xamarin.Forms;

namespace PMP_Exam_Mentor.Pages
{
	public partial class ProfessionalPage : ContentPage
	{
		public ProfessionalPage()
		{
			InitializeComponent();
		}

		async void Tile_Clicked(object sender, EventArgs e)
		{
			try
			{
				// The tile is identified only by its color, so a color matching none of the five
				// resources leaves page null.
				var backgroundColor = (sender as Button).BackgroundColor;
				var resources = Application.Current.Resources;
				using (new Custom.ActivityIndicatorScope(this, activityIndicator, true))
				{
					Page page = null;
					await System.Threading.Tasks.Task.Run(() =>
					{
						if (backgroundColor.Equals(resources["OverviewColor"])) page = new ListPage("Overview");
						else if (backgroundColor.Equals(resources["TutorialColor"])) page = new ListPage("Tutorial");
						else if (backgroundColor.Equals(resources["ExerciseColor"])) page = new ListPage("Exercise");
						else if (backgroundColor.Equals(resources["AssessmentColor"])) page = new ListPage("Assessment");
						else if (backgroundColor.Equals(resources["ProgressColor"])) page = new ListPage("Progress");
					});

					await Navigation.PushAsync(page);
				}
			}
			catch (Exception ex)
			{
				// Failures are reported with the page's class name and not rethrown.
				Crashes.TrackError(ex, new Dictionary<string, string>
                {
                    { "Class", GetType().Name },
                    { "ToString", ex.ToString() }
                });
			}
		}

		void Grid_SizeChanged(object sender, EventArgs e)
		{
			foreach (var view in (sender as Grid).Children.OfType<Button>())
			{
				// Width follows height so each tile stays square; for example, a height of 90
				// gives a width of 90 and a font size of 20.
				view.WidthRequest = view.Height;
				view.HorizontalOptions = LayoutOptions.CenterAndExpand;
				view.VerticalOptions = LayoutOptions.FillAndExpand;
				view.FontSize = view.Height / 4.5;
			}
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			var pduPoints = Custom.Database.Instance.GetAllPDUPoints();
			// A date later than DateTime.MinValue counts as completed; a null list leaves the
			// label empty.
			xOverview.Text = $"{pduPoints?.Count(p => p.Overview > DateTime.MinValue)}";
			xTutorial.Text = $"{pduPoints?.Count(p => p.Tutorial > DateTime.MinValue)}";
			xExercise.Text = $"{pduPoints?.Count(p => p.Exercise > DateTime.MinValue)}";
			xAssessment.Text = $"{pduPoints?.Count(p => p.Assessment > DateTime.MinValue)}";

			// On UWP, sizing is applied here with the main grid passed as sender.
			if (Device.RuntimePlatform == Device.UWP)
				Grid_SizeChanged(mainLayout, null);
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			GC.Collect();
		}
	}
}
