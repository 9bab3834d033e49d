/*
 * Starts the Android app: the activity initializes Xamarin.Essentials, the Rg popup plugin,
 * Xamarin.Forms and the Google Mobile Ads SDK, then loads the shared App. The assembly attributes
 * register the Android renderers for AdBanner and SwipeGesture, and AdInterstitial_Droid as the
 * DependencyService implementation. Permission results go to Xamarin.Essentials, and the back
 * button is routed through the popup plugin first.
 */
using Android.App;
using Android.Content.PM;
using Android.Gms.Ads;
using Android.OS;
using Android.Runtime;
using PMP_Exam_Mentor.Custom;
using PMP_Exam_Mentor.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(AdBanner), typeof(AdBanner_Droid))]
[assembly: ExportRenderer(typeof(SwipeGesture), typeof(SwipeGesture_Droid))]
[assembly: Dependency(typeof(AdInterstitial_Droid))]

namespace PMP_Exam_Mentor.Droid
{
    [Activity(Label = "PMP® Exam Mentor", Theme = "@style/MainTheme", MainLauncher = true,
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize)]
    public class MainActivity : FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            Rg.Plugins.Popup.Popup.Init(this);
            Forms.Init(this, savedInstanceState);
            MobileAds.Initialize(ApplicationContext);

            LoadApplication(new App());
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        // An open popup takes the back button first.
        public override void OnBackPressed()
        {
            Rg.Plugins.Popup.Popup.SendBackPressed(base.OnBackPressed);
        }
    }
}
