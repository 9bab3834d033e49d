/*
 * Drives the app's menu by running it as a separate process. Most tests send commands one at a
 * time with Send and check each reply screen, while others run a whole launch with Finish or Run
 * and check everything it printed. Launches that share a data folder see what earlier ones stored,
 * which is how restarts are checked. Stored reads values back from secure storage, and Errors
 * holds what the app wrote to standard error.
 */
using System.IO;
using Xunit;

namespace PMPExamMentor.Tests
{
    public class MenuTests
    {
        [Fact]
        public void AboutOpensTheComposerAndTheStorePage()
        {
            using var phone = new PhoneSession();
            // On a new data folder the first launch shows the What's New popup, so OK clears it
            // before the menu is used.
            phone.Send("tap OK");
            phone.Send("menu");
            phone.Send("tap About");
            Assert.Contains("[email] to support@mentor.example subject PMP® Exam Mentor 1.0 Android", phone.Send("tap Email Us"));
            Assert.Contains("[open] https://play.google.com/store/apps/details?id=YOUR_PACKAGE_NAME", phone.Send("tap Rate App"));
        }

        [Fact]
        public void ShareAppSharesTheAppsLinks()
        {
            using var phone = new PhoneSession();
            phone.Send("tap OK");
            phone.Send("menu");
            Assert.Contains("[share] PMP® Exam Mentor: Check out this great app for PMP® exam", phone.Send("tap Share App"));
        }

        [Fact]
        public void WhatsNewShowsOnTheFirstLaunchOfABuildAndFromTheMenu()
        {
            var data = Directory.CreateTempSubdirectory("phone").FullName;
            Assert.Contains("-- popup --\nWhat's new in 1.0?", PhoneSession.Run(data, "show"));
            var second = PhoneSession.Run(data, "show", "menu", "tap What's New?", "tap OK");
            // Finish output echoes each command as "> command". Splitting on "> " therefore puts
            // the replies to show, menu, What's New? and OK at indices 1 to 4. The second launch
            // of the same build has no popup until the menu asks for it.
            var screens = second.Split("> ");
            Assert.DoesNotContain("-- popup --", screens[1]);
            Assert.Contains("-- popup --\nWhat's new in 1.0?", screens[3]);
            Assert.DoesNotContain("-- popup --", screens[4]);
        }

        [Fact]
        public void SettingsSwitchesAreStoredAndStartAppCenterWithTheChosenServices()
        {
            using var phone = new PhoneSession();
            // Finish closes input and waits for exit, so the standard error lines are already in
            // Errors. The first launch starts both services, and its toggles turn Dark Mode on and
            // telemetry off, as the second launch shows.
            Assert.Contains("[appcenter] start Crashes, Analytics", phone.Finish("tap OK", "menu", "tap Settings", "toggle Dark Mode", "toggle Use Telemetry") + phone.Errors);

            // A second process on the same folder reads the stored switches and starts Crashes
            // alone. The trailing newline in the check rules out a following Analytics.
            using var again = new PhoneSession(phone.Data);
            again.Send("menu");
            var settings = again.Send("tap Settings");
            Assert.Contains("PMBOK Version\n7", settings);
            Assert.Contains("Dark Mode: on", settings);
            Assert.Contains("Use Telemetry to Improve App: off", settings);
            Assert.Contains("Track App Crashes: on", settings);
            Assert.Contains("[appcenter] start Crashes\n", again.Errors);
        }

        [Fact]
        public void TheAppCountsTheMinutesSpentInIt()
        {
            using var phone = new PhoneSession();
            phone.Send("tap OK");
            // 61 seconds is one whole minute, shown as 00:01.
            phone.Send("wait 61");
            phone.Send("menu");
            Assert.Contains("Time Spent in App\n00:01", phone.Send("tap Settings"));
        }

        [Fact]
        public void TheTermsCanBeAcceptedRejectedOrLeftForLater()
        {
            using var phone = new PhoneSession();
            phone.Send("tap OK");
            phone.Send("menu");
            Assert.Contains("Status:\nNot Accepted", phone.Send("tap Terms & Conditions"));
            // Later closes the popup without writing TC, so Stored finds no value and returns
            // null.
            Assert.DoesNotContain("-- popup --", phone.Send("tap Later"));
            Assert.Null(phone.Stored("TC"));
            phone.Send("menu");
            phone.Send("tap Terms & Conditions");
            phone.Send("tap Accept");
            Assert.Equal("True", phone.Stored("TC"));
            phone.Send("menu");
            Assert.Contains("Status:\nAccepted", phone.Send("tap Terms & Conditions"));
            // Reject leaves no TC value behind, as Later did.
            phone.Send("tap Reject");
            Assert.Null(phone.Stored("TC"));
        }

        [Fact]
        public void ARootedPhoneGetsTheRootedPageAndItsStorageIsWiped()
        {
            var data = Directory.CreateTempSubdirectory("phone").FullName;
            // This launch leaves at least one file in the files folder, so the wipe below has
            // something to remove.
            PhoneSession.Run(data, "tap OK", "tap Glossary");
            Assert.NotEmpty(Directory.GetFiles(Path.Combine(data, "files")));

            using var phone = new PhoneSession(data, rooted: "1");
            var screen = phone.Finish("show");
            Assert.Contains("-- alert: ⚠️Rooted Device Detected!⚠️ --", screen);
            Assert.Contains("Your progress/settings for this app will be cleared.", screen);
            Assert.Empty(Directory.GetFiles(Path.Combine(data, "files")));
            Assert.Equal("{}", File.ReadAllText(Path.Combine(data, "shared_prefs", "secure_storage.json")));
        }

        [Theory]
        [InlineData("Rate Now", "AppReviewed", "True")]
        [InlineData("Maybe Later?", "UsesUntilReviewPrompt", "10")]
        [InlineData("Never Ask Again!", "BanReviewPrompt", "True")]
        public void TheReviewPromptComesAfterTheSessionsAndStoresTheChoice(string choice, string key, string value)
        {
            using var phone = new PhoneSession();
            phone.Send("tap OK");
            // Ten Simulator visits come first; the prompt follows the quiz finished on the
            // eleventh.
            for (int session = 0; session < 10; session++)
            {
                phone.Send("tap Simulator");
                phone.Send("back");
            }
            phone.Send("tap Simulator");
            phone.Send("tap Quiz");
            phone.Send("tap Closing");
            phone.Send("answer Bronze");
            phone.Send("tap Close");
            // Close asks to confirm quitting the quiz, and answering Yes is what brings up the
            // prompt.
            var prompt = phone.Send("answer Yes");
            Assert.Contains("-- popup --", prompt);
            Assert.Contains("Please rate our app", prompt);
            // Each choice closes the prompt and stores its own key: True for AppReviewed or
            // BanReviewPrompt, 10 for UsesUntilReviewPrompt.
            Assert.DoesNotContain("-- popup --", phone.Send("tap " + choice));
            Assert.Equal(value, phone.Stored(key));
        }
    }
}
