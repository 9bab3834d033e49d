/*
 * A singleton that tracks the user's store subscription. On creation it loads the subscription
 * products from the store, blocking until they arrive. It then starts a background restore that
 * saves the current purchase to secure storage with a token: an HMAC-SHA1 hash of the saved JSON,
 * keyed with the device model. GetSubscriptionItem reads both values back and returns the item
 * only if the token matches, a purchase is present and the expiry plus grace days has not passed.
 * ProcessAppBilling connects, purchases or restores, and always disconnects. It returns any caught
 * error in a tuple instead of throwing.
 */
using PMP_Exam_Mentor.Custom;
using Microsoft.AppCenter.Analytics;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Plugin.InAppBilling;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace PMP_Exam_Mentor.IAP
{
    public class SubscriptionManagement
    {
        #region Properties

        public static SubscriptionManagement Instance
        {
            // The constructor runs while this lock is held. If the background restore reaches
            // Instance through SubscriptionItem during construction, it waits here until the
            // assignment finishes and then gets this same object.
            get { lock (locker) { return instance ??= new SubscriptionManagement(); } }
        }

        /// <summary>
        /// Null when billing is not supported or the store connection fails.
        /// </summary>
        public List<InAppBillingProduct> SubscriptionItems { get; private set; }

        /// <summary>
        /// These ids are sent to the store as one query. GetHighestInAppBillingPurchase ranks
        /// purchases by comparing these strings.
        /// </summary>
        public readonly string[] ProductIds = new string[]
        {
            "tier_1.1",
            "tier_1.2",
        };

        #endregion Properties

        #region Constructors & Destructors

        private SubscriptionManagement()
        {
            // Products load before the restore starts because the SubscriptionItem constructor
            // looks up its product in this list.
            SubscriptionItems = GetInAppBillingProducts();

            // The task is discarded, so the constructor returns without waiting for the restore
            // result.
            _ = Task.Run(async () =>
            {
                await CheckAutoRenewingSubscription();
            });
        }

        #endregion Constructors & Destructors

        #region Subscription Management

        private async Task CheckAutoRenewingSubscription()
        {
            // Without an internet connection, whatever is already stored is left untouched.
            if (Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                var (purchase, exception) = await ProcessAppBilling(Subscription.Restore, null);

                // A null purchase clears the stored subscription, whether it comes from no
                // purchases, no billing or a caught exception.
                SetSubscriptionItem(purchase);

                Analytics.TrackEvent("Subscription", new Dictionary<string, string>
                {
                    ["Action"] = "Auto Subscription Check",
                    ["State"] = purchase?.State.ToString()
                });
            }
        }

        public SubscriptionItem GetSubscriptionItem()
        {
            SubscriptionItem result = null;

            var ss = SecureStorageCustom.Get("SubscriptionItem");
            var st = SecureStorageCustom.Get("SubscriptionToken");


            if (!string.IsNullOrEmpty(ss) && !string.IsNullOrEmpty(st))
            {
                var item = JsonConvert.DeserializeObject<SubscriptionItem>(ss);

                // The token is recomputed from the stored JSON text itself, so any change to that
                // text makes the comparison fail. Placeholder items without a purchase are never
                // returned.
                if (st == SubscriptionToken(ss) && item.Purchase != null)
                {
                    // Example: an expiry of 1 March 00:00 UTC with a grace period of 2 stays valid
                    // until 3 March 00:00 UTC.
                    if (item.ExpiryUTC.AddDays(item.GracePeriod).ToUniversalTime() >= DateTime.Now.ToUniversalTime())
                        result = item;
                }
            }

            return result;
        }

        public void SetSubscriptionItem(InAppBillingPurchase inAppBillingPurchase)
        {
            // Both keys are removed before anything is written, so a null or out-of-date purchase
            // leaves no new entry.
            SecureStorage.Remove("SubscriptionItem");
            SecureStorage.Remove("SubscriptionToken");

            if (inAppBillingPurchase != null)
            {
                var subscriptionItem = new SubscriptionItem(inAppBillingPurchase);
                var subscriptionItemString = JsonConvert.SerializeObject(subscriptionItem);
                var subscriptionToken = SubscriptionToken(subscriptionItemString);

                // This is the same check GetSubscriptionItem applies, so only items that are
                // current when saved get stored.
                if (subscriptionItem.ExpiryUTC.AddDays(subscriptionItem.GracePeriod).ToUniversalTime() >= DateTime.Now.ToUniversalTime())
                {
                    SecureStorageCustom.Set("SubscriptionItem", subscriptionItemString);
                    SecureStorageCustom.Set("SubscriptionToken", subscriptionToken);
                }
            }
        }


        /// <summary>
        /// Returns a connected billing instance, or null when billing is unsupported or the
        /// connection fails.
        /// </summary>
        public async Task<IInAppBilling> GetInAppBilling()
        {
            var connected = CrossInAppBilling.IsSupported;

            if (connected)
                connected = await CrossInAppBilling.Current.ConnectAsync(true);

            return connected ? CrossInAppBilling.Current : null;
        }

        /// <summary>
        /// The productId argument is used only for Purchase. Any other Subscription value returns a
        /// null purchase and no exception.
        /// </summary>
        public async Task<(InAppBillingPurchase inAppBillingPurchase, Exception inAppBillingPurchaseException)> ProcessAppBilling(Subscription subscription, string productId)
        {
            InAppBillingPurchase inAppBillingPurchase = null;
            Exception inAppBillingPurchaseException = null;

            var billing = await GetInAppBilling();
            if (billing != null)
            {
                try
                {
                    if (subscription == Subscription.Purchase)
                    {
                        inAppBillingPurchase = await billing.PurchaseAsync(productId, ItemType.Subscription);
                    }
                    else if (subscription == Subscription.Restore)
                    {
                        // Of several subscriptions the highest tier is restored.
                        var purchases = (await billing.GetPurchasesAsync(ItemType.Subscription)).ToList();
                        // With zero or one purchase, FirstOrDefault gives null or the single
                        // purchase.
                        inAppBillingPurchase = purchases.Count > 1 ? GetHighestInAppBillingPurchase(purchases) : purchases.FirstOrDefault();
                    }
                }
                catch (Exception exception)
                {
                    inAppBillingPurchaseException = exception;
                }
                finally
                {
                    // Runs after a success or a caught exception, so every connection made here is
                    // closed.
                    await billing.DisconnectAsync();
                }
            }

            return (inAppBillingPurchase, inAppBillingPurchaseException);
        }

        /// <summary>
        /// A known PurchaseError gets a label, and any InAppBillingPurchaseException also gets its
        /// own message on a second line. Other exception types, including null, give "Unknown
        /// Error" alone.
        /// </summary>
        public string GetErrorMessageFromException(Exception exception)
        {
            var message = "Unknown Error";

            if (exception is InAppBillingPurchaseException)
            {
                var purchaseException = exception as InAppBillingPurchaseException;

                switch (purchaseException.PurchaseError)
                {
                    case PurchaseError.AlreadyOwned:
                        message = "Item Already Owned";
                        break;
                    case PurchaseError.AppStoreUnavailable:
                        message = "App Store Unavailable";
                        break;
                    case PurchaseError.BillingUnavailable:
                        message = "Billing Unavailable";
                        break;
                    case PurchaseError.DeveloperError:
                        message = "Developer Error";
                        break;
                    case PurchaseError.GeneralError:
                        message = "General Error";
                        break;
                    case PurchaseError.InvalidProduct:
                        message = "Invalid Product";
                        break;
                    case PurchaseError.ItemUnavailable:
                        message = "Item Unavailable";
                        break;
                    case PurchaseError.NotOwned:
                        message = "Not Owned";
                        break;
                    case PurchaseError.PaymentInvalid:
                        message = "Payment Invalid";
                        break;
                    case PurchaseError.PaymentNotAllowed:
                        message = "Payment Not Allowed";
                        break;
                    case PurchaseError.ProductRequestFailed:
                        message = "Product Request Failed";
                        break;
                    case PurchaseError.RestoreFailed:
                        message = "Restore Failed";
                        break;
                    case PurchaseError.ServiceUnavailable:
                        message = "Service Unavailable";
                        break;
                    case PurchaseError.UserCancelled:
                        message = "User Cancelled";
                        break;
                }

                message = message + "\n" + purchaseException.Message;
            }

            return message;
        }

        /// <summary>
        /// Runs the async store calls on the thread pool and blocks on Result, so the caller waits
        /// until the store answers. The result is the store products plus a restore entry, a single
        /// message entry if the product query returned null, or null if no connection was made.
        /// </summary>
        private List<InAppBillingProduct> GetInAppBillingProducts()
        {
            var connectTask = Task.Run(async () => 
            {
                return await GetInAppBilling();
            });

            if (connectTask.Result is {} billing)
            {
                var items = Task.Run<IEnumerable<InAppBillingProduct>>(async () =>
                   {
                       return await billing.GetProductInfoAsync(ItemType.Subscription, ProductIds);
                   }).Result;

                var result = items?.ToList();

                // This pseudo-product with id "tier_restore" is added only when the store returned
                // a list.
                result?.Add(new InAppBillingProduct()
                {
                    Description = "Restore Your Purchased Subscription",

                    ProductId = "tier_restore"
                });

                result ??= new List<InAppBillingProduct>
                        {
                            new InAppBillingProduct
                            {
                                Description = "Cannot connect to the app store, you might not have internet connection."
                            }
                        };

                return result;
            }

            return null;
        }

        /// <summary>
        /// Keeps the purchase whose ProductId compares highest. Because the test is &gt;= 0, a tie
        /// goes to the later purchase. Example: "tier_1.1" then "tier_1.2" gives "tier_1.2". An id
        /// comparing below "tier_0.0" is never picked, and with fewer than two purchases the result
        /// is null.
        /// </summary>
        private InAppBillingPurchase GetHighestInAppBillingPurchase(IEnumerable<InAppBillingPurchase> inAppBillingPurchases)
        {
            InAppBillingPurchase result = null;

            if (inAppBillingPurchases.Count() > 1)
            {
                var id = "tier_0.0";

                foreach (var item in inAppBillingPurchases)
                {
                    if (item.ProductId.CompareTo(id) >= 0)
                    {
                        result = item;
                        id = item.ProductId;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Keying the hash with DeviceInfo.Model ties the token to the device model. The same JSON
        /// on another model gives a different token, so the stored item is rejected there.
        /// </summary>
        private string SubscriptionToken(string subscriptionItem)
        {
            string result;

            using (var sha1 = new HMACSHA1(Encoding.UTF8.GetBytes(DeviceInfo.Model)))
            {
                var bytes = sha1.ComputeHash(Encoding.UTF8.GetBytes(subscriptionItem));
                // The hash bytes are turned into text the same way in both set and get, so equal
                // inputs yield equal strings for the comparison.
                result = Encoding.UTF8.GetString(bytes);
            }

            return result;
        }

        #endregion Subscription Management

        #region Private Variables

        private static readonly object locker = new object();
        private static SubscriptionManagement instance;

        #endregion Private Variables
    }
}
