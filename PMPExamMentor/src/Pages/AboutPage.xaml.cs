/*
 * Shows an informational page whose constructor logs a usage event and whose two buttons open
 * either a prefilled support email or the platform's store page. Each handler logs an analytics
 * event only after its launch call returns without throwing. On failure it shows an alert and
 * reports the exception along with the page class name. When the page leaves view, it may drop its
 * content, and it always forces a garbage collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PMP_Exam_Mentor.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AboutPage : ContentPage
    {
        public AboutPage()
        {
            InitializeComponent();
            // Fires on every construction, so each new instance counts as one visit.
            Analytics.TrackEvent("Misc", new Dictionary<string, string>
            {
                {"Usage", "About"}
            });
        }

        private async void EmailUs_Clicked(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The subject carries the app version and platform, and the body is a blank issue
                // template followed by device model, maker, OS version and idiom.
                var email = new EmailMessage
                {
                    To = new List<string>{"support@mentor.example"},
                    Subject = $"PMP® Exam Mentor {VersionTracking.CurrentVersion} {Xamarin.Forms.Device.RuntimePlatform}",
                    Body = $"Describe the Issue:\n\n\nSteps to Replicate:\n\n\nAttach any Screenshots:\n\n\n=============================\nDevice: {DeviceInfo.Model}\nManufacturer: {DeviceInfo.Manufacturer}\n" +
                            $"Platform: {DeviceInfo.Platform}\nVersion: {DeviceInfo.VersionString}\nIdiom: {DeviceInfo.Idiom}\nType: {DeviceInfo.DeviceType}\n",
                    
                    
                };
                await Email.ComposeAsync(email);
                Analytics.TrackEvent("Misc", new Dictionary<string, string>
                {
                    {"About", "Email"}
                });
            }
            catch (FeatureNotSupportedException ex)
            {
                // This handler sits before the general one, which would otherwise catch this
                // exception as well.
                await DisplayAlert("Feature Not Supported!", "Please install an email client", "Ok");
                Crashes.TrackError(ex, new Dictionary<string, string>
                {
                    { "Class", GetType().Name },
                    { "ToString", ex.ToString() }
                });
            }
            catch (Exception ex)
            {
                await DisplayAlert("No Email Client!", "Please install an email client", "Ok");
                Crashes.TrackError(ex, new Dictionary<string, string>
                {
                    { "Class", GetType().Name },
                    { "ToString", ex.ToString() }
                });
            }
        }

        private async void RateApp_Clicked(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Only iOS, Android and UWP have a target, so on any other platform nothing opens
                // but the event below is still logged.
                switch (Xamarin.Forms.Device.RuntimePlatform)
                {
                    case Device.iOS:
                        await Launcher.TryOpenAsync("itms-apps://itunes.apple.com/app/idYOUR_APP_STORE_ID?action=write-review");
                        break;
                    case Device.Android:
                        await Launcher.TryOpenAsync("https://play.google.com/store/apps/details?id=YOUR_PACKAGE_NAME");
                        break;
                    case Device.UWP:
                        await Launcher.TryOpenAsync("https://www.microsoft.com/store/apps/YOUR_STORE_ID");
                        break;
                }
                // The result of TryOpenAsync is not checked, so this logs even when no app handled
                // the link.
                Analytics.TrackEvent("Misc", new Dictionary<string, string>
                {
                    {"About", "Rate App"}
                });
            }
            catch (Exception ex)
            {
                await DisplayAlert("No Web Browser!", "Please install a web browser", "Ok");
                Crashes.TrackError(ex, new Dictionary<string, string>
                {
                    { "Class", GetType().Name },
                    { "ToString", ex.ToString() }
                });
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Because of short-circuiting, the stack is never read on Android, and elsewhere
            // content is cleared only when this page is the top stack entry.
            if (Xamarin.Forms.Device.RuntimePlatform != Device.Android && this.Equals(Navigation.NavigationStack.Last()))
            {
                Content = null;
            }
            // Runs on every disappearance, whether or not content was cleared.
            GC.Collect();
        }
    }
}
