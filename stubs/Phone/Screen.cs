// What the phone shows: the title, toolbar, tabs and visible texts of the page in front, numbered
// controls, lists through their own templates, chart entries, ad slots, and any popup and dialog.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microcharts.Forms;
using PMP_Exam_Mentor.Custom;
using PMP_Exam_Mentor.IAP;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Phone
{
    /// <summary>
    /// One numbered control of the screen: its text, what it matches, and what a tap does.
    /// </summary>
    class Control
    {
        public int Number;
        public string Text;
        public string Match;
        public View View;
        public Action Tap;
        public bool InPopup;
    }

    class Screen
    {
        readonly Phone phone;
        readonly StringBuilder text = new StringBuilder();
        readonly bool subscriber = SubscriptionManagement.Instance?.GetSubscriptionItem()?.Purchase != null;
        bool inPopup;

        public List<Control> Controls { get; } = new List<Control>();
        public SwipeGesture Swipe { get; private set; }

        public Screen(Phone phone)
        {
            this.phone = phone;
            var app = phone.App;
            var top = app.MainPage.Navigation.ModalStack.LastOrDefault() ?? app.MainPage;
            ShowPage(top, true);
            var popup = PopupNavigation.Instance.PopupStack.LastOrDefault();
            if (popup != null)
            {
                inPopup = true;
                Line("-- popup --");
                ShowView(popup.Content);
            }
            ShowDialog(phone.Dialog);
        }

        public string Render() => text.ToString();

        /// <summary>
        /// The control numbered n, else the first whose text is the given one, else the first whose
        /// text contains it; over an open popup only the popup's controls.
        /// </summary>
        public Control Find(string target, Func<Control, bool> kind)
        {
            var candidates = Controls.Where(kind).Where(control => control.InPopup || !Controls.Any(c => c.InPopup)).ToList();
            if (int.TryParse(target, out var number))
                return candidates.FirstOrDefault(control => control.Number == number);
            return candidates.FirstOrDefault(control => control.Match.Split('\n').Any(m => string.Equals(m.Trim(), target, StringComparison.OrdinalIgnoreCase)))
                ?? candidates.FirstOrDefault(control => control.Match.Contains(target, StringComparison.OrdinalIgnoreCase));
        }

        void Line(string line) => text.AppendLine(line);

        Control Add(string shown, View view, Action tap, string match = null)
        {
            var control = new Control { Number = Controls.Count + 1, Text = shown, Match = match ?? shown, View = view, Tap = tap, InPopup = inPopup };
            Controls.Add(control);
            return control;
        }

        void ShowPage(Page page, bool withTitle)
        {
            if (page is NavigationPage navigationPage)
            {
                ShowPage(navigationPage.CurrentPage, withTitle);
                return;
            }
            // A popover flyout (the app's menu) covers its detail while it is presented.
            if (page is FlyoutPage popover && !IsSplit(popover))
            {
                if (popover.IsPresented)
                {
                    Line("-- menu --");
                    ShowPage(popover.Flyout, false);
                }
                else
                {
                    ShowPage(popover.Detail, withTitle);
                }
                return;
            }
            if (withTitle)
            {
                Line($"== {page.Title} ==");
                var items = ToolbarItems(page).ToList();
                if (items.Any())
                    Line("toolbar: " + string.Join("  ", items.Select(item => Name(item.Text, item.IconImageSource)).Zip(items, (name, item) =>
                        $"[{Add(name, null, () => ((IMenuItemController)item).Activate()).Number}] {name}")));
            }
            switch (page)
            {
                case FlyoutPage flyoutPage:
                    Line("-- menu --");
                    ShowPage(flyoutPage.Flyout, false);
                    Line("-- detail --");
                    ShowPage(flyoutPage.Detail, false);
                    break;
                case TabbedPage tabbedPage:
                    Line("tabs: " + string.Join("  ", tabbedPage.Children.Select(child =>
                        $"[{Add(child.Title, null, () => tabbedPage.CurrentPage = child).Number}] {child.Title}{(child == tabbedPage.CurrentPage ? "*" : "")}")));
                    if (tabbedPage.CurrentPage != null)
                        ShowPage(tabbedPage.CurrentPage, false);
                    break;
                case ContentPage contentPage:
                    ShowView(contentPage.Content);
                    break;
            }
        }

        /// <summary>
        /// Orientation is never considered here. SplitOnLandscape and SplitOnPortrait both give a
        /// popover flyout, and Default splits only when the idiom is Tablet.
        /// </summary>
        public static bool IsSplit(FlyoutPage page) => page.FlyoutLayoutBehavior == FlyoutLayoutBehavior.Split
            || page.FlyoutLayoutBehavior == FlyoutLayoutBehavior.Default && Device.Idiom == TargetIdiom.Tablet;

        static string Name(string text, ImageSource image)
            => !string.IsNullOrEmpty(text) ? text : System.IO.Path.GetFileNameWithoutExtension((image as FileImageSource)?.File ?? "image");

        static IEnumerable<ToolbarItem> ToolbarItems(Page page)
        {
            var items = page.ToolbarItems.AsEnumerable();
            if (page is TabbedPage tabbedPage && tabbedPage.CurrentPage != null)
                items = items.Concat(ToolbarItems(tabbedPage.CurrentPage));
            if (page is FlyoutPage flyoutPage)
                items = items.Concat(ToolbarItems(flyoutPage.Detail));
            if (page is NavigationPage navigationPage)
                items = items.Concat(ToolbarItems(navigationPage.CurrentPage));
            return items;
        }

        void ShowView(View view)
        {
            // A hidden or fully transparent view prints nothing and adds no numbered control, so
            // no command can tap it.
            if (view == null || !view.IsVisible || view.Opacity == 0)
                return;
            switch (view)
            {
                case SwipeGesture swipe:
                    Swipe = swipe;
                    ShowView(swipe.Content);
                    break;
                case ScrollView scrollView:
                    ShowView(scrollView.Content);
                    break;
                case ContentView contentView:
                    ShowView(contentView.Content);
                    break;
                case ListView listView:
                    ShowList(listView);
                    break;
                case Layout<View> layout:
                    foreach (var child in layout.Children)
                        ShowView(child);
                    break;
                case Label label:
                    var labelText = label.FormattedText?.ToString() ?? label.Text;
                    if (string.IsNullOrEmpty(labelText))
                        break;
                    // Only the first TapGestureRecognizer of a label is used; any further
                    // recognizers on it are never fired.
                    var tap = label.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
                    if (tap != null)
                        Line($"[{Add(labelText, label, () => tap.SendTapped(label)).Number}] {labelText}");
                    else
                        Line(labelText);
                    break;
                case Button button:
                    // A disabled button is printed in parentheses with no number, so it cannot be
                    // tapped.
                    if (!button.IsEnabled)
                        Line($"({button.Text})");
                    else
                        Line($"[{Add(button.Text, button, button.SendClicked, button.Text + "\n" + TileTitle(button)).Number}] {button.Text}");
                    break;
                case ImageButton imageButton:
                    var name = Name(null, imageButton.Source);
                    Line($"[{Add(name, imageButton, imageButton.SendClicked).Number}] <{name}>");
                    break;
                case Switch toggle:
                    var caption = Caption(toggle);
                    Line($"[{Add(caption, toggle, null).Number}] {caption}: {(toggle.IsToggled ? "on" : "off")}");
                    break;
                case SearchBar searchBar:
                    Add(searchBar.Placeholder, searchBar, null);
                    Line($"search: {(string.IsNullOrEmpty(searchBar.Text) ? searchBar.Placeholder : searchBar.Text)}");
                    break;
                case ActivityIndicator indicator:
                    if (indicator.IsRunning)
                        Line("(busy)");
                    break;
                case ProgressBar progressBar:
                    // Progress is printed as a rounded percentage, with no animation: for example,
                    // 0.456 prints 46%.
                    Line($"progress: {Math.Round(progressBar.Progress * 100)}%");
                    break;
                case ChartView chartView:
                    // Nothing is drawn. Each entry prints as its label and value text, and its
                    // value, colours and the chart's bounds are ignored.
                    if (chartView.Chart?.Entries != null)
                        Line("chart: " + string.Join(" | ", chartView.Chart.Entries.Select(entry => $"{entry.Label} {entry.ValueLabel}")));
                    break;
                case AdBanner _:
                    if (!subscriber)
                        Line("[ad banner]");
                    break;
            }
        }

        /// <summary>
        /// A tile is a button with its title in the label under it.
        /// </summary>
        static string TileTitle(Button button) => button.Parent is Grid grid
            ? grid.Children.OfType<Label>().FirstOrDefault(label => Grid.GetColumn(label) == Grid.GetColumn(button) && Grid.GetRow(label) == Grid.GetRow(button) + 1)?.Text
            : null;

        /// <summary>
        /// A switch is named by the last label before it among its own layout's children, or
        /// "switch" if there is none. A label in another layout does not count.
        /// </summary>
        static string Caption(View view) => (view.Parent as Layout<View>)?.Children.TakeWhile(child => child != view).OfType<Label>().LastOrDefault()?.Text ?? "switch";

        /// <summary>
        /// A list through its own templates: header, groups with their items, footer. A tap on an
        /// item goes through NotifyRowTapped, as the platform's list does.
        /// </summary>
        void ShowList(ListView listView)
        {
            ShowView(listView.HeaderElement as View);
            // Every cell is listed with no virtualization or scrolling, so a long list prints in
            // full.
            var templatedItems = ((ITemplatedItemsView<Cell>)listView).TemplatedItems;
            if (listView.IsGroupingEnabled)
            {
                for (int group = 0; group < templatedItems.Count; group++)
                {
                    var items = templatedItems.GetGroup(group);
                    var header = CellText(items.HeaderContent);
                    Line($"-- {(string.IsNullOrEmpty(header) ? items.Name : header)} --");
                    for (int index = 0; index < items.Count; index++)
                        ShowCell(listView, group, index, items[index]);
                }
            }
            else
            {
                for (int index = 0; index < templatedItems.Count; index++)
                    ShowCell(listView, 0, index, templatedItems[index]);
            }
            ShowView(listView.FooterElement as View);
        }

        void ShowCell(ListView listView, int group, int index, Cell cell)
        {
            var shown = CellText(cell);
            Line($"[{Add(shown, null, () => listView.NotifyRowTapped(group, index, cell)).Number}] {shown}");
        }

        static string CellText(Cell cell)
        {
            // A TextCell shows only its Text; its Detail is not printed.
            if (cell is TextCell textCell)
                return textCell.Text;
            var texts = new List<string>();
            void Collect(Element element)
            {
                if (element is VisualElement visual && (!visual.IsVisible || visual.Opacity == 0))
                    return;
                // Line breaks inside a label become " / " so that each cell stays on one printed
                // line; for example, "A\nB" prints "A / B".
                if (element is Label label && !string.IsNullOrEmpty(label.Text))
                    texts.Add(label.Text.Replace("\n", " / "));
                foreach (var child in element.LogicalChildren)
                    Collect(child);
            }
            if (cell is ViewCell viewCell && viewCell.View != null)
                Collect(viewCell.View);
            return string.Join(" | ", texts);
        }

        void ShowDialog(object dialog)
        {
            switch (dialog)
            {
                case AlertArguments alert:
                    Line($"-- alert: {alert.Title} --");
                    Line(alert.Message);
                    // Only the buttons that are set are offered, so an alert with no accept button
                    // lists only its cancel button.
                    Line("answer: " + string.Join(" | ", new[] { alert.Accept, alert.Cancel }.Where(button => button != null)));
                    break;
                case ActionSheetArguments sheet:
                    Line($"-- action sheet: {sheet.Title} --");
                    foreach (var button in sheet.Buttons)
                        Line("  * " + button);
                    if (sheet.Cancel != null)
                        Line("  cancel: " + sheet.Cancel);
                    break;
                case PromptArguments prompt:
                    Line($"-- prompt: {prompt.Title} --");
                    Line(prompt.Message);
                    Line($"answer: <text> ({prompt.Placeholder})");
                    break;
            }
        }
    }
}
