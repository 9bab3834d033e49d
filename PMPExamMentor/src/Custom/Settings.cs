/*
 * Wraps Xamarin.Essentials SecureStorage in blocking calls and keeps the app's settings there as
 * strings. Initialise clears storage on the very first launch and seeds defaults for PMBOK,
 * minutes used, review prompting, theme, analytics and crash reporting. It then reapplies the
 * stored theme to the application's resource dictionary. It also creates 40 random bytes, kept as
 * the Base64 string AppSync. Check writes that string once under "UpdateSyncVersion" and clears
 * it, and InitialiseAppCenter adds the Crashes service only while AppSync is still set. The
 * property getters parse the stored strings back into an enum, bools or an hh:mm time.
 */
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using PMP_Exam_Mentor.Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace PMP_Exam_Mentor.Custom
{
    public static class SecureStorageCustom
    {
        /// <summary>
        /// Runs the async read on the thread pool and blocks on Result; a key that was never stored
        /// yields null.
        /// </summary>
        public static string Get(string key)
        {
            return Task.Run(async () => await SecureStorage.GetAsync(key)).Result;
        }

        public static void Set(string key, string value)
        {
            // Blocks until the write finishes, so a Get straight afterwards sees the new value.
            Task.Run(async () => await SecureStorage.SetAsync(key, value)).Wait();
        }

        /// <summary>
        /// Reads first and removes only when a non-empty value exists.
        /// </summary>
        public static void Remove(string key)
        {
            if (!String.IsNullOrEmpty(Get(key)))
                SecureStorage.Remove(key);
        }
    }

    class Settings
    {
        /// <summary>
        /// Raw random bytes that exist only during Initialise; they are set to null at its end.
        /// </summary>
        static byte[] Sync;
        /// <summary>
        /// Base64 of Sync: 40 bytes become 56 characters. It stays non-null until Check stores it,
        /// which also decides whether InitialiseAppCenter enables Crashes.
        /// </summary>
        static string AppSync;

        public string PMBOK => SecureStorageCustom.Get("PMBOK");
        /// <summary>
        /// Formats the stored minute count as hours and minutes; for example, "135" becomes
        /// "02:15". If the value does not convert, the error is logged and the raw string is
        /// returned.
        /// </summary>
        public string TimeSpent
        {
            get
            {
                string minutes = SecureStorageCustom.Get("MinutesUsed");

                try
                {
                    TimeSpan result = TimeSpan.FromMinutes(Convert.ToInt32(minutes));
                    return result.ToString(@"hh\:mm", CultureInfo.InvariantCulture);
                }
                #region exception handling
                catch (Exception ex)
                {
                    Microsoft.AppCenter.Crashes.Crashes.TrackError(ex, new Dictionary<string, string> { { "Class", "Settings" }, { "TODO", "Crash Fixed, Remove This." } });
                }
                #endregion

                return minutes;
            }
        }

        public static AppTheme Theme
        {
            get
            {
                // Parses the stored enum name. Enum.Parse throws on null, so this relies on
                // Initialise having seeded "Theme".
                return (AppTheme)Enum.Parse(typeof(AppTheme), SecureStorageCustom.Get("Theme"));
            }
            set
            {
                ResourceDictionary rd = Application.Current.Resources;

                // Unspecified means "reapply whatever is stored"; Initialise uses this to rebuild
                // the palette from the saved setting.
                if (value == AppTheme.Unspecified)
                    value = Theme;

                // Only Dark gets the dark palette; Light and any other value fall to the light
                // one.
                if (value == AppTheme.Dark)
                {
                    rd["PrimaryTextColor"] = Color.White;
                    rd["SecondaryTextColor"] = Color.SlateGray;
                    rd["InvertedTextColor"] = Color.Black;
                    rd["BackgroundColor"] = Color.Black;
                    rd["SearchbarColor"] = Color.LightGray;
                    rd["ListHeaderColor"] = Color.FromHex("#171717");
                    rd["BarTextColor"] = Color.White;
                    rd["BarBackgroundColor"] = Color.FromHex("#171717");

                    // On iOS the search bar colour is overridden after the shared assignments.
                    if (Device.RuntimePlatform == "iOS")
                        rd["SearchbarColor"] = Color.FromHex("#171717");
                }
                else
                {
                    rd["PrimaryTextColor"] = Color.Black;
                    rd["SecondaryTextColor"] = Color.Gray;
                    rd["InvertedTextColor"] = Color.White;
                    rd["BackgroundColor"] = Color.White;
                    rd["SearchbarColor"] = Color.FromHex("#EFEFEF");
                    rd["ListHeaderColor"] = Color.FromHex("#EFEFEF");
                    rd["BarTextColor"] = Color.Black;
                    rd["BarBackgroundColor"] = Color.FromHex("#EFEFEF");

                    if (Device.RuntimePlatform == "iOS")
                        rd["SearchbarColor"] = Color.Default;
                }

                // Refresh navigation pages, required for iOS
                if (Device.RuntimePlatform == "iOS")
                {
                    // Skipped while no main page exists, as during startup. Otherwise the new bar
                    // text colour is pushed onto the flyout's detail navigation page.
                    if (Application.Current.MainPage != null)
                        ((Application.Current.MainPage as FlyoutPage).Detail as NavigationPage).BarTextColor = (Color)rd["BarTextColor"];
                }

                // Save the setting
                SecureStorageCustom.Set("Theme", value.ToString());
            }
        }
        public bool DarkMode
        {
            get => Theme == AppTheme.Dark;
            // Setting false stores Light, not Unspecified.
            set => Theme = value ? AppTheme.Dark : AppTheme.Light;
        }

        public bool Analytics
        {
            // bool.ToString stores "True"/"False", which bool.Parse reads back. An unseeded key
            // would make Parse throw, so Initialise seeds it first.
            get => bool.Parse(SecureStorageCustom.Get("Analytics"));
            set => SecureStorageCustom.Set("Analytics", value.ToString());
        }

        public bool Crashes
        {
            get => bool.Parse(SecureStorageCustom.Get("Crashes"));
            set => SecureStorageCustom.Set("Crashes", value.ToString());
        }

        /// <summary>
        /// Must run before the other members read settings, because their getters parse values that
        /// are only guaranteed to exist once this has seeded them.
        /// </summary>
        public static void Initialise()
        {
            // Track versions, registers that the app has changed 
            VersionTracking.Track();

            // Fills 40 bytes from the cryptographic random generator; AppSync is derived from them
            // further down.
            Sync = new byte[40];
            RNGCryptoServiceProvider gen = new RNGCryptoServiceProvider();
            gen.GetBytes(Sync);

            ResourceDictionary rd = Application.Current.Resources;


            // On the first launch ever, everything is wiped so that nothing stored earlier carries
            // into the first run.
            if (VersionTracking.IsFirstLaunchEver)
                SecureStorage.RemoveAll();

            // The old value is captured before it is overwritten, so the MinutesUsed check below
            // can still detect a change. For example, stored "A" with resource "B" updates PMBOK
            // to "B" and also resets minutes to 0.
            var storedPMBOK = SecureStorageCustom.Get("PMBOK");
            if (String.IsNullOrEmpty(storedPMBOK) || storedPMBOK != rd["PMBOK"].ToString())
                SecureStorageCustom.Set("PMBOK", rd["PMBOK"].ToString());

            if (String.IsNullOrEmpty(SecureStorageCustom.Get("MinutesUsed")) || storedPMBOK != rd["PMBOK"].ToString())
                SecureStorageCustom.Set("MinutesUsed", 0.ToString());

            if (String.IsNullOrEmpty(SecureStorageCustom.Get("UsesUntilReviewPrompt")))
                SecureStorageCustom.Set("UsesUntilReviewPrompt", rd["UsesUntilReviewPrompt"].ToString());

            // Each new app version resets AppReviewed to false and restarts the review-prompt
            // countdown from the resource value.
            if (String.IsNullOrEmpty(SecureStorageCustom.Get("AppReviewed")) || VersionTracking.IsFirstLaunchForCurrentVersion)
            {
                SecureStorageCustom.Set("AppReviewed", false.ToString());
                SecureStorageCustom.Set("UsesUntilReviewPrompt", rd["UsesUntilReviewPrompt"].ToString());
            }

            // Don't let sensitive materials stay too long in memory
            AppSync = Convert.ToBase64String(Sync, 0, Sync.Length);


            if (String.IsNullOrEmpty(SecureStorageCustom.Get("BanReviewPrompt")))
                SecureStorageCustom.Set("BanReviewPrompt", false.ToString());


            // Removed for App Center
            SecureStorageCustom.Remove("QATesting");


            // Defaults are the Light theme with analytics and crash reporting enabled.
            if (String.IsNullOrEmpty(SecureStorageCustom.Get("Theme")))
                SecureStorageCustom.Set("Theme", AppTheme.Light.ToString());

            if (String.IsNullOrEmpty(SecureStorageCustom.Get("Analytics")))
                SecureStorageCustom.Set("Analytics", true.ToString());

            if (String.IsNullOrEmpty(SecureStorageCustom.Get("Crashes")))
                SecureStorageCustom.Set("Crashes", true.ToString());


            // Reload the theme (resets resource dictionary back to intended settings)
            Theme = AppTheme.Unspecified;

            // Don't let critical objects stay too long in memory
            Sync = null;
        }

        /// <summary>
        /// Has an effect once per install: after the first store, either AppSync is null or the key
        /// already exists. GC.Collect then runs right after the last reference is dropped.
        /// </summary>
        public static void Check()
        {
            if (AppSync != null && String.IsNullOrEmpty(SecureStorageCustom.Get("UpdateSyncVersion")))
            {
                SecureStorageCustom.Set("UpdateSyncVersion", AppSync);
                AppSync = null;

                GC.Collect();
            }
        }
        /// <summary>
        /// If Check has already run in this session, AppSync is null and Crashes is left out of the
        /// started services. Analytics depends only on its stored flag.
        /// </summary>
        public static void InitialiseAppCenter()
        {
            List<Type> services = new List<Type>();

            if (AppSync != null && bool.Parse(SecureStorageCustom.Get("Crashes")))
                services.Add(typeof(Microsoft.AppCenter.Crashes.Crashes));

            if (bool.Parse(SecureStorageCustom.Get("Analytics")))
                services.Add(typeof(Microsoft.AppCenter.Analytics.Analytics));

            // Primary
            AppCenter.Start("ios=<IOS_APP_SECRET>;android=<ANDROID_APP_SECRET>;uwp=<UWP_APP_SECRET>;",
                services.ToArray());
        }
    }
}
