/*
 * Shows one item from a typed collection and lets the user step to the previous or next item of
 * the same type. The constructor picks a collection size and a number offset from the item's
 * EntityType. InitializeBinding then sets the current number and calls SetBindingContext, which
 * clamps it, fetches the item and binds the header, plus a linked-entry list for Process and Term
 * items. Tapping a linked entry pushes a popup DetailPage that cannot step through items. A
 * "ChangeDetailPageBinding" message rebinds the page, and leaving it may show an interstitial ad.
 */
using PMP_Exam_Mentor.Converter.DetailPage;
using PMP_Exam_Mentor.Models;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;
using System.Linq;
using PMP_Exam_Mentor.Custom;
using Microsoft.AppCenter.Crashes;
using Microsoft.AppCenter.Analytics;
using System.Collections.Generic;

namespace PMP_Exam_Mentor.Pages
{
    public partial class DetailPage : ContentPage
    {
        /// <summary>
        /// currentEntityNumber is the number passed to the collection lookup, and the offset shifts
        /// its valid range: with offset 3 and a collection size of 10, the numbers run from 4 to
        /// 13.
        /// </summary>
        private int currentEntityNumber, currentEntityOffset;
        /// <summary>
        /// Stays 0 when EntityType matches none of the listed names, which makes the upper bound
        /// equal to the offset.
        /// </summary>
        private readonly int collectionSize;
        private readonly string listPageTitle;
        private DateTime startTime;
        /// <summary>
        /// Assigned later on the main thread, so it can still be null right after construction.
        /// </summary>
        private AdInterstitial adInterstitial;

        public EntityItem EntityItem { get; private set; }
        /// <summary>
        /// In popup mode stepping is disabled, toolbar items are removed, linked entries open
        /// nothing, and no ad is shown on leaving.
        /// </summary>
        public bool PopupPage { get; private set; }

        public DetailPage(string listPageTitle, EntityItem entityItem, bool popupPage = false)
        {
            InitializeComponent();

            // Only Process items get the offset of 3; all other types start numbering at 1.
            if (entityItem.EntityType == "Process") currentEntityOffset = 3;
            else currentEntityOffset = 0;

            if (entityItem.EntityType.Equals("Task")) collectionSize = CollectionSizes.TaskCollectionSize;
            else if (entityItem.EntityType.Equals("Framework")) collectionSize = CollectionSizes.FrameworkCollectionSize;
            else if (entityItem.EntityType.Equals("Process")) collectionSize = CollectionSizes.ProcessCollectionSize;
            else if (entityItem.EntityType.Equals("Term")) collectionSize = CollectionSizes.TermCollectionSize;
            else if (entityItem.EntityType.Equals("Formula")) collectionSize = CollectionSizes.FormulaCollectionSize;
            else if (entityItem.EntityType.Equals("Tip")) collectionSize = CollectionSizes.TipCollectionSize;
            else if (entityItem.EntityType.Equals("CheatSheet")) collectionSize = CollectionSizes.CheatSheetCollectionSize;
            
            // The subtitle shows for Term items or when the list title is "Process", which
            // includes the popup opened from a Term; otherwise the group header shows instead.
            entitySubtitle.IsVisible = entityItem.EntityType.Equals("Term") || listPageTitle.Equals("Process");
            entityGroupHeader.IsVisible = !entitySubtitle.IsVisible;
            
            this.listPageTitle = listPageTitle;
            PopupPage = popupPage;
            InitializeBinding(entityItem);
            // Lets other pages rebind this page to a different EntityItem, which resets the
            // current number from that item.
            MessagingCenter.Subscribe<EntityItem>(this, "ChangeDetailPageBinding", InitializeBinding);
            Analytics.TrackEvent("Content", new Dictionary<string, string> { { "Usage", listPageTitle } });
            Device.BeginInvokeOnMainThread(() =>
            {
                adInterstitial = DependencyService.Get<AdInterstitial>();
            });
        }

