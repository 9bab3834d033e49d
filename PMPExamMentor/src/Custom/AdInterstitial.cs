/*
 * Abstract base for interstitial ads: subclasses say whether an ad is ready and show it, and the
 * shared static check decides whether enough app time has passed for an ad.
 */
namespace PMP_Exam_Mentor.Custom
{
    public abstract class AdInterstitial
    {
        public abstract bool IsReady();

        public abstract void ShowAd();

        public static bool HasSpentMinimumMinutesInAppForAd()
        {
            return int.Parse(SecureStorageCustom.Get("MinutesUsed")) >= (int)Xamarin.Forms.Application.Current.Resources["MinimumMinutesInAppForAd"];
        }
    }
}
