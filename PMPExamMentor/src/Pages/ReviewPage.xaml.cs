/*
 * Shows a popup that asks the user to rate the app, stores their choice in secure storage and logs
 * it to App Center analytics. AskReviewAsync decides whether to show the popup, using three stored
 * keys and the device platform. Each button handler writes one of those keys, logs a "Misc" event
 * and then closes the top popup if one is open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AppCenter.Analytics;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PMP_Exam_Mentor.Custom;

namespace PMP_Exam_Mentor.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReviewPage : PopupPage
    {
        public ReviewPage()
        {
            InitializeComponent();
        }

        private async void RateNow_Clicked(object sender, EventArgs e)
        {
            // On a platform other than the three listed, no store page opens, but the flag below
            // is still stored and the popup is still closed.
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    Launcher.TryOpenAsync("itms-apps://itunes.apple.com/app/idYOUR_APP_ID?action=write-review");
                    break;
                case Device.Android:
                    Launcher.TryOpenAsync("https://play.google.com/store/apps/details?id=YOUR_PACKAGE_NAME");
                    break;
                case Device.UWP:
                    Launcher.TryOpenAsync("ms-windows-store://review/?ProductId=YOUR_PRODUCT_ID");
                    break;
            }

            // A stored "True" makes the AskReviewAsync check fail, so the prompt is not shown
            // again.
            await SecureStorage.SetAsync("AppReviewed", true.ToString());
            Analytics.TrackEvent("Misc", new Dictionary<string, string>
            {
                { "Review", "Rate Now" }
            });
            if(PopupNavigation.Instance.PopupStack.Any())
            {
                await PopupNavigation.Instance.PopAsync();
            }
        }

        private async void MaybeLater_Clicked(object sender, EventArgs e)
        {
            // Resets the countdown to the app resource value, and AskReviewAsync shows the popup
            // again only once the stored count is zero or below.
            await SecureStorage.SetAsync("UsesUntilReviewPrompt", Application.Current.Resources["UsesUntilReviewPrompt"].ToString());
            Analytics.TrackEvent("Misc", new Dictionary<string, string>
            {
                { "Review", "Maybe Later" }
            });
            if (PopupNavigation.Instance.PopupStack.Any())
            {
                await PopupNavigation.Instance.PopAsync();
            }
        }

        private async void NeverAskAgain_Clicked(object sender, EventArgs e)
        {
            // Like AppReviewed, a stored "True" blocks every later prompt.
            await SecureStorage.SetAsync("BanReviewPrompt", true.ToString());
            Analytics.TrackEvent("Misc", new Dictionary<string, string>
            {
                { "Review", "Never Ask Again" }
            });
            if (PopupNavigation.Instance.PopupStack.Any())
            {
                await PopupNavigation.Instance.PopAsync();
            }
        }

        /// <summary>
        /// Returns true only when the popup was actually pushed.
        /// </summary>
        public static async Task<bool> AskReviewAsync()
        {
            // The keys must hold "True" or "False" and an integer text, because bool.Parse and
            // int.Parse throw on anything else. For example, False, False and 0 pass this check,
            // but a count of 3 returns false.
            if (!bool.Parse(SecureStorageCustom.Get("BanReviewPrompt")) && !bool.Parse(SecureStorageCustom.Get("AppReviewed")) && int.Parse(SecureStorageCustom.Get("UsesUntilReviewPrompt")) <= 0)
            {
                ReviewPage reviewPage = new ReviewPage();
                // On other platforms the page is created but never pushed, so the method returns
                // false.
                if (Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android)
                {
                    await PopupNavigation.Instance.PushAsync(reviewPage);
                    return true;
                }
            }
            return false;
        }
    }
}
