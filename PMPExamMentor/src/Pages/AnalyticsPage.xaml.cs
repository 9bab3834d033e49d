/*
 * Builds an analytics page from stored results. At construction GenerateAnalytics reads all
 * results once and fills a grouped list of average, min, max and count summaries per header. It
 * also builds two sets of chart entries, each giving the percentage of correct answers, one per
 * question group and one per question entity. Toggle_Clicked swaps the chart between the two sets
 * and logs each view to App Center.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microcharts;
using PMP_Exam_Mentor.Custom;
using PMP_Exam_Mentor.Models;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using SkiaSharp;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Device = Xamarin.Forms.Device;

namespace PMP_Exam_Mentor.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AnalyticsPage : ContentPage
	{
		class Summary
		{
			public string Title { get; set; }
			public string Detail { get; set; }
		}

		/// <summary>
		/// A list of summaries with a header name and sort key, used as a grouped ListView source.
		/// </summary>
		class SummaryGroup : List<Summary>
		{
			public string Group { get; set; }
			public int Order { get; set; }
		}

		IEnumerable<ChartEntry> domainEntries;
		IEnumerable<ChartEntry> processEntries;

		public AnalyticsPage()
		{
			InitializeComponent();
			// Must run before domainEntries is assigned to the chart below, or the chart gets null
			// entries.
			GenerateAnalytics();
			Title = "Process";
			ToolbarItems.ElementAt(0).Text = "🔁 Domain";
			chartView.Chart = new BarChart { MaxValue = 100, MinValue = 0, LabelTextSize = Device.Idiom == TargetIdiom.Phone ? 35 : 25, BackgroundColor = SKColor.Parse("#F0F9FF")};
			chartView.Chart.Entries = domainEntries;

			Analytics.TrackEvent("Analytics", new Dictionary<string, string> { { "Usage", Title} });
		}

		void Toggle_Clicked(System.Object sender, System.EventArgs e)
		{
			// Title is the toggle state; each branch changes title, toolbar label and entries
			// together, so the next click reverses them.
			if (Title.Equals("Process"))
			{
				Title = "Domain";
				ToolbarItems.ElementAt(0).Text = "🔁 Process";
				chartView.Chart.Entries = processEntries;
			}
			else
			{
				Title = "Process";
				ToolbarItems.ElementAt(0).Text = "🔁 Domain";
				chartView.Chart.Entries = domainEntries;
			}

			Analytics.TrackEvent("Analytics", new Dictionary<string, string> { { "Usage", Title } });
		}

		private void GenerateAnalytics()
        {
			// Calculate item summaries and add to list view
			List<EntityItem> results = Database.Instance.GetAllResults();
			// EntityAbbreviation is parsed as a number after removing "%", so "75%" gives 75; a
			// value that doesn't parse throws FormatException.
			var summaries = results.GroupBy(result => new { result.EntityGroupHeader }).Select(items => new Summary
			{
				Title = items.Key.EntityGroupHeader,
				Detail = $"Average: {Math.Round(items.Average(item => Double.Parse(item.EntityAbbreviation.Replace("%", "")))):0\\%}" +
				$"      Min: {Math.Round(items.Min(item => Double.Parse(item.EntityAbbreviation.Replace("%", "")))):0\\%}" +
				$"      Max: {Math.Round(items.Max(item => Double.Parse(item.EntityAbbreviation.Replace("%", "")))):0\\%}" +
				$"      Count: {items.Count()}"
			});
			List<SummaryGroup> summaryGroup = new List<SummaryGroup>();
			foreach (var summary in summaries)
			{
				// Titles QuestionCollection marks as a group go under "Process", titles containing
				// "Exam" go under "Exam", and all others go under "Domain".
				string group = QuestionCollection.IsGroup(summary.Title) ? "Process" : summary.Title.Contains("Exam") ? "Exam" : "Domain";
				var headerGroup = summaryGroup.FirstOrDefault(item => item.Group.Equals(group));
				if (headerGroup == null)
				{
					// With these three names, Exam gets 1 and both Process and Domain get 3, so
					// the stable OrderBy keeps those two in first-seen order.
					var newGroup = new SummaryGroup { Group = group, Order = group.Contains("Exam") ? 1 : group.Contains("Group") ? 2 : 3 };
					newGroup.Add(summary);
					summaryGroup.Add(newGroup);
				}
				else
				{
					headerGroup.Add(summary);
				}
			}
			listView.ItemsSource = summaryGroup.OrderBy(gs => gs.Order);

			// Calculate process and domain chart entries
			string color = "#0070c0";
			// Each EntityDescription is a JSON list of questions, flattened together; this query
			// is lazy and is deserialized again by each grouping below.
			var questions = results.SelectMany(result => JsonConvert.DeserializeObject<List<QuestionItem>>(result.EntityDescription));
			// The float cast avoids integer division: 3 matching answers out of 4 give 0.75 × 100
			// = 75, labelled "75%".
			domainEntries = questions.GroupBy(question => new { question.QuestionGroup }).Select(items => new ChartEntry((items.Where(item => item.Answer.Equals(item.UserAnswer)).Count() / (float)items.Count()) * 100)
			{
				Label = items.Key.QuestionGroup,
				ValueLabel = Math.Round((double)(items.Where(item => item.Answer.Equals(item.UserAnswer)).Count() / (float)items.Count()) * 100).ToString("0\\%"),
				TextColor = SKColor.Parse(color),
				Color = SKColor.Parse(color)
			}).ToList();
			// Same percentage, keyed by QuestionEntity instead of QuestionGroup.
			processEntries = questions.GroupBy(question => new { question.QuestionEntity }).Select(items => new ChartEntry((items.Where(item => item.Answer.Equals(item.UserAnswer)).Count() / (float)items.Count()) * 100)
			{
				Label = items.Key.QuestionEntity,
				ValueLabel = Math.Round((double)(items.Where(item => item.Answer.Equals(item.UserAnswer)).Count() / (float)items.Count()) * 100).ToString("0\\%"),
				TextColor = SKColor.Parse(color),
				Color = SKColor.Parse(color)
			}).ToList();
		}

		/// <summary>
		/// Clearing the selection stops rows from staying highlighted.
		/// </summary>
		void ListView_ItemSelected(Object sender, SelectedItemChangedEventArgs e)
		{
			((ListView)sender).SelectedItem = null;
		}

		protected async override void OnAppearing()
		{
			base.OnAppearing();
			if (CollectionSizes.AnalyticsCollectionSize < 1)
			    await this.DisplayAlert("No Analytics Data", "No results found to show analytics", "OK");
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			// Content is dropped only off Android and only when this page is last on the stack; a
			// collection is forced on every disappearance.
			if (Device.RuntimePlatform != "Android" && this.Equals(Navigation.NavigationStack.Last()))
			{
				Content = null;
			}
			GC.Collect();
		}
	}
}
