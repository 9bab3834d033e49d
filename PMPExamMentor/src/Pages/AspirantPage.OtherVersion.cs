/*
 * Code-behind for the aspirant home page: it keeps a size value in a shared static on every layout
 * resize and opens a page for each tile button tapped, chosen by the button's text.
 */
using System;
using PMP_Exam_Mentor.Processors;
using PMP_Exam_Mentor.Constants;
using Xamarin.Forms;

namespace PMP_Exam_Mentor.Pages
{
    public partial class AspirantPage : ContentPage
    {
        #region Constructor
        public AspirantPage()
        {
            // Builds the XAML-declared controls, so mainLayout and the tile handlers are wired
            // only after this runs.
            InitializeComponent();
        }
        #endregion

        #region Events
        private void Grid_SizeChanged(object sender, EventArgs e)
        {
            // Overwrites the shared value with the layout's area on each resize, e.g. 400 by 800
            // gives 320000.
            DevicePlatform.Id = this.mainLayout.Height * this.mainLayout.Width;
        }

        /// <summary>
        /// handle click events for all the buttons on the grid
        /// </summary>
        /// <param name="sender">from which the event was triggered</param>
        /// <param name="e"></param>
        void Tile_Clicked(System.Object sender, System.EventArgs e)
        {
            // The cast throws if this handler is attached to anything other than a Button.
            Button btn = (Button)sender;
            // Routing uses the button's visible text, so tile labels must match these constants
            // exactly; unmatched text opens nothing.
            switch (btn.Text)
            {
                case Text.TileDomain:
                    // Each tap pushes a new page instance without awaiting the navigation.
                    Navigation.PushAsync(new DomainPage());
                    break;
                case Text.TileGlossary:
                    Navigation.PushAsync(new GlossaryPage());
                    break;
                case Text.TileFormula:
                    Navigation.PushAsync(new FormulaPage());
                    break;
                case Text.TileFlashCard:
                    Navigation.PushAsync(new FlashCardPage());
                    break;
                case Text.TileCheatSheet:
                    Navigation.PushAsync(new CheatSheetPage());
                    break;
                case Text.TileSimulator:
                    Navigation.PushAsync(new SimulatorHomePage());
                    break;
                case Text.TileAnalytic:
                    Navigation.PushAsync(new AnalyticsSummary());
                    break;
                case Text.TileTask:
                    // Three tiles share ProcessesPage and differ only by the constant passed in.
                    Navigation.PushAsync(new ProcessesPage(Text.Task));
                    break;
                case Text.TilePrinciple:
                    Navigation.PushAsync(new ProcessesPage(Text.Principle));
                    break;
                case Text.TileTip:
                    Navigation.PushAsync(new ProcessesPage(Text.Tip));
                    break;
            }
        }
        #endregion
    }
}
