using System;
using Xamarin.Forms;
using PMP_Exam_Mentor.Pages;
using PMP_Exam_Mentor.Custom;

namespace PMP_Exam_Mentor
{
    public partial class App : Application
    {
        bool timerRunning = false;
        bool timerTicking = false;
        public App()
        {
            if (Xamarin.Forms.RootCheck.RootCheck.Current.IsDeviceRooted())
            {
                // This branch skips InitializeComponent, so the colours and styles from App.xaml
                // are not loaded for this page.
                MainPage = new MainPageJB();
            }
            else
            {
                InitializeComponent();

                Settings.Initialise();
                Settings.InitialiseAppCenter();

                MainPage = new MainPage();
            }
        }

        bool Timer()
        {
            // Tracking the time spent in the app.
            if (SecureStorageCustom.Get("MinutesUsed") != null)
            {
                // This counts a minute only when a value is already stored; with the key absent,
                // nothing is recorded.
                var newMinutesUsed = int.Parse(SecureStorageCustom.Get("MinutesUsed")) + 1;
                SecureStorageCustom.Set("MinutesUsed", newMinutesUsed.ToString());
            }

            // Device.StartTimer repeats only while this returns true, so once OnSleep clears the
            // flag, the next tick ends the timer, and OnResume starts a new one.
            timerTicking = timerRunning;
            return timerTicking;
        }

        protected override void OnStart()
        {
            // Handle when your app starts
            Settings.Check();

            timerRunning = true;
            timerTicking = true;

            // Triggering the timer every minute to capture time spent in the app.
            Device.StartTimer(TimeSpan.FromMinutes(1), Timer);
        }

        protected override void OnSleep()
        {
            // Handle when your app sleeps
            timerRunning = false;
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
            timerRunning = true;

            // A timer that ended while the app slept is started again.
            if (!timerTicking)
            {
                timerTicking = true;
                Device.StartTimer(TimeSpan.FromMinutes(1), Timer);
            }
        }
    }
}
