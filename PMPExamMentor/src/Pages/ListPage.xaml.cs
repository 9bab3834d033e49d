/*
 * Shows one grouped list whose content and behaviour are chosen by the page title. PopulateList
 * picks a collection type for the title, fills the list view with its groups and keeps the full
 * grouping in unfilteredListCollection, which search filters from and restores. Taps go through
 * List_ItemTapped to handlers for learning units, drills, quizzes/tests/exams/results and
 * reference content. Those handlers build the next page on a background thread while the activity
 * indicator shows, then navigate to it. Toolbar actions on Progress and Result delete database
 * records after a typed confirmation and reload the list. Export first collects an email and name
 * into secure storage, then runs the PDU export.
 */
using System;
using System.Linq;
using System.Net.Mail;
using System.Threading.Tasks;
using System.Collections.Generic;

using Xamarin.Forms.Xaml;
using Xamarin.Forms;

using PMP_Exam_Mentor.Custom;
using PMP_Exam_Mentor.Models;

using Rg.Plugins.Popup.Services;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;

using Newtonsoft.Json;

namespace PMP_Exam_Mentor.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListPage : ContentPage
    {
        /// <summary>
        /// Groups from the last full load, one EntityCollection of items per group. Search filters
        /// from this list and clearing the search restores it. It is replaced only when
        /// PopulateList runs without a filter list.
        /// </summary>
        readonly List<EntityCollection> unfilteredListCollection = new List<EntityCollection>();

        public ListPage(string title)
        {
            InitializeComponent();
            Title = title;

            // Each toolbar action belongs to one list: the PDU export and new cycle to Progress,
            // clearing the results to Result.
            var ownToolbarItems = title == "Progress" ? new[] { "Export PDUs", "New Cycle" } : title == "Result" ? new[] { "Clear All" } : new string[0];
            // ToList takes a snapshot first, so items can be removed from ToolbarItems while
            // looping. Any title other than Progress or Result loses every toolbar item.
            foreach (var toolbarItem in ToolbarItems.Where(item => !ownToolbarItems.Contains(item.Text)).ToList())
                ToolbarItems.Remove(toolbarItem);

            PopulateList();
        }

        async void Export_Clicked(object sender, EventArgs e)
        {
            // Export needs both a stored email and a stored name. Until both exist, the user is
            // prompted, and the method calls itself again to either prompt again or export.
            if (string.IsNullOrEmpty(SecureStorageCustom.Get("Email")) || string.IsNullOrEmpty(SecureStorageCustom.Get("Name")))
            {
                var email = await DisplayPromptAsync("Your Email", "Enter your email to export progress report with digital signatures.", "OK", "Cancel", "name@domain.com", -1, Keyboard.Email);
                if (!string.IsNullOrEmpty(email))
                {
                    try 
                    {
                        // The MailAddress constructor throws on a malformed address, which lands
                        // in the catch below. An input it accepts whose parsed Address differs
                        // from the raw text, such as a display-name form, falls through with no
                        // message.
                        var validatedEmail = new MailAddress(email);
                        if (validatedEmail.Address == email) 
                        {
                            var name = await DisplayPromptAsync("Your Name", "Enter your full name to export progress report with digital signatures.", "OK", "Cancel", "John Smith", -1, Keyboard.Create(KeyboardFlags.CapitalizeWord));
                            if (!string.IsNullOrEmpty(name))
                            {
                            // "Correct" stores both values, so the next call takes the export
                            // branch. "Incorrect" stores nothing, so the next call prompts from
                            // the start. Cancelling the name prompt ends the flow without
                            // re-entering.
                            if (await DisplayAlert("Your Details", "Name: " + name + "\nEmail: " + email + "\n\nPlease confirm the above details are correct as they are used for digitally signing your report and cannot be changed unless a new cycle is started and existing progress data is deleted.", "Correct", "Incorrect"))
                            {
                                SecureStorageCustom.Set("Email", email);
                                SecureStorageCustom.Set("Name", name);
                            }
                            Export_Clicked(sender, e);
                            }
                        }
                    }
                    catch 
                    {
                        await DisplayAlert("Invalid Email!", "The email provided is not a valid email address. Please try again.", "OK");
                        // The catch covers the whole try block, including the name prompt and the
                        // confirmation. After the alert, the user is asked for the email again.
                        Export_Clicked(sender, e);
                    }
                }
            }
            else
            {
                var error = string.Empty;
                // The export runs on a background thread while the activity indicator is shown.
                // Any non-empty error text it returns is shown afterwards.
                using (new ActivityIndicatorScope(this, activityIndicator, true))
                    await Task.Run(async () => error = await new PDUExport().ExportAndEmailAsync());
                if (error != string.Empty)
                    await DisplayAlert("Export Failed!", error, "Ok");
                // The event is tracked after every export attempt, whether or not an error was
                // returned.
                Analytics.TrackEvent("PDU", new Dictionary<string, string> { { "ExportAndEmail", "Email" } });
            }
        }
        async void NewCycle_Clicked(object sender, EventArgs e)
        {
            if (await DisplayAlert("New Cycle!", "Are you sure you want to start a new cycle? This will delete all previously saved PDUs.", "Yes", "No")) 
            {
                // The second step needs exactly "Yes", matched case-sensitively; anything else, or
                // Cancel, does nothing.
                if (await DisplayPromptAsync("New Cycle!", "Type 'Yes' to confirm.", "OK", "Cancel", placeholder: null, -1, Keyboard.Create(KeyboardFlags.CapitalizeWord)) == "Yes") 
                {
                    // Only a full confirmation reaches this point. It deletes the stored PDU
                    // points, reloads the list, and removes the stored email and name, so the next
                    // export asks for them again.
                    Database.Instance.DeleteAllPDUPoints();
                    listView.BeginRefresh();
                    PopulateList();
                    listView.EndRefresh();

                    SecureStorageCustom.Remove("Email");
                    SecureStorageCustom.Remove("Name");
                }
            }
        }
        async void ClearAll_Clicked(object sender, EventArgs e)
        {
            // Clearing needs the alert accepted and then exactly lowercase "yes" typed. It deletes
            // every stored result and reloads the list.
            if (await DisplayAlert("Clear All!", "This will delete all previously saved results." , "Delete", "Cancel"))
                if (await DisplayPromptAsync("Clear All!", "Type 'yes' to confirm.", "OK", "Cancel") == "yes")
                {
                    Database.Instance.DeleteAllResults();
                    listView.BeginRefresh();
                    PopulateList();
                    listView.EndRefresh();
                }
        }
        void SearchBar_SearchButtonPressed(object sender, EventArgs e)
        {
            var searchbar = sender as SearchBar;
            var searchtext = searchbar.Text;
            if (!string.IsNullOrWhiteSpace(searchtext))
            {
                listView.BeginRefresh();
                // Flattens all groups into single items and keeps those whose title contains the
                // search text in any letter case. PopulateList then regroups only these items;
                // because a list is passed, unfilteredListCollection keeps the full set. Empty or
                // whitespace text changes nothing.
                var items = unfilteredListCollection.SelectMany(i => i).Where(listItem => listItem.EntityTitle.ToLower().Contains(searchtext.ToLower())).ToList();
                PopulateList(items);
                // The view is scrolled back to the first group so the results start at the top.
                var list = listView.ItemsSource as List<EntityCollection>;
                if (list.Any())
                    listView.ScrollTo(list.First(), ScrollToPosition.Start, false);
                listView.EndRefresh();
            }

        }
        void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Once the search text is cleared, the kept full grouping is shown again without
            // reloading data.
            if (string.IsNullOrWhiteSpace(e.NewTextValue))
            {
                listView.BeginRefresh();
                listView.ItemsSource = unfilteredListCollection;
                var list = listView.ItemsSource as List<EntityCollection>;
                if (list.Any())
                    listView.ScrollTo(list.First(), ScrollToPosition.Start, false);
                listView.EndRefresh();
            }
        }
        async void List_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Taps on anything other than an EntityItem are ignored. Every other tap is sent to a
            // handler chosen by the page title, and titles not listed fall to the content handler.
            if (!(e.Item is EntityItem))
                return;
            switch (Title)
            {
                case "Overview":
                case "Tutorial":
                case "Exercise":
                case "Assessment":
                case "Progress":
                    await List_PDU_ItemTapped(sender, e);
                    break;
                case "Drill":
                    await List_Drill_ItemTapped(sender, e);
                    break;
                case "Quiz":
                case "Test":
                case "Exam":
                case "Result":
                    await List_Quiz_Test_Exam_Result_ItemTapped(sender, e);
                    break;
                default:
                    await List_Content_ItemTapped(sender, e);
                    break;
            }
        }
        async Task List_PDU_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Learning units stay locked until the "TC" value is stored. Until then each tap only
            // opens the terms page and goes no further.
            if (string.IsNullOrEmpty(SecureStorageCustom.Get("TC")))
            {
                await DisplayAlert("Terms and Conditions", "Please read and accept the detailed T&C's before beginning.", "Ok");
                await PopupNavigation.Instance.PushAsync(new TCPage());
                return;
            }
            var selectedItem = e.Item as EntityItem;
            // Strips the "[✓]" marker from the tapped item's own title. The database lookup below
            // matches PDU records on the exact title, so it needs the clean text.
            selectedItem.EntityTitle = selectedItem.EntityTitle.Replace("[✓]", "").Trim();
            if (Title == "Overview" || Title == "Tutorial")
            {
                using (new ActivityIndicatorScope(this, activityIndicator, true))
                {
                    Page page = null;
                    await Task.Run(() => page = new SlidePage(selectedItem));
                    await Navigation.PushAsync(page);
                }
            }
            else if (Title.Equals("Exercise") || Title.Equals("Assessment"))
            {
                var pdu = Database.Instance.GetAllPDUPoints().FirstOrDefault(p => p.EntityTitle == selectedItem.EntityTitle);
                // && binds tighter than ||, so this reads (Exercise with a record whose Overview
                // and Tutorial dates are both set) or (Assessment with an Exercise date set). For
                // Assessment with no record, pdu?.Exercise is null and the lifted comparison is
                // false. Example: an Exercise whose Tutorial is still DateTime.MinValue fails and
                // gets the Exercise prerequisite alert.
                if (pdu != null && Title == "Exercise" && pdu?.Overview > DateTime.MinValue && pdu?.Tutorial > DateTime.MinValue || 
                    Title == "Assessment" && pdu?.Exercise > DateTime.MinValue)
                {
                    if (await DisplayAlert(Title, "Do you want to start the " + Title.ToLower() + " of " + selectedItem.EntityTitle + "?", "Yes", "No"))
                    {
                        using (new ActivityIndicatorScope(this, activityIndicator, true))
                        {
                            Page page = null;
                            await Task.Run(() => page = new QuestionPage(selectedItem));
                            await Navigation.PushModalAsync(page);
                        }
                    }
                }
                else if (Title == "Exercise")
                    await DisplayAlert("Incomplete Prerequisite!", "Complete the Overview and Tutorial units of '" + selectedItem.EntityTitle + "' module before starting the " + Title + " unit to earn PDU.", "Ok");
                else
                    await DisplayAlert("Incomplete Prerequisite!", "Complete the Overview, Tutorial, and Exercise units of '" + selectedItem.EntityTitle + "' module before starting the " + Title + " unit to earn PDU.", "Ok");
            }
            else if (Title.Equals("Progress"))
            {
                await DisplayAlert(selectedItem.EntityGroupHeader + " : " + selectedItem.EntityTitle, selectedItem.EntityDescription ?? "", "Ok");
            }
        }
        async Task List_Drill_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            var selectedItem = e.Item as EntityItem;
            var closedPadlock = "🔐";
            // EntityImage holds the level progress as JSON, which is read into LevelData here.
            var drillLevelData = JsonConvert.DeserializeObject<LevelData>(selectedItem.EntityImage);
            var lastCompletedLevel = drillLevelData.LastCompletedLevel;
            var totalLevels = drillLevelData?.TotalLevels ?? 0;
            var levelOptions = new List<string>();
            for (var i = 0; i < totalLevels; i++)
            {
                // Option i is shown as "Level i+1" and is open while i <= lastCompletedLevel.
                // Example: with lastCompletedLevel 2 and 5 levels, Levels 1–3 are open and Levels
                // 4–5 carry the padlock.
                var padlock = i <= lastCompletedLevel ? string.Empty : closedPadlock;
                levelOptions.Add(string.Format("Level {0} {1}", i + 1, padlock));
            }
            var selectedLevel = await DisplayActionSheet(selectedItem.EntityTitle + " Levels", "Return", null, levelOptions.ToArray());
            if (selectedLevel != null && selectedLevel != "Return")
            {
                if (selectedLevel.Contains(closedPadlock))
                {
                    await DisplayAlert("Unfinished Levels!", "Please complete previous level and grade.", "OK");
                    // A locked level shows an alert and reopens the level sheet for the same item.
                    List_ItemTapped(sender, e);
                }
                else
                {
                    // An open option reads like "Level 3 " with a trailing space, so both
                    // replacements leave just "3" for int.Parse. Padlocked options never reach
                    // this point.
                    selectedLevel = selectedLevel.Replace("Level ", string.Empty);
                    selectedLevel = selectedLevel.Replace(" ", string.Empty);
                    var levelNo = int.Parse(selectedLevel);
                    // The chosen level is stored on the tapped item, which is then handed to
                    // QuestionPage.
                    selectedItem.EntityDetailCount = levelNo;
                    var gradeList = new List<string> { "Bronze" };
                    // Grades unlock by comparing the shown level number with lastCompletedLevel.
                    // With lastCompletedLevel 2: Level 1 offers all grades, and Level 3 locks
                    // Silver and Gold. Level 2 follows LastCompletedGrade: Bronze locks only Gold,
                    // Silver or Gold opens all, and any other value offers just Bronze.
                    if (levelNo < lastCompletedLevel)
                    {
                        gradeList.Add("Silver");
                        gradeList.Add("Gold");
                    }
                    else if (levelNo == lastCompletedLevel)
                    {
                        switch (drillLevelData.LastCompletedGrade)
                        {
                            case "Bronze":
                                gradeList.Add("Silver");
                                gradeList.Add("Gold " + closedPadlock);
                                break;
                            case "Gold":
                            case "Silver":
                                gradeList.Add("Silver");
                                gradeList.Add("Gold");
                                break;
                        }
                    }
                    else
                    {
                        gradeList.Add("Silver " + closedPadlock);
                        gradeList.Add("Gold " + closedPadlock);
                    }
                    // The note is added as a selectable option. Picking it reopens the level sheet
                    // instead of starting questions.
                    gradeList.Add("Note: Silver and Gold grade questions are free only for limited time!");
                    var selectedGrade = await DisplayActionSheet("Select Question Grade", "Return", null, gradeList.ToArray());
                    if (selectedGrade == null || selectedGrade == "Return")
                        return;
                    if (selectedGrade == "Note: Silver and Gold grade questions are free only for limited time!")
                    {
                        List_ItemTapped(sender, e);
                        return;
                    }
                    if (selectedGrade.Contains(closedPadlock))
                    {
                        await DisplayAlert("Wrong Selection!", "Please complete previous grade.", "OK");
                        List_ItemTapped(sender, e);
                    }
                    else
                    {
                        using (new ActivityIndicatorScope(this, activityIndicator, true))
                        {
                            Page page = null;
                            await Task.Run(() => page = new QuestionPage(selectedItem, selectedGrade));
                            await Navigation.PushModalAsync(page);
                        }
                    }
                }
            }
        }
        async Task List_Quiz_Test_Exam_Result_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            var selectedItem = e.Item as EntityItem;
            // Summary items only show their subtitle in an alert and start nothing.
            if (selectedItem.EntityType.Equals("Summary"))
            {
                await DisplayAlert(selectedItem.EntityTitle, selectedItem.EntitySubtitle, "OK");
                return;
            }
            var gradeList = new List<string> { "Bronze", "Silver", "Gold", "Note: Silver and Gold grade questions are free only for limited time!" };
            string selectedGrade = null;
            // Result skips grade selection and passes a null grade to QuestionPage. As with
            // drills, picking the note option restarts the tap handling.
            if (Title != "Result")
            {
                selectedGrade = await DisplayActionSheet("Select Question Grade", "Return", null, gradeList.ToArray());
                if (selectedGrade == null || selectedGrade == "Return")
                    return;
                if (selectedGrade == "Note: Silver and Gold grade questions are free only for limited time!")
                {
                    List_ItemTapped(sender, e);
                    return;
                }
            }
            // Quiz and Result open at once; Test and Exam first ask the user to confirm.
            bool answer = Title.Equals("Quiz") || Title.Equals("Result");
            if (!Title.Equals("Quiz") && !Title.Equals("Result"))
                answer = await DisplayAlert(Title, "Do you want to start the " + Title.ToLower() + "?", "Yes", "No");
            if (answer)
            {
                using (new ActivityIndicatorScope(this, activityIndicator, true))
                {
                    Page page = null;
                    await Task.Run(() => page = new QuestionPage(selectedItem, selectedGrade));
                    await Navigation.PushModalAsync(page);
                }
            }
        }
        async Task List_Content_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            var selectedItem = e.Item as EntityItem;
            // Phones push a new DetailPage. Other device types send the item through
            // MessagingCenter under "ChangeDetailPageBinding" for any subscriber to that message,
            // with no navigation.
            if (Device.Idiom == TargetIdiom.Phone)
            {
                using (new ActivityIndicatorScope(this, activityIndicator, true))
                {
                    Page page = null;
                    await Task.Run(() => page = new DetailPage(Title, selectedItem));
                    await Navigation.PushAsync(page);
                }
            }
            else
                MessagingCenter.Send(selectedItem, "ChangeDetailPageBinding");
        }
        /// <summary>
        /// The list is passed to the collection chosen by Title; a null list marks a full load. A
        /// title with no branch leaves ItemsSource as it was.
        /// </summary>
        void PopulateList(List<EntityItem> listItems = null, bool retried = false)
        {
            try
            {
                if (Title.Equals("Overview") || Title.Equals("Tutorial") || Title.Equals("Exercise") || Title.Equals("Assessment"))
                {
                    // The four learning-unit lists share PDUCollection. It is told which unit the
                    // title names and marks completion before grouping.
                    var pduCollection = new PDUCollection(listItems);
                    pduCollection.UpdateEntityType(Title);
                    pduCollection.UpdateCompleted();
                    listView.ItemsSource = pduCollection.ListByEntityGroupHeader();
                }
                else if (Title.Equals("Progress"))
                    listView.ItemsSource = new PDUPointCollection(listItems).ListByEntityGroupHeader();
                else if (Title.Equals("Task"))
                    listView.ItemsSource = new TaskCollection(listItems).ListByEntityGroupHeader();
                else if (Title.Equals("Framework"))
                    listView.ItemsSource = new FrameworkCollection(listItems).ListByEntityGroupHeader();
                else if (Title.Equals("Process"))
                    listView.ItemsSource = new ProcessCollection(listItems).ListByEntityGroupHeader();
                else if (Title.Equals("Glossary"))
                    listView.ItemsSource = new TermCollection(listItems).ListByEntityTitleFirstLetter();
                else if (Title.Equals("Formula"))
                    listView.ItemsSource = new FormulaCollection(listItems).ListByEntityGroupHeader();
                else if (Title.Equals("Tip"))
                    listView.ItemsSource = new TipCollection(listItems).ListByEntityGroupHeader();
                else if (Title.Equals("Cheat Sheet"))
                    listView.ItemsSource = new CheatSheetCollection(listItems).ListByEntityGroupHeader();
                else if (Title.Equals("Drill"))
                    listView.ItemsSource = new DrillCollection(listItems).ListByEntityGroupHeader();
                else if (Title.Equals("Quiz"))
                    listView.ItemsSource = new QuizCollection(listItems).ListByEntityGroupHeader();
                else if (Title.Equals("Test"))
                    listView.ItemsSource = new TestCollection(listItems).ListByEntityGroupHeader();
                else if (Title.Equals("Exam"))
                    listView.ItemsSource = new ExamCollection(listItems).ListByEntityGroupHeader();
                else if (Title.Equals("Result"))
                    listView.ItemsSource = new ResultCollection(listItems).ListByEntityGroupHeader();

                // The whole list, not a search's, is what clearing the search brings back.
                if (listItems == null)
                {
                    unfilteredListCollection.Clear();
                    // This assumes every grouping method returns a List<EntityCollection>. Search
                    // and the Result count check both read it in that form.
                    unfilteredListCollection.AddRange(listView.ItemsSource as List<EntityCollection>);
                }
            }
            catch (Exception e)
            {
                // PopulateList runs once more with the same input; a second failure is only
                // tracked. The error is tracked after that call returns.
                if (!retried)
                    PopulateList(listItems, true);
                // A retry that fails again tracks its own error inside the nested call, and this
                // outer line then tracks the first one, so two failures record two errors.
                Crashes.TrackError(e, new Dictionary<string, string> { { "Class", GetType().Name }, { "Method", "PopulateList" }, { "ToString", e.ToString() } });
            }
        }
        /// <summary>
        /// Runs whenever the subtitle label gets a new binding context. Progress, unit, drill,
        /// quiz, test and exam lists show the description; content lists and Result show the
        /// subtitle. Titles in neither set keep the label's existing binding.
        /// </summary>
        void Subtitle_BindingContextChanged(object sender, EventArgs e)
        {
            if (Title.Equals("Overview") || Title.Equals("Tutorial") || Title.Equals("Exercise") || Title.Equals("Assessment") || Title.Equals("Progress") || Title.Equals("Drill") || Title.Equals("Quiz") || Title.Equals("Test") || Title.Equals("Exam"))
                (sender as Label).SetBinding(Label.TextProperty, new Binding("EntityDescription"));
            else if (Title.Equals("Task") || Title.Equals("Framework") || Title.Equals("Process") || Title.Equals("Glossary") || Title.Equals("Formula") || Title.Equals("Tip") || Title.Equals("Cheat Sheet") || Title.Equals("Result"))
                (sender as Label).SetBinding(Label.TextProperty, new Binding("EntitySubtitle"));

            // Progress lets the description wrap across lines rather than keep the default line
            // breaking.
            if (Title.Equals("Progress"))
                (sender as Label).LineBreakMode = LineBreakMode.WordWrap;
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (Title.Equals("Drill"))
            {
                // Drill rebuilds its list on every appearance, so the level data read from each
                // item is refreshed.
                listView.BeginRefresh();
                PopulateList();
                listView.EndRefresh();
            }
            else if (Title.Equals("Result"))
            {
                var list = Database.Instance.GetAllResults();
                // Result reloads only when the database holds more results than the items in the
                // full grouping. Example: 5 stored and 4 shown reloads; equal or fewer does not.
                // Clear All reloads on its own after deleting.
                if (list.Count > unfilteredListCollection.SelectMany(i => i).ToList().Count)
                {
                    listView.BeginRefresh();
                    PopulateList();
                    listView.EndRefresh();
                }
            }
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Forces a full garbage collection each time the page leaves the screen.
            GC.Collect();
        }
    }
}
