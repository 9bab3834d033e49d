/*
 * Shows the user's current subscription and a list of subscription products taken from the shared
 * SubscriptionManagement instance, and runs a purchase or restore when a product is tapped. A tap
 * picks the action from the product id. On Android it may ask the user to restore instead of
 * buying when a purchase is already cached. The action goes to ProcessAppBilling, the result is
 * stored with SetSubscriptionItem, and the user is then told of success, an error or an unknown
 * outcome. The current-subscription panel is rebuilt from the cached item each time the page
 * appears and after every tap.
 */
using Microsoft.AppCenter.Analytics;
using PMP_Exam_Mentor.IAP;
using Plugin.InAppBilling;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace PMP_Exam_Mentor.Pages
{
    public partial class SubscriptionPage : ContentPage
    {
        /// <summary>
        /// Binding context of the current-subscription panel; replaced on every
        /// UpdateSubscriptionView call.
        /// </summary>
        SubscriptionItem SubscriptionItem;

        public SubscriptionPage()
        {
            InitializeComponent();

            listView.ItemsSource = SubscriptionManagement.Instance?.SubscriptionItems;
        }

        private void UpdateSubscriptionView()
        {
            SubscriptionItem = SubscriptionManagement.Instance?.GetSubscriptionItem();

            if(SubscriptionItem == null)
            {
                // When nothing is cached, a SubscriptionItem built with true is shown instead, so
                // the panel always has a binding context.
                SubscriptionItem = new SubscriptionItem(true);
            }
            currentSubscription.BindingContext = SubscriptionItem;
        }

        private async void List_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            var inAppBillingProductToProcess = e.Item as InAppBillingProduct;
            // The product with id "tier_restore" is the list's restore entry; any other product id
            // is treated as a purchase.
            var action = inAppBillingProductToProcess.ProductId == "tier_restore"
                ? Subscription.Restore
                : Subscription.Purchase;

            InAppBillingPurchase inAppBillingPurchase;
            Exception exception;

            if(action == Subscription.Restore)
            {
                (inAppBillingPurchase, exception) = await SubscriptionManagement.Instance?.ProcessAppBilling(action, null);
            }
            else
            {
                var restoreAction = false;
                // The user is asked only on Android and only when the cached item already holds a
                // purchase.
                if (SubscriptionManagement.Instance?.GetSubscriptionItem()?.Purchase != null && Device.RuntimePlatform == Device.Android)
                {
                    restoreAction = await DisplayAlert("Existing Subscriptions Found ⚠\uFE0F", "You might have existing subscription, Click 'Restore Subscription' to restore latest valid subscription or click 'Continue With New Purchase' to buy new subscription.", "Restore Subscription"
                        , "Continue With New Purchase");
                    // A second dialog follows only if the user chose to continue, so a new
                    // purchase needs "Continue With New Purchase" twice.
                    if(!restoreAction)
                    {
                        restoreAction = await DisplayAlert("Are You Sure You Want To Continue? ⚠\uFE0F", "It is recommended that you cancel at least one of the redundant subscriptions first from the app store.", "Restore Subscription"
                        , "Continue With New Purchase");
                    }
                }

                if (restoreAction)
                {
                    // Switching action here makes the success message and the analytics event
                    // report a restore rather than a purchase.
                    action = Subscription.Restore;
                    (inAppBillingPurchase, exception) = await SubscriptionManagement.Instance?.ProcessAppBilling(action, null);
                }
                else
                {
                    (inAppBillingPurchase, exception) = await SubscriptionManagement.Instance?.ProcessAppBilling(action, inAppBillingProductToProcess.ProductId);
                }
            }

            // The result is cached even when it is null, before the outcome is checked, so the
            // panel refresh below shows the latest call.
            SubscriptionManagement.Instance.SetSubscriptionItem(inAppBillingPurchase);
            var subscriptionItemInCache = SubscriptionManagement.Instance.GetSubscriptionItem();

            // Success needs a purchase and no exception, and an error needs an exception and no
            // purchase; any other pairing, such as both null, falls to the unknown-error branch.
            if (inAppBillingPurchase != null && exception == null)
            {
                if (action == Subscription.Purchase)
                {
                    await DisplayAlert("Subscription Purchased", $"You have subscribed to the {subscriptionItemInCache.Product.Description}.", "OK");
                }
                else if(action == Subscription.Restore)
                {
                    await DisplayAlert("Subscription Restored", $"You have restored {subscriptionItemInCache.Product.Description}.", "OK");
                }
                Analytics.TrackEvent("Subscription", new Dictionary<string, string> { { "Action", action.ToString() }, { "State", inAppBillingPurchase.State.ToString() }});
            }
            else if(inAppBillingPurchase == null && exception != null)
            {
                await DisplayAlert("An Error Occurred", SubscriptionManagement.Instance.GetErrorMessageFromException(exception), "OK");
                Analytics.TrackEvent("Subscription", new Dictionary<string, string> { { "Error", exception.ToString() } });
            }
            else
            {
                await DisplayAlert("An Unknown Error Occurred", "Please try again later.", "OK");
            }

            UpdateSubscriptionView();
            // Clears the selection highlight left by the tap.
            listView.SelectedItem = null;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            UpdateSubscriptionView();
        }
    }
}