        private void Prev_Clicked_Swiped(object sender, EventArgs e)
        {
            // At or below the first valid number the number is pinned to 1 + offset and nothing is
            // rebound; a popup page also stops here.
            if (PopupPage || currentEntityNumber - currentEntityOffset <= 1)
            {
                currentEntityNumber = 1 + currentEntityOffset;
                return;
            }
            currentEntityNumber--;
            // A lookup or binding error is reported to Crashes with the page state instead of
            // escaping the event handler.
            try { SetBindingContext(); } 
            catch (Exception ex) { Crashes.TrackError(ex, new Dictionary<string, string> { { "Method", "Prev_Clicked_Swiped->SetBindingContext" }, { "EntityItem", EntityItem.ToString() }, { "PopupPage", PopupPage.ToString() }, { "currentEntityNumber", currentEntityNumber.ToString() }, { "collectionSize", collectionSize.ToString() }, { "listPageTitle", listPageTitle } }); }
            Analytics.TrackEvent("Content", new Dictionary<string, string> { { "Usage", listPageTitle } });
        }
        private void Next_Clicked_Swiped(object sender, EventArgs e)
        {
            // Mirrors the previous handler: at collectionSize + offset it pins the number and
            // returns without rebinding.
            if (PopupPage || currentEntityNumber >= collectionSize + currentEntityOffset)
            {
                currentEntityNumber = collectionSize + currentEntityOffset;
                return;
            }
            currentEntityNumber++;
            try { SetBindingContext(); } 
            catch (Exception ex) { Crashes.TrackError(ex, new Dictionary<string, string> { { "Method", "Next_Clicked_Swiped->SetBindingContext" }, { "EntityItem", EntityItem.ToString() }, { "PopupPage", PopupPage.ToString() }, { "currentEntityNumber", currentEntityNumber.ToString() }, { "collectionSize", collectionSize.ToString() }, { "listPageTitle", listPageTitle } }); }
            Analytics.TrackEvent("Content", new Dictionary<string, string> { { "Usage", listPageTitle } });
        }

        private async void List_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (e.Item is ProcessTermItem)
            {
                if (PopupPage)
                {
                    // Clears the selection so the row can be tapped again.
                    listView.SelectedItem = null;
                    return;
                }
                // The activity indicator stays on while the linked page is built in the background
                // task and then pushed.
                using (new ActivityIndicatorScope(this, activityIndicator, true))
                {
                    Page popupPage = null;
                    await Task.Run(() =>
                    {
                        if (EntityItem.EntityType.Equals("Process"))
                        {
                            // A Process page lists terms, so the popup shows the selected row's
                            // term.
                            EntityItem entityItem = new TermCollection().GetItemByEntityNumber((listView.SelectedItem as ProcessTermItem).TermNumber);
                            popupPage = new DetailPage("Glossary", entityItem, true);
                        }
                        else if (EntityItem.EntityType.Equals("Term"))
                        {
                            // A Term page lists processes; passing "Process" as the title makes
                            // the popup's subtitle visible.
                            EntityItem entityItem = new ProcessCollection().GetItemByEntityNumber((listView.SelectedItem as ProcessTermItem).ProcessNumber);
                            popupPage = new DetailPage("Process", entityItem, true);
                        }
                    });
                    await Navigation.PushAsync(popupPage);
                }
            }
        }

        /// <summary>
        /// Also the MessagingCenter handler. EntityItem is replaced first because SetBindingContext
        /// reads its type to choose the collection.
        /// </summary>
        private void InitializeBinding(EntityItem entityItem)
        {
            EntityItem = entityItem;
            currentEntityNumber = entityItem.EntityNumber;
            
            try { SetBindingContext(); } 
            catch (Exception ex) { Crashes.TrackError(ex, new Dictionary<string, string> { { "Method", "InitializeBinding->SetBindingContext" }, { "EntityItem", EntityItem.ToString() }, { "PopupPage", PopupPage.ToString() }, { "currentEntityNumber", currentEntityNumber.ToString() }, { "collectionSize", collectionSize.ToString() }, { "listPageTitle", listPageTitle } }); }
        }

