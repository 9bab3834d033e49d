/*
 * Shows a popup with a version heading and a fixed release note, and sends to analytics how long
 * it stayed open before closing it on OK. Timing starts in the constructor and stops in the OK
 * handler, so the reported time runs from construction to the click.
 */
using Microsoft.AppCenter.Analytics;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PMP_Exam_Mentor.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UpdatePage : Rg.Plugins.Popup.Pages.PopupPage
    {
        /// <summary>
        /// Shared by the constructor, which starts it, and the OK handler, which stops and reads
        /// it.
        /// </summary>
        readonly System.Diagnostics.Stopwatch stopwatch;

        /// <summary>
        /// Reads the current version on each access rather than caching it.
        /// </summary>
        public static string WhatsNew
            => $"What's new in {VersionTracking.CurrentVersion}?";

        public static string ReleaseNote =>
@"This release contains updates based on the latest Process Groups: A Practice Guide, Oct 2022, PMP® Examination Content Outline – January 2021, PMBOK® Guide 7th Edition, and Agile practice guide.

Additional Contents
• 254 more terms are added to the glossary section.
• 8 Cheatseets for PMBOK® Guide 7th Edition contents
• 3600 refreshed questions based on the latest study material
";
        public UpdatePage()
        {
            // Must run first, because it creates the whatsNew and releaseNote controls that the
            // lines below set.
            InitializeComponent();

            stopwatch = new System.Diagnostics.Stopwatch();
            stopwatch.Start();
            whatsNew.Text = WhatsNew;
            releaseNote.Text = ReleaseNote;
        }

        private async void OK_Clicked(object sender, EventArgs e)
        {
            // The whole seconds the popup was open; a popup kept open 75 seconds reports "75".
            stopwatch.Stop();
            // Track an event for whats new
            Analytics.TrackEvent("Misc", new Dictionary<string, string> {
                                                { "Whats New", $"{(int)stopwatch.Elapsed.TotalSeconds}" }
                                            });
            // Pops only when a popup is on the stack, so a click with an empty stack does nothing.
            if (PopupNavigation.Instance.PopupStack.Any())
            {
                await PopupNavigation.Instance.PopAsync();

            }
        }
    }
}
