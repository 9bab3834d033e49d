/*
 * Pairs a store purchase with its matching product and an expiry time in UTC. The purchase
 * constructor finds the product by id in the shared SubscriptionManagement product list and sets
 * the expiry from the product id. The flag constructor builds a free product with no purchase,
 * valid for a month from now.
 */
using Plugin.InAppBilling;
using System;
using System.Linq;

namespace PMP_Exam_Mentor.IAP
{
    public class SubscriptionItem
    {
        #region Public Variables

        public InAppBillingPurchase Purchase { get; set; }
        public InAppBillingProduct Product { get; set; }

        public DateTime ExpiryUTC { get; set; }

        public string Renews => ExpiryUTC.ToLocalTime().ToShortDateString();

        /// <summary>
        /// SubscriptionManagement adds these days to ExpiryUTC when it decides whether a stored
        /// item is still current.
        /// </summary>
        public int GracePeriod { get; set; } = 2; // Subscriptions have X days grace period before updated

        #endregion Public Variables

        #region Constructors

        /// <summary>
        /// Parameterless constructor that leaves every property at its default;
        /// GetSubscriptionItem's JSON deserialization fills the properties afterwards.
        /// </summary>
        public SubscriptionItem() { }

        public SubscriptionItem(InAppBillingPurchase inAppBillingPurchase)
        {
            if (inAppBillingPurchase != null)
            {
                Purchase = inAppBillingPurchase;
                // This lookup needs SubscriptionManagement.Instance to have loaded
                // SubscriptionItems first.
                Product = SubscriptionManagement.Instance?.SubscriptionItems?.Where(item => item.ProductId == inAppBillingPurchase.ProductId).FirstOrDefault();

                int monthsSubscribed = 0;

                // Any product id not listed keeps monthsSubscribed at 0, so the expiry equals the
                // transaction time.
                switch (Product.ProductId)
                {
                    case "tier_1.1":
                        monthsSubscribed = 1;
                        break;
                    case "tier_1.2":
                        monthsSubscribed = 3;
                        break;
                }

                // Example: "tier_1.2" bought on 10 January at 09:00 UTC gets an expiry of 10 April
                // at 09:00 UTC.
                ExpiryUTC = inAppBillingPurchase.TransactionDateUtc.ToUniversalTime().AddMonths(monthsSubscribed).ToUniversalTime();
            }
        }

        public SubscriptionItem(bool isPlaceholderItem)
        {
            if (isPlaceholderItem)
            {
                Purchase = null;
                Product = new InAppBillingProduct
                {
                    Description = "Subscription With Ads",
                    LocalizedPrice = "Free",
                    ProductId = "tier_0.0"
                };
                ExpiryUTC = DateTime.UtcNow.AddMonths(1);
            }
        }

        #endregion Constructors
    }
}
