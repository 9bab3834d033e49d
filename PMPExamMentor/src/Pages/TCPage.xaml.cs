/*
 * Popup page that shows whether the "TC" key is stored in secure storage. A button press logs an
 * analytics event, sets or removes that key according to the button, then closes the top popup.
 */
using Microsoft.AppCenter.Analytics;
using PMP_Exam_Mentor.Custom;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PMP_Exam_Mentor.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TCPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        public TCPage()
        {
            InitializeComponent();
            // Any stored value counts as accepted; only an absent key (null) shows "Not Accepted".
            xStatus.Text = SecureStorageCustom.Get("TC") == null ? "Not Accepted" : "Accepted";
        }

        private async void TC_Clicked(object sender, EventArgs e)
        {
            var clickItem = sender as Button;

            if (clickItem != null)
            {
                // The branch is chosen by the button's caption, so renaming a button in XAML
                // changes which branch runs. Any other caption is logged as "Later" and leaves
                // storage unchanged.
                if (clickItem.Text == "Accept")
                {
                    Analytics.TrackEvent("Misc", new Dictionary<string, string> { { "TC", "Accept" } });
                    SecureStorageCustom.Set("TC", true.ToString());
                }
                else if (clickItem.Text == "Reject")
                {
                    Analytics.TrackEvent("Misc", new Dictionary<string, string> { { "TC", "Reject" } });
                    SecureStorageCustom.Remove("TC");
                }
                else
                {
                    Analytics.TrackEvent("Misc", new Dictionary<string, string> { { "TC", "Later" } });
                }

                // Checking the stack first means nothing is popped when no popup is open.
                if (PopupNavigation.Instance.PopupStack.Any()) await PopupNavigation.Instance.PopAsync();
            }
        }
    }
}
