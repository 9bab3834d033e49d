using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using System.Diagnostics;

namespace PMP_Exam_Mentor.Pages
{
    public partial class PracticePage : ContentPage
    {
        Grid mainLayout;
        ActivityIndicator activityIndicator;

        private void InitializeComponent()
        {
            Resources = new ResourceDictionary
            {
                {
                    "TileStyle", new Style(typeof(Button))
                    {
                        Setters =
                        {
                            new Setter { Property = Button.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Large, typeof(Button)) },
                            new Setter { Property = Button.TextColorProperty, Value = Color.White },
                            new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Fill }
                        }
                    }
                },
                {
                    "TileTitleStyle", new Style(typeof(Label))
                    {
                        Setters =
                        {
                            new Setter { Property = Label.TextColorProperty, Value = new DynamicResource("PrimaryTextColor") },
                            new Setter { Property = Label.FontSizeProperty, Value = 16d },
                            new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center },
                            new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Start },
                            new Setter { Property = View.MarginProperty, Value = new Thickness(0, -5, 0, -8) }
                        }
                    }
                },
                {
                    "TileSubtitleStyle", new Style(typeof(Label))
                    {
                        Setters =
                        {
                            new Setter { Property = Label.TextColorProperty, Value = new DynamicResource("SecondaryTextColor") },
                            new Setter { Property = Label.FontSizeProperty, Value = 12d },
                            new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center },
                            new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Start }
                        }
                    }
                }
            };

            SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
            SetDynamicResource(BackgroundColorProperty, "BackgroundColor");
            Title = "Practice";

            mainLayout = new Grid { Padding = new Thickness(10) };
            mainLayout.SizeChanged += Grid_SizeChanged;

            // Each tile uses three rows: the button, its title and its subtitle
            for (int row = 0; row < 15; row++)
                mainLayout.RowDefinitions.Add(new RowDefinition { Height = row % 3 == 0 ? GridLength.Star : GridLength.Auto });
            mainLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            mainLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            activityIndicator = new ActivityIndicator
            {
                Style = (Style)Application.Current.Resources["ActivityIndicatorStyle"]
            };
            mainLayout.Children.Add(activityIndicator, 0, 2, 0, 15);

            AddTile("F", "FrameworkColor", 0, 0, "Framework", "81 Framework");
            AddTile("P", "ProcessColor", 0, 1, "Process", "49 Processes");
            AddTile("T", "TaskColor", 3, 0, "Task", "...");
            AddTile("G", "GlossaryColor", 3, 1, "Glossary", "...");
            AddTile("F", "FormulaColor", 6, 0, "Formula", "...");
            AddTile("T", "TipColor", 6, 1, "Tip", "...");
            AddTile("F", "FlashCardColor", 9, 0, "Flash Card", "...");
            AddTile("C", "CheatSheetColor", 9, 1, "Cheat Sheet", "...");
            AddTile("S", "SimulatorColor", 12, 0, "Simulator", "...");
            AddTile("A", "AnalyticsColor", 12, 1, "Analytics", "...");

            Content = mainLayout;
        }

        /// <summary>
        /// Puts the button at (column, row) and its title and subtitle in rows row + 1 and row + 2,
        /// so row must be a multiple of 3 below 15: 0, 3, 6, 9 or 12.
        /// </summary>
        private void AddTile(string letter, string colorKey, int row, int column, string title, string subtitle)
        {
            var tile = new Button
            {
                Text = letter,
                BackgroundColor = (Color)Application.Current.Resources[colorKey],
                Style = (Style)Resources["TileStyle"]
            };
            tile.Clicked += Tile_Clicked;
            mainLayout.Children.Add(tile, column, row);

            mainLayout.Children.Add(new Label
            {
                Text = title,
                Style = (Style)Resources["TileTitleStyle"]
            }, column, row + 1);

            mainLayout.Children.Add(new Label
            {
                Text = subtitle,
                Style = (Style)Resources["TileSubtitleStyle"]
            }, column, row + 2);
        }
    }
}
