/*
 * Drives the Simulator's Drill, Quiz, Test and Exam tabs and the Analytics page. Right or wrong
 * answers are picked by looking each question up in the question bank through PhoneSession.Option.
 * SubmitATestWithFiveRightAnswers leaves a stored Initiating result that the Result list and
 * Analytics then read. The last test checks, grade by grade, that the bank holds enough questions
 * for the app's draws.
 */
using System.Linq;
using System.Text.RegularExpressions;
using PMP_Exam_Mentor.Models;
using Xunit;

namespace PMPExamMentor.Tests
{
    public class SimulatorTests
    {
        static PhoneSession OpenSimulator(string tab)
        {
            var phone = new PhoneSession();
            phone.Send("tap OK");
            phone.Send("tap Simulator");
            phone.Send("tap " + tab);
            return phone;
        }

        [Fact]
        public void ADrillRepeatsAWrongAnswerUntilAllAreRightThenUnlocksTheNextLevelAndSilver()
        {
            using var phone = OpenSimulator("Drill");
            phone.Send("tap People");
            phone.Send("answer Level 1");
            var screen = phone.Send("answer Bronze");
            Assert.Contains("Drill : People  |  Level: 1  |  Bronze", screen);
            Assert.Contains("10 questions left.", screen);

            string missed = null;
            int asked = 0;
            // Only the first question is answered wrongly, and it is kept in missed; every later
            // one is answered right. If that question comes back after the tenth ask, missed
            // becomes "asked again". For example: a wrong first ask, nine right asks, then the
            // same question eleventh. The asked counter stops the loop after 40 asks if completion
            // never comes.
            while (!screen.Contains("Congratulations!") && asked++ < 40)
            {
                var question = PhoneSession.Question(screen).Question;
                var right = missed != null;
                missed ??= question;
                if (question == missed && asked > 10)
                    missed = "asked again";
                phone.Send("tap " + PhoneSession.Option(screen, right));
                screen = phone.Send("tap Next");
            }
            Assert.Equal("asked again", missed);
            Assert.Contains("You have unlocked the next level and grade.", screen);

            // Finishing Level 1 at Bronze unlocks Level 2 and Silver, while Level 3 and Gold stay
            // locked.
            Assert.Contains("People | 2 of 8 levels unlocked", phone.Send("answer OK"));
            var levels = phone.Send("tap People");
            Assert.Contains("* Level 2 \n", levels);
            Assert.Contains("* Level 3 🔐", levels);
            var grades = phone.Send("answer Level 1");
            Assert.Contains("* Silver\n", grades);
            Assert.Contains("* Gold 🔐", grades);
        }

        [Fact]
        public void ALockedLevelOrGradeShowsItsAlert()
        {
            using var phone = OpenSimulator("Drill");
            phone.Send("tap Planning");
            // Level 2 cannot start before Level 1 is finished, and OK returns to the level list.
            Assert.Contains("-- alert: Unfinished Levels! --", phone.Send("answer Level 2"));
            Assert.Contains("* Level 1 \n", phone.Send("answer OK"));
            phone.Send("answer Level 1");
            Assert.Contains("-- alert: Wrong Selection! --", phone.Send("answer Silver"));
        }

        [Fact]
        public void AQuizKeepsItsScore()
        {
            using var phone = OpenSimulator("Quiz");
            phone.Send("tap Initiating");
            var screen = phone.Send("answer Silver");
            // The score is right answers over answered questions: 0/0, then 1/1 after a right
            // answer, then 1/2 after a wrong one.
            Assert.Contains("0/0", screen);
            Assert.Contains("1/1", phone.Send("tap " + PhoneSession.Option(screen, true)));
            screen = phone.Send("tap Next");
            screen = phone.Send("tap " + PhoneSession.Option(screen, false));
            Assert.Contains("1/2", screen);
            Assert.Contains("Incorrect! Correct Option is", screen);
        }

        [Fact]
        public void TestsAndExamsStartWithTheirNumberOfQuestions()
        {
            using var phone = OpenSimulator("Test");
            phone.Send("tap Closing");
            phone.Send("answer Gold");
            // The trailing newline keeps "1/20" from matching a longer count such as 1/200.
            Assert.Contains("1/20\n", phone.Send("answer Yes"));
            phone.Send("tap Close");
            phone.Send("answer Yes");
            phone.Send("tap Exam");
            foreach (var (exam, count) in new[] { ("Part 1 Exam", 60), ("Part 1 and 2 Exam", 120), ("Part 1, 2 and 3 Exam", 180) })
            {
                phone.Send("tap " + exam);
                phone.Send("answer Gold");
                Assert.Contains($"1/{count}\n", phone.Send("answer Yes"));
                phone.Send("tap Close");
                Assert.Contains("== Simulator ==", phone.Send("answer Yes"));
            }
        }

