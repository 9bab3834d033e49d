// The phone stand-in: it does MainActivity's part (the platform, the ad service, the app started and
// shown) and what the Android renderers do (pages appear and disappear, dialogs, popups, taps, swipes),
// driven by commands; after each command it prints the screen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using PMP_Exam_Mentor;
using PMP_Exam_Mentor.Custom;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Phone
{
    public partial class Phone
    {
        readonly MainThread mainThread = new MainThread();
        readonly List<object> dialogs = new List<object>();
        readonly HashSet<object> attached = new HashSet<object>(ReferenceEqualityComparer.Instance);
        readonly Dictionary<TabbedPage, Page> currentTabs = new Dictionary<TabbedPage, Page>();
        App app;

        public Application App => app;

        /// <summary>
        /// What MainActivity does: the platform, the ad service, then the app started and shown.
        /// </summary>
        public void Start()
        {
            mainThread.Invoke(() =>
            {
                // Unlike MainActivity, this start initializes no Xamarin.Essentials, popup plugin
                // or ad SDK. Forms' device services are set by hand, and AdInterstitial resolves
                // to PhoneAdInterstitial rather than AdInterstitial_Droid.
                Device.PlatformServices = new PlatformServices(mainThread);
                Device.Info = new PhoneDeviceInfo();
                // The idiom comes from the PHONE_IDIOM environment variable, where Tablet gives a
                // tablet and any other value a phone. It is not taken from the screen size, as it
                // is on a device.
                Device.SetIdiom(Environment.GetEnvironmentVariable("PHONE_IDIOM") == "Tablet" ? TargetIdiom.Tablet : TargetIdiom.Phone);
                DependencyService.Register<ISystemResourcesProvider, SystemResources>();
                DependencyService.Register<AdInterstitial, PhoneAdInterstitial>();

                // Alerts, action sheets and prompts are not drawn as native dialogs, as they are
                // by the Android platform. Their arguments are kept until an answer or back
                // command completes them through SetResult.
                MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, args) => dialogs.Add(args));
                MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (page, args) => dialogs.Add(args));
                MessagingCenter.Subscribe<Page, PromptArguments>(this, Page.PromptSignalName, (page, args) => dialogs.Add(args));

                app = new App();
                app.ModalPushing += (sender, e) => Disappear(TopPage);
                app.ModalPushed += (sender, e) => Appear(e.Modal);
                app.ModalPopped += (sender, e) =>
                {
                    Disappear(e.Modal);
                    Appear(TopPage);
                };
                app.SendStart();
                Appear(app.MainPage);
            });
            Settle();
        }

        /// <summary>
        /// The app goes to sleep, as when the phone leaves it.
        /// </summary>
        public void Sleep()
        {
            mainThread.Invoke(() => app.SendSleep());
            Settle();
        }

        /// <summary>
        /// The app comes back, as when the phone returns to it.
        /// </summary>
        public void Resume()
        {
            mainThread.Invoke(() => app.SendResume());
            Settle();
        }

        Page TopPage => app.MainPage.Navigation.ModalStack.LastOrDefault() ?? app.MainPage;

        void Appear(Page page)
        {
            Attach(page);
            page.SendAppearing();
            if (page is FlyoutPage flyoutPage)
            {
                if (Screen.IsSplit(flyoutPage))
                    Appear(flyoutPage.Flyout);
                Appear(flyoutPage.Detail);
            }
        }

        void Disappear(Page page)
        {
            page.SendDisappearing();
            if (page is FlyoutPage flyoutPage)
            {
                flyoutPage.Flyout.SendDisappearing();
                Disappear(flyoutPage.Detail);
            }
        }

        /// <summary>
        /// What a renderer does when it takes an element: the element is enabled for the platform,
        /// navigation and tabs send appearing and disappearing, scrolls finish.
        /// </summary>
        void Attach(Element element)
        {
            if (attached.Add(element))
            {
                if (element is NavigationPage navigationPage)
                {
                    navigationPage.Pushed += (sender, e) =>
                    {
                        var stack = navigationPage.Navigation.NavigationStack;
                        if (stack.Count > 1)
                            Disappear(stack[stack.Count - 2]);
                        Appear(e.Page);
                    };
                    navigationPage.Popped += (sender, e) =>
                    {
                        Disappear(e.Page);
                        Appear(navigationPage.CurrentPage);
                    };
                }
                else if (element is TabbedPage tabbedPage)
                {
                    currentTabs[tabbedPage] = tabbedPage.CurrentPage;
                    tabbedPage.CurrentPageChanged += (sender, e) =>
                    {
                        if (currentTabs[tabbedPage] != null)
                            Disappear(currentTabs[tabbedPage]);
                        currentTabs[tabbedPage] = tabbedPage.CurrentPage;
                        Appear(tabbedPage.CurrentPage);
                    };
                }
                else if (element is ScrollView scrollView)
                {
                    // No scrolling is done: each scroll request is reported as finished at once,
                    // whereas the Android renderer first scrolls the native view.
                    scrollView.ScrollToRequested += (sender, e) => scrollView.SendScrollFinished();
                }
                if (element is VisualElement visualElement)
                    visualElement.IsPlatformEnabled = true;
            }
            foreach (var child in element.LogicalChildren.ToList())
                Attach(child);
        }

        /// <summary>
        /// Runs a command as the user's action on the main thread, lets the app finish what it
        /// started, and returns the screen.
        /// </summary>
        public string Run(string command)
        {
            string reply = null;
            command = command.Trim();
            var verb = command.Split(' ')[0];
            var argument = command.Length > verb.Length ? command.Substring(verb.Length).Trim() : "";
            try
            {
                if (verb == "wait")
                    Thread.Sleep(TimeSpan.FromSeconds(double.Parse(argument, System.Globalization.CultureInfo.InvariantCulture)));
                else if (verb == "quit")
                    Sleep();
                else if (verb != "show")
                    reply = mainThread.Invoke(() => Act(verb, argument));
            }
            catch (Exception ex)
            {
                reply = "[app error] " + ex;
            }
            Settle();
            var screen = mainThread.Invoke(() => new Screen(this).Render());
            return (reply == null ? "" : reply + "\n") + screen;
        }

        /// <summary>
        /// Waits until the main thread is idle and no handler it started is still running, or a
        /// dialog waits for an answer.
        /// </summary>
        void Settle()
        {
            var deadline = DateTime.Now.AddSeconds(30);
            int quiet = 0;
            while (quiet < 3 && DateTime.Now < deadline)
            {
                Thread.Sleep(15);
                mainThread.Invoke(() => Attach(TopPage));
                quiet = mainThread.Idle && (!mainThread.Working || dialogs.Any()) ? quiet + 1 : 0;
            }
        }

        string Act(string verb, string argument)
        {
            // An open dialog is modal: it takes only its answer or the back button.
            if (dialogs.Any() && verb != "answer" && verb != "back")
                return "?? answer the dialog first";
            switch (verb)
            {
                case "tap":
                    return Tap(argument);
                case "menu":
                    ((FlyoutPage)app.MainPage).IsPresented = true;
                    return null;
                case "search":
                    return Search(argument);
                case "answer":
                    return Answer(argument);
                case "swipe":
                    return Swipe(argument);
                case "toggle":
                    return Toggle(argument);
                case "back":
                    return Back();
                default:
                    return "?? unknown command: " + verb;
            }
        }

        string Tap(string target)
        {
            var control = new Screen(this).Find(target, control => control.Tap != null);
            if (control == null)
                return "?? nothing to tap: " + target;
            control.Tap();
            return null;
        }

        string Toggle(string target)
        {
            var control = new Screen(this).Find(target, control => control.View is Switch);
            if (control == null)
                return "?? no switch: " + target;
            var toggle = (Switch)control.View;
            toggle.IsToggled = !toggle.IsToggled;
            return null;
        }

        string Search(string text)
        {
            var searchBar = new Screen(this).Controls.Select(control => control.View).OfType<SearchBar>().FirstOrDefault();
            if (searchBar == null)
                return "?? no search bar";
            searchBar.Text = text;
            if (text != "")
                searchBar.OnSearchButtonPressed();
            return null;
        }

        string Swipe(string direction)
        {
            var swipe = new Screen(this).Swipe;
            if (swipe == null)
                return "?? nothing to swipe";
            if (direction == "left")
                swipe.OnSwipeLeft();
            else if (direction == "right")
                swipe.OnSwipeRight();
            else
                return "?? swipe left or swipe right";
            return null;
        }

        /// <summary>
        /// The back button: a dialog is cancelled, a popup closed, a modal page popped, and
        /// otherwise the main page handles it.
        /// </summary>
        string Back()
        {
            if (dialogs.Any())
                return Answer(null);
            var popups = PopupNavigation.Instance.PopupStack;
            if (popups.Any())
            {
                if (!popups.Last().SendBackButtonPressed())
                    PopupNavigation.Instance.PopAsync();
            }
            else if (app.MainPage.Navigation.ModalStack.Any())
            {
                if (!TopPage.SendBackButtonPressed())
                    app.MainPage.Navigation.PopModalAsync();
            }
            else
            {
                // The result is ignored, so when the main page does not handle back, nothing more
                // happens. In MainActivity the unhandled press falls through to Android's own back
                // handling, which closes the activity.
                app.MainPage.SendBackButtonPressed();
            }
            return null;
        }

        public object Dialog => dialogs.LastOrDefault();

        /// <summary>
        /// Answers the open dialog: an alert or action sheet by a button's text, a prompt with the
        /// text typed; no text cancels.
        /// </summary>
        string Answer(string text)
        {
            var dialog = Dialog;
            if (dialog == null)
                return "?? no dialog";
            if (dialog is AlertArguments alert)
            {
                if (string.IsNullOrEmpty(text) || Same(text, alert.Cancel))
                    alert.SetResult(false);
                else if (Same(text, alert.Accept))
                    alert.SetResult(true);
                else
                    return "?? no such button: " + text;
            }
            else if (dialog is ActionSheetArguments sheet)
            {
                var choices = sheet.Buttons.Concat(new[] { sheet.Destruction, sheet.Cancel }).Where(choice => choice != null).ToList();
                var choice = string.IsNullOrEmpty(text) ? sheet.Cancel
                    : choices.FirstOrDefault(c => Same(text, c)) ?? choices.FirstOrDefault(c => c.Contains(text, StringComparison.OrdinalIgnoreCase));
                if (choice == null && !string.IsNullOrEmpty(text))
                    return "?? no such choice: " + text;
                sheet.SetResult(choice);
            }
            else
            {
                ((PromptArguments)dialog).SetResult(string.IsNullOrEmpty(text) ? null : text);
            }
            dialogs.Remove(dialog);
            return null;
        }

        static bool Same(string a, string b) => b != null && string.Equals(a.Trim(), b.Trim(), StringComparison.OrdinalIgnoreCase);
    }
}
