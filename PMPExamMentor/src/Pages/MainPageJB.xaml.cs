/*
 * Each time this page appears it clears secure storage and deletes the top-level files in the app
 * data directory, then shows a warning alert. The alert wording depends on the platform: root
 * terms on Android, jailbreak terms on every other platform.
 */
using System;
using System.IO;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PMP_Exam_Mentor.Pages
{
    public partial class MainPageJB : ContentPage
    {
        public MainPageJB()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            SecureStorage.RemoveAll();
            var dir = FileSystem.AppDataDirectory;
            var files = Directory.GetFiles(dir);

            // GetFiles is not recursive, so files inside subdirectories are kept.
            foreach (var file in files) File.Delete(file);

            // Called directly to show the alert; both arguments go unused.
            UnlockImage_Tapped(this, null);
        }

        async void UnlockImage_Tapped(object sender, EventArgs args)
        {
            string os = DeviceInfo.Platform.ToString() == "Android" ? "Rooted" : "Jailbroken";
            string unOS = DeviceInfo.Platform.ToString() == "Android" ? "UnRoot" : "UnJailbreak";

            string rootedTitle = "⚠️" + os +" Device Detected!⚠️";
            string rootedMessage = $"We have detected that your {DeviceInfo.Platform} device is {os.ToLower()}. Currently, we do not support this app on {os.ToLower()} devices due to various security concerns.\nYour progress/settings for this app will be cleared.\n\nPlease {unOS.ToLower()} your device to continue using this app.";

            await DisplayAlert(rootedTitle, rootedMessage, "OK");
        }
    }
}
