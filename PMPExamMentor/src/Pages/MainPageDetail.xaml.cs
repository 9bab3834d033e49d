/*
 * The tabbed main page listens for side-menu taps broadcast through MessagingCenter and, going by
 * each item's text, pushes a page, shows a popup or opens the system share sheet. When it appears,
 * it shows the release notes once if this is the first launch of the current build, then applies
 * the tab bar colors from the application resources.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Threading.Tasks;

namespace PMP_Exam_Mentor.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPageDetail : TabbedPage
    {

        /// <summary>
        /// Because OnAppearing runs every time this page comes back into view, this flag limits the
        /// release notes to once per instance of the page.
        /// </summary>
        bool UpdateShown = false;

        public MainPageDetail()
        {
            InitializeComponent();

            // Any MasterMenuItem published under this message name is routed to List_ItemTapped on
            // this page.
            MessagingCenter.Subscribe<MasterMenuItem>(this, "MasterMenuItemTapped", List_ItemTapped);

        }

        /// <summary>
        /// Matching uses the exact, case-sensitive Text of the item, so an item whose text matches
        /// none of these branches does nothing.
        /// </summary>
        void List_ItemTapped(MasterMenuItem selectedItem)
        {
            if (selectedItem.Text == "About")
            {
                About_Clicked();
            }
            else if (selectedItem.Text == "Share App")
            {
                Share_Clicked();
            }
            else if (selectedItem.Text == "What's New?")
            {
                WhatsNew_Clicked();
            }
            else if (selectedItem.Text == "Subscription")
            {
                Subscription_Clicked();
            }
            else if (selectedItem.Text == "Settings")
            {
                Settings_Clicked();
            }
            else if (selectedItem.Text == "Terms & Conditions")
            {
                TC_Clicked();
            }
        }

        async void About_Clicked()
        {
            Page page = null;
            // The page is constructed inside Task.Run, and the push happens only after that task
            // finishes, so page is never null when passed to PushAsync.
            await Task.Run(() =>
            {
                page = new AboutPage();
            });
            await Navigation.PushAsync(page);
        }


        async void Share_Clicked()
        {
            // The share sheet title comes from the "AppName" application resource, converted with
            // ToString.
            await Share.RequestAsync(new ShareTextRequest
            {
                Title = Application.Current.Resources["AppName"].ToString(),
                Text = "Check out this great app for PMP® exam\n\niOS: http://downloads.example/PMP/iOS \n\nAndroid: http://downloads.example/PMP/Android \n\nWindows: http://downloads.example/PMP/Windows \n\nAmazon: http://downloads.example/PMP/Amazon"
            });
        }

        async void WhatsNew_Clicked()
        {
            // The popup plugin is used only on iOS and Android; every other platform gets a plain
            // alert with the same static title and note text.
            if (Device.RuntimePlatform == "iOS" || Device.RuntimePlatform == "Android")
            {
                await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(new UpdatePage());
            }
            else
            {
                await DisplayAlert(UpdatePage.WhatsNew, UpdatePage.ReleaseNote, "OK");
            }
        }


        async void Settings_Clicked()
        {
            Page page = null;
            await Task.Run(() =>
            {
                page = new SettingsPage();
            });
            await Navigation.PushAsync(page);
        }

        async void TC_Clicked()
        {
            await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(new TCPage());
        }

        async void Subscription_Clicked()
        {
            Page page = null;
            await Task.Run(() =>
            {
                page = new SubscriptionPage();
            });
            await Navigation.PushAsync(page);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // VersionTracking reports true for the whole first run of a build, so the flag is what
            // stops a repeat each time the page reappears.
            if (Xamarin.Essentials.VersionTracking.IsFirstLaunchForCurrentBuild && !UpdateShown)
            {
                if (Device.RuntimePlatform == "iOS" || Device.RuntimePlatform == "Android")
                {
                    await Navigation.PushPopupAsync(new UpdatePage());
                }
                else
                {
                    await DisplayAlert(UpdatePage.WhatsNew, UpdatePage.ReleaseNote, "OK");
                }
                // The flag is set only after the popup push or alert has been awaited.
                UpdateShown = true;
            }
            // The bar colors are read again on every appearance; the casts require these resources
            // to hold Color values.
            BarBackgroundColor = (Color)Application.Current.Resources["BarBackgroundColor"];
            BarTextColor = (Color)Application.Current.Resources["BarTextColor"];
        }
    }
}