        #region Helper Methods
        /// <summary>
        /// Clamps the number into its range and shows a placeholder icon on the arrow at either end
        /// before the item is reloaded by number. Example: a Process item with size 10 at number 13
        /// gets the placeholder on Next and keeps 13.
        /// </summary>
        private void SetBindingContext()
        {
            if (PopupPage) { ToolbarItems.Clear(); }
            else
            {
                if (currentEntityNumber - currentEntityOffset <= 1)
                {
                    currentEntityNumber = 1 + currentEntityOffset;
                    Previous.IconImageSource = "DummyImage.png";
                }
                else if (currentEntityNumber - currentEntityOffset >= collectionSize)
                {
                    currentEntityNumber = collectionSize + currentEntityOffset;
                    Next.IconImageSource = "DummyImage.png";
                }
                else
                {
                    Previous.IconImageSource = "Previous.png";
                    Next.IconImageSource = "Next.png";
                }
            }
            
            // The type of the current EntityItem chooses the collection, and the fetched item
            // replaces it.
            if (EntityItem.EntityType.Equals("Task")) { EntityItem = new TaskCollection().GetItemByEntityNumber(currentEntityNumber); }
            else if (EntityItem.EntityType.Equals("Framework")) { EntityItem = new FrameworkCollection().GetItemByEntityNumber(currentEntityNumber); }
            else if (EntityItem.EntityType.Equals("Process")) { EntityItem = new ProcessCollection().GetItemByEntityNumber(currentEntityNumber); }
            else if (EntityItem.EntityType.Equals("Term")) { EntityItem = new TermCollection().GetItemByEntityNumber(currentEntityNumber); }
            else if (EntityItem.EntityType.Equals("Formula")) { EntityItem = new FormulaCollection().GetItemByEntityNumber(currentEntityNumber); }
            else if (EntityItem.EntityType.Equals("Tip")) { EntityItem = new TipCollection().GetItemByEntityNumber(currentEntityNumber); }
            else if (EntityItem.EntityType.Equals("CheatSheet")) { EntityItem = new CheatSheetCollection().GetItemByEntityNumber(currentEntityNumber); }
            
            // Binding is skipped when the lookup returned null.
            if (EntityItem != null)
            {
                listHeaderStack.BindingContext = EntityItem;
                if (EntityItem.EntityType.Equals("Process") || EntityItem.EntityType.Equals("Term")) { PopulateList(); }
                // Scrolls back to the header so a new item does not open at the previous scroll
                // position.
                listView.ScrollTo(listView.Header, ScrollToPosition.Start, false);
            }
        }
        /// <summary>
        /// Loads the linked entries for the current item's type and number.
        /// </summary>
        private void PopulateList() { listView.ItemsSource = new ProcessTermCollection().ListByEntityType(EntityItem.EntityType, EntityItem.EntityNumber); }

        /// <summary>
        /// These three row handlers bind each label to term fields on a Process page and to process
        /// fields on a Term page.
        /// </summary>
        private void Abbreviation_BindingContextChanged(object sender, EventArgs e)
        {
            if (EntityItem.EntityType.Equals("Process")) { (sender as Label).SetBinding(Label.TextProperty, "TermOrder"); }
            else if (EntityItem.EntityType.Equals("Term")) { (sender as Label).SetBinding(Label.TextProperty, "ProcessID"); }
        }
        private void Title_BindingContextChanged(object sender, EventArgs e)
        {
            if (EntityItem.EntityType.Equals("Process")) { (sender as Label).SetBinding(Label.TextProperty, "TermName"); }
            else if (EntityItem.EntityType.Equals("Term")) { (sender as Label).SetBinding(Label.TextProperty, "ProcessName"); }
        }
        private void Subtitle_BindingContextChanged(object sender, EventArgs e)
        {
            if (EntityItem.EntityType.Equals("Process")) { (sender as Label).SetBinding(Label.TextProperty, "TermDescription"); }
            else if (EntityItem.EntityType.Equals("Term")) { (sender as Label).SetBinding(Label.TextProperty, "AreaName"); }
        }
        #endregion

        #region Overriden Methods
        protected override void OnAppearing()
        {
            base.OnAppearing();
            startTime = DateTime.Now;
        }
        protected override void OnDisappearing() 
        {
            base.OnDisappearing();
            // Runs only while this page is still the last page on the navigation stack.
            if (Equals(Navigation.NavigationStack.Last()))
            {
                // An ad shows only if the visit lasted longer than the MinimumMinutesOnPageForAd
                // resource, the ad is ready and the page is not a popup.
                if ((DateTime.Now - startTime).TotalMinutes > (int)Application.Current.Resources["MinimumMinutesOnPageForAd"] &&
                    adInterstitial.IsReady() && !PopupPage)
                {
                    adInterstitial.ShowAd();
                }
            }
            // Outside Android the page content is dropped in that same case, and then a garbage
            // collection is forced.
            if (Device.RuntimePlatform != "Android" && Equals(Navigation.NavigationStack.Last())) Content = null;
            GC.Collect();
        }
        #endregion
    }
}