        /// <summary>
        /// Answers only the first five of twenty questions, all right, so the score is 5 of 20 =
        /// 25% and the fifteen unanswered questions count as incorrect.
        /// </summary>
        static void SubmitATestWithFiveRightAnswers(PhoneSession phone)
        {
            phone.Send("tap Initiating");
            phone.Send("answer Bronze");
            var screen = phone.Send("answer Yes");
            phone.Send("wait 1.5");
            for (int i = 0; i < 5; i++)
            {
                phone.Send("tap " + PhoneSession.Option(screen, true));
                screen = phone.Send("tap Next");
            }
            phone.Send("tap Submit");
            var result = phone.Send("answer Yes");
            Assert.Contains("Score = 25%", result);
            Assert.Contains("-- alert: Try Again! --", result);
            // The row for question 20 shows Not Answered because the loop never reached it.
            Assert.Matches(new Regex(@"\[\d+\] 20 \| .* \| Answer: [ABCD]\. .* \| Your Answer: Not Answered \| Tap for Explanation"), result);
            phone.Send("answer Ok");
            // Ok dismisses the result alert so rows can be tapped, and a tapped row opens an
            // explanation alert.
            Assert.Contains("-- alert: Explanation --", phone.Send("tap Tap for Explanation"));
            phone.Send("answer OK");
            phone.Send("tap Close");
        }

        [Fact]
        public void ASubmittedTestIsScoredStoredAndReplayedAndClearAllDeletesTheResults()
        {
            using var phone = OpenSimulator("Test");
            SubmitATestWithFiveRightAnswers(phone);

            var results = phone.Send("tap Result");
            Assert.Matches(new Regex(@"-- Initiating --\n\[\d+\] 25% \| Date: .* \| Correct: 5,  Incorrect: 15"), results);
            // A search for another group hides the result, and an empty search brings it back.
            Assert.DoesNotContain("25%", phone.Send("search Planning"));
            Assert.Contains("25%", phone.Send("search"));
            // Tapping the result replays the test from the first of its twenty questions.
            var replay = phone.Send("tap 25%");
            Assert.Contains("Result : Date:", replay);
            Assert.Contains("1/20\n", replay);
            phone.Send("tap Close");

            phone.Send("tap Clear All");
            phone.Send("answer Delete");
            Assert.DoesNotContain("25%", phone.Send("answer yes"));
        }

        [Fact]
        public void AnalyticsSumUpTheResultsAndToggleTheChart()
        {
            using var phone = new PhoneSession();
            phone.Send("tap OK");
            // Before any result exists, Analytics shows an alert instead of charts.
            Assert.Contains("-- alert: No Analytics Data --", phone.Send("tap Analytics"));
            phone.Send("answer OK");
            phone.Send("back");
            phone.Send("tap Simulator");
            phone.Send("tap Test");

            SubmitATestWithFiveRightAnswers(phone);
            phone.Send("back");
            var analytics = phone.Send("tap Analytics");
            Assert.Contains("== Process ==", analytics);
            // With a single 25% result, the average, minimum and maximum are all 25%.
            Assert.Contains("Average: 25%      Min: 25%      Max: 25%      Count: 1", analytics);
            Assert.Matches(new Regex(@"chart: (People|Process|Business Environment) \d+%"), analytics);
            var toggled = phone.Send("tap 🔁 Domain");
            Assert.Contains("== Domain ==", toggled);
            Assert.Contains("chart: Initiating 25%", toggled);
        }

        [Fact]
        public void EveryGradeHoldsTheQuestionsThatItsDrawsTake()
        {
            foreach (var grade in new[] { "Bronze", "Silver", "Gold" })
            {
                var bank = new QuestionCollection(grade);
                Assert.All(bank, question => Assert.Equal(grade, question.Grade));
                // The last exam's draw must give 180 distinct questions by RepeatID, the size of
                // the largest exam started above.
                var exam = bank.LoadQuestionsByEntityType(null, new ExamCollection().Last());
                Assert.Equal(180, exam.Select(question => question.RepeatID).Distinct().Count());
                // Each of these entities needs at least twenty questions, the size of a test.
                foreach (var entity in new[] { "Initiating", "Planning", "Executing", "Monitoring and Controlling", "Closing" })
                    Assert.True(bank.GetAllQuestionsOfEntity(entity).Count >= 20, grade + " " + entity);
                foreach (var drill in new QuizCollection())
                {
                    var questions = bank.GetAllQuestionsOfEntity(drill.EntityTitle);
                    // Drills with EntityNumberGroup 1 are levelled by DomainLevel and the rest by
                    // GroupLevel. Each drill needs at least two distinct levels above zero.
                    var levels = drill.EntityNumberGroup == 1 ? questions.Select(q => q.DomainLevel) : questions.Select(q => q.GroupLevel);
                    Assert.True(levels.Where(level => level > 0).Distinct().Count() >= 2, grade + " " + drill.EntityTitle);
                }
            }
        }
    }
}
