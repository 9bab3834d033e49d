using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using Plugin.InAppBilling;
using PMP_Exam_Mentor.Custom;
using PMP_Exam_Mentor.IAP;
using PMP_Exam_Mentor.Models;
using PMP_Exam_Mentor.Pages;
using Xamarin.Forms;
using Xunit;

namespace PMPExamMentor.Tests
{
    /// <summary>
    /// ModuleInitializer runs this when the assembly loads, before any test or static constructor,
    /// so the Store stub finds PHONE_DATA already set and each run starts with empty data in a new
    /// temp folder.
    /// </summary>
    static class InProcessData
    {
        /// <summary>
        /// The app's classes run in this process keep their data in a folder of its own.
        /// </summary>
        [ModuleInitializer]
        internal static void Initialize() => Environment.SetEnvironmentVariable("PHONE_DATA", Directory.CreateTempSubdirectory("in-process").FullName);
    }

    /// <summary>
    /// The phone stand-in in this process, for what the screen does not show.
    /// </summary>
    public sealed class InProcessPhone
    {
        public Phone.Phone Phone { get; } = new Phone.Phone();

        public InProcessPhone()
        {
            Phone.Start();
            Phone.Run("tap OK");
        }
    }

    /// <summary>
    /// xUnit builds one InProcessPhone for this collection and passes it to every class marked with
    /// it, running those tests one at a time, as they share one app, one data folder and static
    /// singletons.
    /// </summary>
    [CollectionDefinition("in process")]
    public class InProcessCollection : ICollectionFixture<InProcessPhone>
    {
    }

    [Collection("in process")]
    public class InProcessTests
    {
        readonly Phone.Phone phone;

        public InProcessTests(InProcessPhone inProcessPhone)
        {
            phone = inProcessPhone.Phone;
        }

        [Fact]
        public void DarkModeSwitchesTheThemeColours()
        {
            phone.Run("menu");
            phone.Run("tap Settings");
            phone.Run("toggle Dark Mode");
            Assert.Equal(Color.Black, phone.App.Resources["BackgroundColor"]);
            Assert.Equal(Color.White, phone.App.Resources["PrimaryTextColor"]);
            phone.Run("toggle Dark Mode");
            Assert.Equal(Color.White, phone.App.Resources["BackgroundColor"]);
            Assert.Equal(Color.Black, phone.App.Resources["PrimaryTextColor"]);
            phone.Run("back");
        }

