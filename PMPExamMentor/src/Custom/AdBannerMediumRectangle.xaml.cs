using Plugin.InAppBilling;
using PMP_Exam_Mentor.IAP;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PMP_Exam_Mentor.Custom
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AdBannerMediumRectangle : ContentView
    {
        public string Title { get; set; }

        /// <summary>
        /// Subscription is checked only at construction; a later purchase leaves this block shown.
        /// </summary>
        public AdBannerMediumRectangle()
        {
            InitializeComponent();

            // Any null in this chain counts as no subscription, so the ads stay.
            var subscriptionPurchase = SubscriptionManagement.Instance?.GetSubscriptionItem()?.Purchase;
            if (subscriptionPurchase != null)
            {
                //it is a subscriber, make it so there is no need to download an ad and display it.
                this.Content = null;
            }
        }
    }
}
