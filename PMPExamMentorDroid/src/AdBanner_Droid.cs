using Android.Gms.Ads;
using PMP_Exam_Mentor.Custom;
using PMP_Exam_Mentor.IAP;
using Xamarin.Forms.Platform.Android;
using AdView = Android.Gms.Ads.AdView;
using View = Xamarin.Forms.View;

namespace PMP_Exam_Mentor.Droid
{
    public class AdBanner_Droid : ViewRenderer
    {
        private readonly AdRequest.Builder requestbuilder = new AdRequest.Builder();

        public AdBanner_Droid(Android.Content.Context context) : base(context)
        {

        }

        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.View> e)
        {
            base.OnElementChanged(e);
            if (e.OldElement == null)
            {
                AdView adView = new AdView(Context);
                var customAd = this.Element as AdBanner;
                // Subscribers get an empty AdView with no size, unit or request, and the minimum
                // size is cleared so the slot collapses instead of reserving space.
                if (SubscriptionManagement.Instance?.GetSubscriptionItem()?.Purchase == null)
                {
                    // Unlisted sizes fall back to the standard banner.
                    adView.AdSize = customAd.Size switch
                    {
                        AdBanner.Sizes.StandardBanner => AdSize.Banner,
                        AdBanner.Sizes.LargeBanner => AdSize.LargeBanner,
                        AdBanner.Sizes.MediumRectangle => AdSize.MediumRectangle,
                        AdBanner.Sizes.FullBanner => AdSize.FullBanner,
                        AdBanner.Sizes.Leaderboard => AdSize.Leaderboard,
                        AdBanner.Sizes.SmartBannerPortrait => AdSize.SmartBanner,
                        _ => AdSize.Banner,
                    };
                    adView.AdUnitId = "ADMOB_BANNER_AD_UNIT_ID";
                    adView.LoadAd(requestbuilder.Build());
                }
                else
                {
                    SetMinimumWidth(0); 
                    SetMinimumHeight(0); 
                }
                // Runs on both branches so the renderer always owns a native control, even when no
                // ad is loaded.
                SetNativeControl(adView);
            }
        }
    }
}
