/*
 * Builds the Revise page in code: a completion summary above five tiles that share one click
 * handler.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PMP_Exam_Mentor.Pages
{
    public partial class RevisePage : ContentPage
    {
        Grid mainLayout;
        ActivityIndicator activityIndicator;
        /// <summary>
        /// Summary value labels, left to right under their matching captions.
        /// </summary>
        Label xOverview, xTutorial, xExercise, xAssessment;

        private void InitializeComponent()
        {
            void Place(Grid grid, View view, int row, int column, int columnSpan = 1)
            {
                Grid.SetRow(view, row);
                Grid.SetColumn(view, column);
                if (columnSpan != 1)
                    Grid.SetColumnSpan(view, columnSpan);
                grid.Children.Add(view);
            }

            var tileStyle = new Style(typeof(Button))
            {
                Setters =
                {
                    new Setter { Property = Button.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Large, typeof(Button)) },
                    new Setter { Property = Button.TextColorProperty, Value = Color.White },
                    new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Fill },
                    new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center },
                }
            };

            var tileTitleStyle = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = new DynamicResource("PrimaryTextColor") },
                    new Setter { Property = Label.FontSizeProperty, Value = 18d },
                    new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center },
                    new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Start },
                    new Setter { Property = View.MarginProperty, Value = new Thickness(0, -5, 0, -8) },
                }
            };

            var tileSubtitleStyle = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = new DynamicResource("SecondaryTextColor") },
                    new Setter { Property = Label.FontSizeProperty, Value = 15d },
                    new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center },
                    new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Start },
                }
            };

            Resources = new ResourceDictionary
            {
                { "TileStyle", tileStyle },
                { "TileTitleStyle", tileTitleStyle },
                { "TileSubtitleStyle", tileSubtitleStyle },
            };

            SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
            this.SetDynamicResource(BackgroundColorProperty, "BackgroundColor");
            Title = "Revise";

            mainLayout = new Grid
            {
                StyleId = "mainLayout",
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
                    new RowDefinition { Height = GridLength.Auto },
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star },
                }
            };
            mainLayout.SizeChanged += Grid_SizeChanged;

            //busy indicator across the tile area
            activityIndicator = new ActivityIndicator
            {
                StyleId = "activityIndicator",
                Style = (Style)Application.Current.Resources["ActivityIndicatorStyle"]
            };
            Grid.SetRowSpan(activityIndicator, 9);
            Place(mainLayout, activityIndicator, 0, 0, 2);

            //completion summary at the top
            var summaryGrid = new Grid
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star },
                }
            };

            var completedLabel = new Label
            {
                Text = "Completed",
                FontSize = Device.GetNamedSize(NamedSize.Title, typeof(Label)),
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Center,
            };
            completedLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryTextColor");
            Place(summaryGrid, completedLabel, 0, 0, 4);

            string[] captions = { "Overview", "Tutorial", "Exercise", "Assessment" };
            string[] valueNames = { "xOverview", "xTutorial", "xExercise", "xAssessment" };
            var valueLabels = new Label[captions.Length];
            for (int column = 0; column < captions.Length; column++)
            {
                var captionLabel = new Label
                {
                    Text = captions[column],
                    FontSize = 14,
                    VerticalOptions = LayoutOptions.End,
                    HorizontalOptions = LayoutOptions.Center,
                };
                captionLabel.SetDynamicResource(Label.TextColorProperty, "SecondaryTextColor");
                Place(summaryGrid, captionLabel, 1, column);

                var valueLabel = new Label
                {
                    StyleId = valueNames[column],
                    FontSize = Device.GetNamedSize(NamedSize.Title, typeof(Label)),
                    VerticalOptions = LayoutOptions.Start,
                    HorizontalOptions = LayoutOptions.Center,
                };
                valueLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryTextColor");
                Place(summaryGrid, valueLabel, 2, column);
                valueLabels[column] = valueLabel;
            }
            xOverview = valueLabels[0];
            xTutorial = valueLabels[1];
            xExercise = valueLabels[2];
            xAssessment = valueLabels[3];

            Place(mainLayout, summaryGrid, 0, 0, 2);

            //separator line
            var separator = new BoxView { HeightRequest = 2 };
            separator.SetDynamicResource(BoxView.ColorProperty, "SecondaryTextColor");
            Place(mainLayout, separator, 1, 0, 2);

            //Style of box 1
            var tileOverviewButton = new Button
            {
                Text = "O",
                BackgroundColor = (Color)Application.Current.Resources["OverviewColor"],
                Style = tileStyle
            };
            tileOverviewButton.Clicked += Tile_Clicked;
            Place(mainLayout, tileOverviewButton, 2, 0);
            Place(mainLayout, new Label { Text = "Overview", Style = tileTitleStyle }, 3, 0);
            Place(mainLayout, new Label { Text = "60 Overviews", Style = tileSubtitleStyle }, 4, 0);

            //Style of box 2
            var tileTutorialButton = new Button
            {
                Text = "T",
                BackgroundColor = (Color)Application.Current.Resources["TutorialColor"],
                Style = tileStyle
            };
            tileTutorialButton.Clicked += Tile_Clicked;
            Place(mainLayout, tileTutorialButton, 2, 1);
            Place(mainLayout, new Label { Text = "Tutorial", Style = tileTitleStyle }, 3, 1);
            Place(mainLayout, new Label { Text = "60 Tutorials", Style = tileSubtitleStyle }, 4, 1);

            //Style of box 3
            var tileExerciseButton = new Button
            {
                Text = "E",
                BackgroundColor = (Color)Application.Current.Resources["ExerciseColor"],
                Style = tileStyle
            };
            tileExerciseButton.Clicked += Tile_Clicked;
            Place(mainLayout, tileExerciseButton, 5, 0);
            Place(mainLayout, new Label { Text = "Exercise", Style = tileTitleStyle }, 6, 0);
            Place(mainLayout, new Label { Text = "60 Exercises", Style = tileSubtitleStyle }, 7, 0);

            //Style of box 4
            var tileAssessmentButton = new Button
            {
                Text = "A",
                BackgroundColor = (Color)Application.Current.Resources["AssessmentColor"],
                Style = tileStyle
            };
            tileAssessmentButton.Clicked += Tile_Clicked;
            Place(mainLayout, tileAssessmentButton, 5, 1);
            Place(mainLayout, new Label { Text = "Assessment", Style = tileTitleStyle }, 6, 1);
            Place(mainLayout, new Label { Text = "60 Assessments", Style = tileSubtitleStyle }, 7, 1);

            //Style of box 5
            var tileProgressButton = new Button
            {
                Text = "P",
                BackgroundColor = (Color)Application.Current.Resources["ProgressColor"],
                Style = tileStyle
            };
            tileProgressButton.Clicked += Tile_Clicked;
            Place(mainLayout, tileProgressButton, 8, 0, 2);
            Place(mainLayout, new Label { Text = "Progress", Style = tileTitleStyle }, 9, 0, 2);

            Content = mainLayout;
        }
    }
}
