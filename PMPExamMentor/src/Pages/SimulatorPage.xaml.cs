/*
 * Builds a five-tab page of list pages and, on each construction, lowers a stored count of uses
 * left before a review prompt, never below zero.
 */
using PMP_Exam_Mentor.Custom;
using Xamarin.Forms;

namespace PMP_Exam_Mentor.Pages
{
    public partial class SimulatorPage : TabbedPage
    {
        public SimulatorPage()
        {
            InitializeComponent();

            // Tab icons are set only on iOS; other platforms get no icon image.
            Children.Add(new ListPage("Drill") { IconImageSource = Device.RuntimePlatform == "iOS" ? "Drill.png" : null});
            Children.Add(new ListPage("Quiz") { IconImageSource = Device.RuntimePlatform == "iOS" ? "Quiz.png" : null });
            Children.Add(new ListPage("Test") { IconImageSource = Device.RuntimePlatform == "iOS" ? "Test.png" : null });
            Children.Add(new ListPage("Exam") { IconImageSource = Device.RuntimePlatform == "iOS" ? "Exam.png" : null });
            Children.Add(new ListPage("Result") { IconImageSource = Device.RuntimePlatform == "iOS" ? "Result.png" : null });

            // The stored value must parse as an integer, or int.Parse throws.
            int usesUntilReviewPrompt = int.Parse(SecureStorageCustom.Get("UsesUntilReviewPrompt")) - 1;
            // Clamps at zero, so a stored 0 becomes -1 and then 0 again.
            usesUntilReviewPrompt = usesUntilReviewPrompt < 0 ? 0 : usesUntilReviewPrompt;
            SecureStorageCustom.Set("UsesUntilReviewPrompt", usesUntilReviewPrompt.ToString());
        }

        /// <summary>
        /// Adds nothing beyond the base page's appearing handling.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
        }
    }
}
