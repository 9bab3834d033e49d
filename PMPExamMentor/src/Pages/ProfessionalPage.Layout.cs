/*
 * Builds the page's layout in code. It first registers three tile styles in the page resources,
 * then fills an 11-row, two-column grid with a completion summary, a separator, five lettered tile
 * buttons sharing the Tile_Clicked handler, and a busy indicator over rows 0–8.
 */
namespace PMP_Exam_Mentor.Pages
{
	using System.Collections.Generic;
	using Xamarin.Forms;

	public partial class ProfessionalPage : ContentPage
	{
		Grid mainLayout;
		ActivityIndicator activityIndicator;
		/// <summary>
		/// Value labels in summary row 2, created with null text.
		/// </summary>
		Label xOverview, xTutorial, xExercise, xAssessment;

		private void InitializeComponent()
		{
			var tileStyle = new Style(typeof(Button))
			{
				Setters =
				{
					new Setter { Property = Button.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Large, typeof(Button)) },
					new Setter { Property = Button.TextColorProperty, Value = Color.White },
					new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Fill },
					new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center }
				}
			};
			var tileTitleStyle = new Style(typeof(Label))
			{
				Setters =
				{
					new Setter { Property = Label.TextColorProperty, Value = new Xamarin.Forms.Internals.DynamicResource("PrimaryTextColor") },
					new Setter { Property = Label.FontSizeProperty, Value = 18d },
					new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center },
					new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Start },
					new Setter { Property = View.MarginProperty, Value = new Thickness(0, -5, 0, -8) }
				}
			};
			var tileSubtitleStyle = new Style(typeof(Label))
			{
				Setters =
				{
					new Setter { Property = Label.TextColorProperty, Value = new Xamarin.Forms.Internals.DynamicResource("SecondaryTextColor") },
					new Setter { Property = Label.FontSizeProperty, Value = 15d },
					new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center },
					new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Start }
				}
			};
			Resources = new ResourceDictionary
			{
				{ "TileStyle", tileStyle },
				{ "TileTitleStyle", tileTitleStyle },
				{ "TileSubtitleStyle", tileSubtitleStyle }
			};

			SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
			SetDynamicResource(BackgroundColorProperty, "BackgroundColor");
			Title = "Professional";

			mainLayout = new Grid
			{
				Padding = new Thickness(10),
				RowDefinitions =
				{
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Star },
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Star },
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Star },
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Auto }
				},
				ColumnDefinitions =
				{
					new ColumnDefinition { Width = GridLength.Star },
					new ColumnDefinition { Width = GridLength.Star }
				}
			};
			mainLayout.SizeChanged += Grid_SizeChanged;

			activityIndicator = new ActivityIndicator
			{
				Style = (Style)FindStaticResource("ActivityIndicatorStyle")
			};
			mainLayout.Children.Add(activityIndicator, 0, 2, 0, 9);

			var titleSize = Device.GetNamedSize(NamedSize.Title, typeof(Label));
			var summaryGrid = new Grid
			{
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				RowDefinitions =
				{
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Auto }
				},
				ColumnDefinitions =
				{
					new ColumnDefinition { Width = GridLength.Star },
					new ColumnDefinition { Width = GridLength.Star },
					new ColumnDefinition { Width = GridLength.Star },
					new ColumnDefinition { Width = GridLength.Star }
				}
			};
			summaryGrid.Children.Add(CreateSummaryLabel("Completed", "PrimaryTextColor", titleSize, LayoutOptions.Start), 0, 4, 0, 1);

			summaryGrid.Children.Add(CreateSummaryLabel("Overview", "SecondaryTextColor", 14d, LayoutOptions.End), 0, 1);
			xOverview = CreateSummaryLabel(null, "PrimaryTextColor", titleSize, LayoutOptions.Start);
			summaryGrid.Children.Add(xOverview, 0, 2);

			summaryGrid.Children.Add(CreateSummaryLabel("Tutorial", "SecondaryTextColor", 14d, LayoutOptions.End), 1, 1);
			xTutorial = CreateSummaryLabel(null, "PrimaryTextColor", titleSize, LayoutOptions.Start);
			summaryGrid.Children.Add(xTutorial, 1, 2);

			summaryGrid.Children.Add(CreateSummaryLabel("Exercise", "SecondaryTextColor", 14d, LayoutOptions.End), 2, 1);
			xExercise = CreateSummaryLabel(null, "PrimaryTextColor", titleSize, LayoutOptions.Start);
			summaryGrid.Children.Add(xExercise, 2, 2);

			summaryGrid.Children.Add(CreateSummaryLabel("Assessment", "SecondaryTextColor", 14d, LayoutOptions.End), 3, 1);
			xAssessment = CreateSummaryLabel(null, "PrimaryTextColor", titleSize, LayoutOptions.Start);
			summaryGrid.Children.Add(xAssessment, 3, 2);

			mainLayout.Children.Add(summaryGrid, 0, 2, 0, 1);

			var separator = new BoxView { HeightRequest = 2d };
			separator.SetDynamicResource(BoxView.ColorProperty, "SecondaryTextColor");
			mainLayout.Children.Add(separator, 0, 2, 1, 2);

			mainLayout.Children.Add(CreateTileButton("O", "OverviewColor"), 0, 2);
			mainLayout.Children.Add(CreateTileLabel("Overview", "TileTitleStyle"), 0, 3);
			mainLayout.Children.Add(CreateTileLabel("60 Overviews", "TileSubtitleStyle"), 0, 4);

			mainLayout.Children.Add(CreateTileButton("T", "TutorialColor"), 1, 2);
			mainLayout.Children.Add(CreateTileLabel("Tutorial", "TileTitleStyle"), 1, 3);
			mainLayout.Children.Add(CreateTileLabel("60 Tutorials", "TileSubtitleStyle"), 1, 4);

			mainLayout.Children.Add(CreateTileButton("E", "ExerciseColor"), 0, 5);
			mainLayout.Children.Add(CreateTileLabel("Exercise", "TileTitleStyle"), 0, 6);
			mainLayout.Children.Add(CreateTileLabel("60 Exercises", "TileSubtitleStyle"), 0, 7);

			mainLayout.Children.Add(CreateTileButton("A", "AssessmentColor"), 1, 5);
			mainLayout.Children.Add(CreateTileLabel("Assessment", "TileTitleStyle"), 1, 6);
			mainLayout.Children.Add(CreateTileLabel("60 Assessments", "TileSubtitleStyle"), 1, 7);

			mainLayout.Children.Add(CreateTileButton("P", "ProgressColor"), 0, 2, 8, 9);
			mainLayout.Children.Add(CreateTileLabel("Progress", "TileTitleStyle"), 0, 2, 9, 10);

			Content = mainLayout;
		}

		private static Label CreateSummaryLabel(string text, string colorKey, double fontSize, LayoutOptions verticalOptions)
		{
			var label = new Label
			{
				Text = text,
				FontSize = fontSize,
				VerticalOptions = verticalOptions,
				HorizontalOptions = LayoutOptions.Center
			};
			label.SetDynamicResource(Label.TextColorProperty, colorKey);
			return label;
		}

		private Button CreateTileButton(string text, string colorKey)
		{
			var button = new Button
			{
				Text = text,
				BackgroundColor = (Color)FindStaticResource(colorKey),
				Style = (Style)FindStaticResource("TileStyle")
			};
			button.Clicked += Tile_Clicked;
			return button;
		}

		private Label CreateTileLabel(string text, string styleKey)
		{
			return new Label
			{
				Text = text,
				Style = (Style)FindStaticResource(styleKey)
			};
		}

		/// <summary>
		/// Page keys win over application keys. A missing key throws, so Resources must be set
		/// before the first lookup.
		/// </summary>
		private object FindStaticResource(string key)
		{
			object value;
			if (Resources != null && Resources.TryGetValue(key, out value))
				return value;
			if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
				return value;
			throw new KeyNotFoundException("StaticResource not found for key " + key);
		}
	}
}
