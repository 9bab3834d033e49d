/*
 * Exercises the Revise tab, where each course passes through the Overview, Tutorial, Exercise and
 * Assessment stages in order. OpenRevise accepts the terms through the menu first. RunSlides pages
 * a slide stage to its completion alert, and RunQuestions answers a question stage with a chosen
 * number of right answers. Each helper ends with back, so the next call starts from the stage
 * tabs. The last test checks the course data through the model collections without starting the
 * app.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using PMP_Exam_Mentor.Models;
using Xunit;

namespace PMPExamMentor.Tests
{
    public class ReviseTests
    {
        /// <summary>
        /// Accepting the terms here keeps courses from opening with the terms alert that the first
        /// test expects.
        /// </summary>
        static PhoneSession OpenRevise()
        {
            var phone = new PhoneSession();
            phone.Send("tap OK");
            phone.Send("menu");
            phone.Send("tap Terms & Conditions");
            phone.Send("tap Accept");
            phone.Send("tap Revise");
            return phone;
        }

        static void RunSlides(PhoneSession phone, string stage, string course)
        {
            phone.Send("tap " + stage);
            var screen = phone.Send("tap " + course);
            // There are at most ten Next taps. A course with more slides leaves the loop without
            // the alert and fails the assertion below instead of looping forever.
            for (int i = 0; i < 10 && !screen.Contains("-- alert: Congratulations! --"); i++)
                screen = phone.Send("tap Next");
            Assert.Contains($"You have successfully completed {stage} of {course}", screen);
            phone.Send("answer Ok");
            phone.Send("back");
        }

        /// <summary>
        /// Answers the course's questions, right ones first and then wrong ones, and submits.
        /// </summary>
        static string RunQuestions(PhoneSession phone, string stage, string course, int right = int.MaxValue)
        {
            phone.Send("tap " + stage);
            phone.Send("tap " + course);
            // Yes confirms starting the questions, and its reply holds the first question that
            // Option reads.
            var screen = phone.Send("answer Yes");
            phone.Send("wait 1.5");
            // Questions before the count given in right are answered correctly and the rest
            // wrongly; with right = 5, the first five are right. The loop ends on the screen with
            // no Next button, which is the last question, and then submits.
            for (int answered = 0; ; answered++)
            {
                screen = phone.Send("tap " + PhoneSession.Option(screen, answered < right));
                if (!Regex.IsMatch(screen, @"\] Next\n"))
                    break;
                screen = phone.Send("tap Next");
            }
            phone.Send("tap Submit");
            // The reply to confirming the submit carries the score and the pass or fail alert that
            // the callers check.
            var result = phone.Send("answer Yes");
            phone.Send("answer Ok");
            phone.Send("tap Close");
            phone.Send("back");
            return result;
        }

        [Fact]
        public void ACourseAsksForTheTermsFirstAndEachStageNeedsTheOnesBeforeIt()
        {
            using var phone = new PhoneSession();
            phone.Send("tap OK");
            phone.Send("tap Revise");
            phone.Send("tap Overview");
            // Without accepted terms, opening a course first shows the terms alert, and Ok then
            // opens the terms popup.
            Assert.Contains("-- alert: Terms and Conditions --", phone.Send("tap Create WBS"));
            var terms = phone.Send("answer Ok");
            Assert.Contains("-- popup --\nTerms and Conditions", terms);
            phone.Send("tap Accept");
            phone.Send("back");

            phone.Send("tap Exercise");
            // Exercise needs both earlier stages done, and Assessment needs all three.
            Assert.Contains("Complete the Overview and Tutorial units of 'Create WBS'", phone.Send("tap Create WBS"));
            phone.Send("answer Ok");
            phone.Send("back");
            phone.Send("tap Assessment");
            Assert.Contains("Complete the Overview, Tutorial, and Exercise units of 'Create WBS'", phone.Send("tap Create WBS"));
        }

        [Fact]
        public void SlidesRunToTheLastOneAndMarkTheStageDoneAndBackAsksBeforeQuitting()
        {
            using var phone = OpenRevise();
            phone.Send("tap Tutorial");
            var slide = phone.Send("tap Create WBS");
            // The first slide sits at 25%; a left swipe moves forward to 50% and a right swipe
            // moves back.
            Assert.Contains("progress: 25%", slide);
            Assert.Contains("(Previous)", slide);
            Assert.Contains("progress: 50%", phone.Send("swipe left"));
            Assert.Contains("progress: 25%", phone.Send("swipe right"));
            // Back in the middle of a course asks before quitting, and Yes returns to the stage
            // list.
            Assert.Contains("-- alert: Are You Sure You Want To Quit? --", phone.Send("back"));
            Assert.Contains("== Tutorial ==", phone.Send("answer Yes"));
            phone.Send("back");

            RunSlides(phone, "Overview", "Create WBS");
            RunSlides(phone, "Tutorial", "Create WBS");
            // The stage counters show one finished Overview and one Tutorial, while Exercise is
            // still at 0.
            Assert.Contains("Overview\n1\nTutorial\n1\nExercise\n0", phone.Send("show"));
            Assert.Contains("Create WBS   [✓]", phone.Send("tap Tutorial"));
        }

        [Fact]
        public void ACompletedCourseEarnsItsPdusAndIsMailedInTheProgressReport()
        {
            using var phone = OpenRevise();
            RunSlides(phone, "Overview", "Create WBS");
            RunSlides(phone, "Tutorial", "Create WBS");
            Assert.Contains("Score = 100%", RunQuestions(phone, "Exercise", "Create WBS"));
            // Five right answers fail the assessment and six pass it, so the pass mark lies
            // between those counts. The failed try leaves Assessment at 0.
            Assert.Contains("-- alert: Try Again! --", RunQuestions(phone, "Assessment", "Create WBS", right: 5));
            Assert.Contains("Exercise\n1\nAssessment\n0", phone.Send("show"));
            Assert.Contains("-- alert: Congratulations! --", RunQuestions(phone, "Assessment", "Create WBS", right: 6));
            Assert.Contains("Exercise\n1\nAssessment\n1", phone.Send("show"));

            var progress = phone.Send("tap Progress");
            // The course's PDUs split 0.25, 0.75 and 0, for a total of 1.
            Assert.Contains("100% | Create WBS | [✓]Overview  [✓]Tutorial   / [✓]Exercise   [✓]Assessment / Power Skills: 0.25 / Ways of Working: 0.75 / Business Acumen: 0 / Total: 1", progress);

            phone.Send("tap Export PDUs");
            // An invalid address shows an alert, and OK returns to the address prompt. The name is
            // asked next and shown back for confirmation.
            Assert.Contains("-- alert: Invalid Email! --", phone.Send("answer not an e-mail"));
            phone.Send("answer OK");
            phone.Send("answer jane@example.com");
            Assert.Contains("Name: Jane Doe\nEmail: jane@example.com", phone.Send("answer Jane Doe"));
            var mail = phone.Send("answer Correct");
            var report = Path.Combine(phone.Data, "files", "Progress.html");
            // Correct writes Progress.html into the app's files folder and mails it as the
            // attachment.
            Assert.Contains($"[email] to jane@example.com subject PMP® Exam Mentor App - Project Management Refresher v7 (Progress Report) attachment {report}", mail);
            var html = File.ReadAllText(report);
            Assert.Contains("Name: Jane Doe", html);
            Assert.Contains("Project Management Refresher v7", html);
            // The report must hold a table cell of at least 40 base64 characters.
            Assert.Matches(new Regex(@"<td>[A-Za-z0-9+/]{40,}=*</td>"), html);

            // A new cycle takes two confirmations. After that the progress list no longer shows
            // the course and the stored Email is gone.
            phone.Send("tap New Cycle");
            phone.Send("answer Yes");
            Assert.DoesNotContain("Create WBS", phone.Send("answer Yes"));
            Assert.Null(phone.Stored("Email"));
        }

        [Fact]
        public void EveryCourseHasOverviewAndTutorialSlidesAndQuestions()
        {
            var bank = new QuestionCollection();
            foreach (var course in new PDUCollection())
            {
                Assert.NotEmpty(new SlideCollection("Overview", course.EntityAbbreviation));
                Assert.NotEmpty(new SlideCollection("Tutorial", course.EntityAbbreviation));
                Assert.Contains(bank, question => question.PDUID == course.EntityAbbreviation);
            }
        }
    }
}
