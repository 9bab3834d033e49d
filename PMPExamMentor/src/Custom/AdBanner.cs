/*
 * A Xamarin.Forms view that has no drawing code of its own and only holds an ad size choice and a
 * page string.
 */
using Xamarin.Forms;

namespace PMP_Exam_Mentor.Custom
{
    public class AdBanner : View
    {
        public enum Sizes
        {
            StandardBanner,
            LargeBanner,
            MediumRectangle,
            FullBanner,
            Leaderboard,
            SmartBannerPortrait
        }

        public Sizes Size { get; set; }
        
        public string Page { get; set; }
    }
}
