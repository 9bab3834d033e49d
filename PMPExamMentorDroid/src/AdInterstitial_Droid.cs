using System;
using Android.App;
using Android.Gms.Ads;
using PMP_Exam_Mentor.Custom;
using PMP_Exam_Mentor.IAP;

namespace PMP_Exam_Mentor.Droid
{
    public class AdInterstitial_Droid : AdInterstitial, IDisposable
    {
        private readonly InterstitialAd interstitialAd;

        public AdInterstitial_Droid() 
        {
            this.interstitialAd = new InterstitialAd(Application.Context);
            this.interstitialAd.AdUnitId = "ADMOB_INTERSTITIAL_AD_UNIT_ID";
            LoadAd();
        }

        /// <summary>
        /// Skipped for subscribers, so no ad is ever fetched while a purchase exists.
        /// </summary>
        private void LoadAd()
        {
            if (SubscriptionManagement.Instance?.GetSubscriptionItem()?.Purchase != null)
            {
                return;
            }
            var requestbuilder = new AdRequest.Builder();
            this.interstitialAd.LoadAd(requestbuilder.Build());
            requestbuilder.Dispose();
        }

        public override bool IsReady()
        {
            // Both the in-app time rule and a finished load are required; either alone is not
            // enough.
            return AdInterstitial.HasSpentMinimumMinutesInAppForAd() && this.interstitialAd.IsLoaded;
        }

        public override void ShowAd()
        {
            if (SubscriptionManagement.Instance?.GetSubscriptionItem()?.Purchase != null)
            {
                return;
            }
            if (this.interstitialAd.IsLoaded)
            {
                this.interstitialAd.Show();
            }
            // Starts the next load after showing so a later call can find an ad ready; also
            // retries when none was loaded.
            LoadAd();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.interstitialAd.Dispose();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