        [Fact]
        public void ATimedTestSubmitsItselfWhenItsTimeIsUp()
        {
            phone.Run("tap Simulator");
            phone.Run("tap Test");
            phone.Run("tap Closing");
            phone.Run("answer Gold");
            phone.Run("answer Yes");
            var page = phone.App.MainPage.Navigation.ModalStack.OfType<QuestionPage>().Single();
            // Reflection moves the private deadline to one second from now and the start to now,
            // so the time runs out within the three-second wait below rather than after the test's
            // full length.
            typeof(QuestionPage).GetField("endTime", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(page, DateTime.Now.AddSeconds(1));
            typeof(QuestionPage).GetField("startTime", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(page, DateTime.Now);

            Assert.Contains("-- alert: Time's Up!! --", phone.Run("wait 3"));
            var result = phone.Run("answer OK");
            Assert.Contains("Score = 0%", result);
            phone.Run("answer Ok");
            phone.Run("tap Close");
            phone.Run("back");
        }

        [Fact]
        public void TimeSpentIsCountedAgainAfterTheAppSleptOverAMinute()
        {
            phone.Sleep();
            phone.Run("wait 61");
            // The count is read after the minute asleep, so the check is only that counting
            // resumes: 61 seconds awake must add exactly one, say 4 to 5, and 61 rather than 60
            // makes sure a full minute passes.
            var minutes = int.Parse(SecureStorageCustom.Get("MinutesUsed"));
            phone.Resume();
            phone.Run("wait 61");
            Assert.Equal(minutes + 1, int.Parse(SecureStorageCustom.Get("MinutesUsed")));
        }

        static string ShownAd()
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            new Phone.PhoneAdInterstitial().ShowAd();
            Console.SetOut(console);
            return output.ToString();
        }

        [Fact]
        public void ARestoredSubscriptionTakesTheAdsAwayUnlessItHasExpired()
        {
            var management = SubscriptionManagement.Instance;
            Thread.Sleep(1000);
            var store = (InAppBillingImplementation)CrossInAppBilling.Current;

            // Restores through the app's billing code, blocking on Result, and hands the purchase
            // it returns to SetSubscriptionItem.
            void Restore() => management.SetSubscriptionItem(management.ProcessAppBilling(Subscription.Restore, null).Result.inAppBillingPurchase);

            Restore();
            Assert.Null(management.GetSubscriptionItem());
            Assert.NotNull(new AdBannerMediumRectangle().Content);
            Assert.Contains("[interstitial ad]", ShownAd());

            // Purchases added to the stub stay for the rest of the process, since
            // CrossInAppBilling.Current is one static instance; this two-month-old one still
            // leaves the ads, and the ten-day-old tier_1.2 added next is the one restored.
            store.AddPurchase(new InAppBillingPurchase { ProductId = "tier_1.1", TransactionDateUtc = DateTime.UtcNow.AddMonths(-2), State = PurchaseState.Purchased });
            Restore();
            Assert.Null(management.GetSubscriptionItem());
            Assert.NotNull(new AdBannerMediumRectangle().Content);

            store.AddPurchase(new InAppBillingPurchase { ProductId = "tier_1.2", TransactionDateUtc = DateTime.UtcNow.AddDays(-10), State = PurchaseState.Purchased });
            Restore();
            Assert.Equal("tier_1.2", management.GetSubscriptionItem().Purchase.ProductId);
            Assert.Null(new AdBannerMediumRectangle().Content);
            Assert.DoesNotContain("[interstitial ad]", ShownAd());
        }

        [Fact]
        public void ACourseKeepsOneRowWithTheLaterDateOfEachStage()
        {
            var course = new PDUCollection().First(item => item.EntityTitle == "Define Scope");
            var early = new DateTime(2024, 3, 1);
            var late = new DateTime(2024, 3, 5);
            // Overview is given late, then early: the row keeps 5 March, the later date, not the
            // last one written; Tutorial takes its one date, and Exercise, never given, stays
            // DateTime.MinValue.
            Database.Instance.AddPDUPoint(new PDUPoint(course, overview: late));
            Database.Instance.AddPDUPoint(new PDUPoint(course, tutorial: early));
            Database.Instance.AddPDUPoint(new PDUPoint(course, overview: early));

            var row = Database.Instance.GetAllPDUPoints().Single(point => point.EntityTitle == "Define Scope");
            Assert.Equal(late, row.Overview);
            Assert.Equal(early, row.Tutorial);
            Assert.Equal(DateTime.MinValue, row.Exercise);
            Database.Instance.DeleteAllPDUPoints();
        }

        [Fact]
        public void TheProgressReportListsOnlyTheCompletedCourses()
        {
            var courses = new PDUCollection();
            var day = new DateTime(2024, 4, 2);
            Database.Instance.AddPDUPoint(new PDUPoint(courses.First(item => item.EntityTitle == "Collect Requirements"), day, day, day, day));
            // Collect Requirements has all four stage dates while Control Scope lacks the fourth,
            // so only the first counts as completed.
            Database.Instance.AddPDUPoint(new PDUPoint(courses.First(item => item.EntityTitle == "Control Scope"), day, day, day, null));

            // Export gives an empty string here; the report is read instead from Progress.html in
            // the app data folder, which lies under the temp folder set at load.
            Assert.Equal(string.Empty, new PDUExport().Export());
            var html = File.ReadAllText(Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, "Progress.html"));
            Assert.Contains("5.3 - Collect Requirements", html);
            Assert.DoesNotContain("Control Scope", html);
            Database.Instance.DeleteAllPDUPoints();
        }
    }
}
