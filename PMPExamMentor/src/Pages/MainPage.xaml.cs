/*
 * Main flyout page that hides its flyout menu when a MasterMenuItem sends "MasterMenuItemTapped",
 * and on construction stores a "key" application property and saves it on a background task.
 */
using PMP_Exam_Mentor.Models;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PMP_Exam_Mentor.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPage : FlyoutPage
    {
        public MainPage()
        {
            InitializeComponent();

            // The sender must be a MasterMenuItem with this exact message name, or HideMasterPage
            // is not called.
            MessagingCenter.Subscribe<MasterMenuItem>(
                    this,
                    "MasterMenuItemTapped",
                HideMasterPage);

            Task.Run(() =>
            {
                Application.Current.Properties["key"] = "key:<ACCESS_KEY>";
                Application.Current.SavePropertiesAsync();
                Console.WriteLine("TURN OFF ONLY FOR DEBUGGING");
            });
        }

        private void HideMasterPage(MasterMenuItem selectedItem)
        {
            // Setting false collapses the flyout so the detail page shows.
            IsPresented = false;
        }
    }
}
