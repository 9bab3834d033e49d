/*
 * Runs one question session for a study item: the item's EntityType (Exercise, Drill, Quiz,
 * Assessment, Test, Exam or Result) decides which controls show and which moves are allowed.
 * SetBindingContext is the one place that clamps currentQuestionIndex, loads questions when the
 * list is null or empty, and binds the page to the current QuestionItem, so each navigation
 * handler changes the index and then calls it. Answers are stored on each QuestionItem as
 * UserAnswer, with "Not Answered" meaning no answer yet. Drills repeat through SubmitDrill until
 * every answer is right, while Submit_Clicked hands the list to a ResultPage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using PMP_Exam_Mentor.Custom;
using PMP_Exam_Mentor.Models;
using Microsoft.AppCenter.Analytics;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PMP_Exam_Mentor.Pages
{
    public partial class QuestionPage : ContentPage
    {
        private readonly EntityItem entityItem;
        /// <summary>
        /// Trimmed copy of the grade argument; it is passed to QuestionCollection when loading and
        /// saved into LevelData when a drill level is passed.
        /// </summary>
        private readonly string grade;
        private List<QuestionItem> questions;
        /// <summary>
        /// For Drill and Quiz, option taps on this question are ignored; SubmitDrill resets it to
        /// null when a new round starts.
        /// </summary>
        private QuestionItem completedQuizQuestion;
        private DateTime startTime;
        /// <summary>
        /// DateTime.MinValue, the default, means no time limit, so Submit_Clicked skips the
        /// time's-up branch.
        /// </summary>
        private DateTime endTime;
        /// <summary>
        /// Can go out of range in the handlers; SetBindingContext clamps it to 0..Count-1 before
        /// use.
        /// </summary>
        private int currentQuestionIndex;
        private AdInterstitial adInterstitial;
        private bool questionsSubmitted;
        /// <summary>
        /// Analytics event name chosen in the constructor and reused for the Previous and Next
        /// events.
        /// </summary>
        private string analytics;

        public QuestionPage(EntityItem entityItem, string grade = null)
        {
            InitializeComponent();
            
            this.entityItem = entityItem;
            // A null grade stays null because of the ?. operator.
            this.grade = grade?.Trim();

            // This must run before the header is built. The questions are loaded lazily here, and
            // the header below reads the grade from the first question.
            SetBindingContext();

            header.Text = entityItem.EntityType + " : " + entityItem.EntityTitle;

            // Drill headers also show the level taken from EntityDetailCount, and the hint label
            // is shown.
            if (entityItem.EntityType.Equals("Drill"))
            {
                header.Text += string.Format("  |  Level: {0}", entityItem.EntityDetailCount);
                hint.IsVisible = true;
            }

            header.Text += "  |  " + questions.FirstOrDefault().Grade;

            // Practice types hide submit, progress, back, star and timer controls; per-question
            // feedback stays visible.
            if (entityItem.EntityType.Equals("Exercise") || entityItem.EntityType.Equals("Drill") || entityItem.EntityType.Equals("Quiz"))
            {
                Submit.IsVisible = false;
                Progress.IsVisible = false;
                Previous.IsVisible = false;
                star.IsVisible = false;
                countdownTimer.IsVisible = false;

                if (entityItem.EntityType.Equals("Exercise") || entityItem.EntityType.Equals("Drill"))
                {
                    quizAnsweredCount.IsVisible = false;
                }

                if (entityItem.EntityType.Equals("Quiz"))
                {
                    questionCounter.IsVisible = false;
                }
            }
            else if (entityItem.EntityType.Equals("Assessment") || entityItem.EntityType.Equals("Test") || entityItem.EntityType.Equals("Exam"))
            {
                quizQuestionResult.IsVisible = false;
                quizAnsweredCount.IsVisible = false;
                explanation.IsVisible = false;
            }
            else if (entityItem.EntityType.Equals("Result"))
            {
                Submit.IsEnabled = false;
                quizQuestionResult.IsVisible = false;
                quizAnsweredCount.IsVisible = false;
            }

            // For example, an "Exercise" or "Assessment" item logs under "PDU", and a "Quiz" or
            // "Exam" logs under "Simulator".
            analytics = entityItem.EntityType == "Exercise" || entityItem.EntityType == "Assessment"
                ? "PDU"
                : "Simulator";

            Analytics.TrackEvent(analytics, new Dictionary<string, string>
            {
                {"Usage", entityItem.EntityType},
                {"Title", entityItem.EntityTitle}
            });

            // The ad service is resolved on the UI thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                adInterstitial = DependencyService.Get<AdInterstitial>();
            });
        }

        private async void Close_Clicked(object sender, EventArgs e)
        {
            bool closeConfirmed = false;

            // A Result review has no progress to lose, so it closes without asking.
            if (!entityItem.EntityType.Equals("Result"))
            {
                closeConfirmed = await DisplayAlert("Are You Sure?", "You will lose your progress.", "Yes", "No");
            }

            // Other types pop only after the user confirms and only when a modal page is present.
            if (entityItem.EntityType.Equals("Result") || (closeConfirmed && Navigation.ModalStack.Any()))
            {
                await Navigation.PopModalAsync();
            }
        }

        private async void Submit_Clicked(object sender, EventArgs e)
        {
            // Once a set end time has passed, the submission is forced and the user is not asked.
            if (endTime != DateTime.MinValue && endTime <= DateTime.Now)
            {
                await DisplayAlert("Time's Up!!", "Click OK to see your result.", "OK");
                questionsSubmitted = true;
            }
            else
            {
                // Counts questions still marked "Not Answered" so the prompt can warn about them.
                var notAnsweredCount = questions.Count(question => question.UserAnswer.Equals("Not Answered"));

                if (notAnsweredCount > 0)
                {
                    questionsSubmitted = await DisplayAlert("Submit",
                        string.Format("Are you sure you want to submit?\nYou have not answered {0} questions.", notAnsweredCount), "Yes", "No");
                }
                else
                {
                    questionsSubmitted = await DisplayAlert("Submit",
                        "Are you sure you want to submit?", "Yes", "No");
                }
            }

            if (questionsSubmitted)
            {
                using (new ActivityIndicatorScope(this, activityIndicator, true))
                {
                    Page resultPage = null;

                    // ResultPage is built on a worker thread while the activity indicator shows,
                    // then pushed from the UI context after the await.
                    await Task.Run(() =>
                    {
                        resultPage = new ResultPage(entityItem, questions, startTime, endTime);
                    });

                    await Navigation.PushModalAsync(resultPage);
                }
            }
        }

        private async void Progress_Clicked(object sender, EventArgs e)
        {
            var answeredInformation = new List<string>();

            foreach (var question in questions)
            {
                answeredInformation.Add(string.Format("{0}. {1} {2}", question.QuestionNumber, question.UserAnswer, question.Star));
            }

            // Each entry reads like "3. B ☆". A null result or "Return" leaves the page unchanged.
            var action = await DisplayActionSheet("Progress", "Return", null, answeredInformation.ToArray());

            if (action != null && !action.Equals("Return"))
            {
                // Keeps only the digits of the chosen entry, so "3. B ☆" gives "3" and index 2.
                // SetBindingContext then clamps the index.
                var questionNumber = new string(action.ToCharArray().Where(c => char.IsDigit(c)).ToArray());

                currentQuestionIndex = int.Parse(questionNumber) - 1;

                SetBindingContext();
            }
        }

        private async void Prev_Clicked_Swiped(object sender, EventArgs e)
        {
            // Drill and Quiz move forward only.
            if (entityItem.EntityType.Equals("Drill") || entityItem.EntityType.Equals("Quiz"))
            {
                return;
            }

            // Going below zero is clamped back to 0 by SetBindingContext.
            currentQuestionIndex--;

            SetBindingContext();

            await scrollView.ScrollToAsync(0, 0, false);

            Analytics.TrackEvent(analytics, new Dictionary<string, string>
            {
                {"Action", "Previous"}
            });
        }

        private async void Next_Clicked_Swiped(object sender, EventArgs e)
        {
            // A Drill cannot move past the current question until it has been answered.
            if (entityItem.EntityType.Equals("Drill") && (BindingContext as QuestionItem).UserAnswer.Equals("Not Answered"))
            {
                return;
            }

            // Stepping past the last question clamps back to it, except in a Quiz, where
            // SetBindingContext loads a new set.
            currentQuestionIndex++;

            SetBindingContext();

            await scrollView.ScrollToAsync(0, 0, false);

            if (entityItem.EntityType.Equals("Drill"))
            {
                // Called without await; it does nothing until every question in the round has an
                // answer.
                SubmitDrill();
            }

            Analytics.TrackEvent(analytics, new Dictionary<string, string>
            {
                {"Action", "Next"}
            });
        }

        /// <summary>
        /// Ends a drill round once every question is answered: a perfect round saves progress and
        /// closes the page, and any wrong answer starts a new round.
        /// </summary>
        private async void SubmitDrill()
        {
            if (questions.Any(q => q.UserAnswer.Equals("Not Answered")))
            {
                return;
            }

            //Checks whether the user has completed the level.

            if (questions.All(q => q.UserAnswer.Equals(q.Answer)))
            {
                await DisplayAlert("Congratulations!", "You have unlocked the next level and grade.", "OK");

                // Creates the level record when none exists. An existing record is raised to this
                // level and grade only when this level is not below the stored one, so replaying
                // an earlier level does not lower it.
                var levelData = Database.Instance.GetLevelData(entityItem.EntityTitle);

                if (levelData == null)
                {
                    levelData = new LevelData(entityItem.EntityTitle, (int)entityItem.EntityDetailCount, grade);
                }
                else if (levelData.LastCompletedLevel <= entityItem.EntityDetailCount)
                {
                    levelData.LastCompletedLevel = (int)entityItem.EntityDetailCount;
                    levelData.LastCompletedGrade = grade;
                }

                Database.Instance.AddLevelData(levelData);

                // Closes the drill page after the level is saved.
                if (Navigation.ModalStack.Any())
                {
                    await Navigation.PopModalAsync();
                }
            }

            //Prepares the next quiz if there is a wrong answer.

            if (questions.Any(q => !q.UserAnswer.Equals(q.Answer)))
            {
                currentQuestionIndex = 0;
                completedQuizQuestion = null;

                // ToList makes separate copies, so they survive questions.Clear below.
                var correctQuestions = questions.Where(q => q.UserAnswer.Equals(q.Answer)).ToList();
                var incorrectQuestions = questions.Where(q => !q.UserAnswer.Equals(q.Answer)).ToList();

                var random = new Random();

                // Randomly drops correct questions until there are no more than the wrong ones.
                // For example, 7 right and 3 wrong out of 10 leaves 3 right and 3 wrong.
                while (correctQuestions.Count > incorrectQuestions.Count)
                {
                    var randomIndex = random.Next(0, correctQuestions.Count);

                    correctQuestions.RemoveAt(randomIndex);
                }

                // The count is read before Clear, which sets it to zero.
                var questionCount = questions.Count;

                questions.Clear();

                // Sets of 25 or more repeat only the wrong questions. Smaller sets mix in the kept
                // correct ones, so the 10-question example gives a 6-question round.
                if (questionCount < 25)
                {
                    questions.AddRange(correctQuestions);
                }

                questions.AddRange(incorrectQuestions);

                ShuffleQuestions();

                // Keeps the last answer in PreviousUserAnswer and resets each question to
                // unanswered for the new round.
                foreach (var question in questions)
                {
                    question.PreviousUserAnswer = question.UserAnswer;
                    question.UserAnswer = "Not Answered";
                }

                CleanupPage();

                SetBindingContext();
            }
        }

        private void Star_Tapped(object sender, EventArgs e)
        {
            if (entityItem.EntityType.Equals("Result"))
            {
                return;
            }

            var question = BindingContext as QuestionItem;

            // Toggles between the empty and filled star, the mark shown next to each entry in the
            // Progress list.
            if (question.Star.Equals("☆"))
            {
                question.Star = "★";
            }
            else
            {
                question.Star = "☆";
            }

            UpdateUI(sender, e);
        }

        private void Option_Clicked(object sender, EventArgs e)
        {
            // && binds tighter than ||, so taps are always ignored on a Result page, and in a
            // Drill or Quiz only on completedQuizQuestion.
            if ((entityItem.EntityType.Equals("Drill") || entityItem.EntityType.Equals("Quiz"))
                && ((BindingContext as QuestionItem).Equals(completedQuizQuestion)) || entityItem.EntityType.Equals("Result"))
            {
                return;
            }

            (BindingContext as QuestionItem).UserAnswer = GetUserAnswer(sender, e);

            UpdateUI(sender, e);
        }

        /// <summary>
        /// A Button tap returns the button's own text. A Label tap is matched against the current
        /// question's OptionA to OptionD and returns the text of the Button at the same position
        /// among options' Button children. Label text that matches no option gives null.
        /// </summary>
        private string GetUserAnswer(object sender, EventArgs e)
        {
            if (sender is Label)
            {
                var optionButtonList = options.Children.OfType<Button>().ToList();
                var optionText = (sender as Label).Text;

                if (optionText.Equals(questions[currentQuestionIndex].OptionA))
                {
                    return optionButtonList[0].Text;
                }
                else if (optionText.Equals(questions[currentQuestionIndex].OptionB))
                {
                    return optionButtonList[1].Text;
                }
                else if (optionText.Equals(questions[currentQuestionIndex].OptionC))
                {
                    return optionButtonList[2].Text;
                }
                else if (optionText.Equals(questions[currentQuestionIndex].OptionD))
                {
                    return optionButtonList[3].Text;
                }
            }
            else
            {
                return (sender as Button).Text;
            }

            return null;
        }

        /// <summary>
        /// Reads the first two integer runs in quizAnsweredCount's text, so "3 / 10" gives {3, 10}.
        /// Text with fewer than two numbers makes matches[1] throw.
        /// </summary>
        private int[] GetQuizScore()
        {
            int[] score = new int[2];

            var matches = Regex.Matches(quizAnsweredCount.Text, "[0-9]+");

            score[0] = int.Parse(matches[0].Value);
            score[1] = int.Parse(matches[1].Value);

            return score;
        }

        private void SetBindingContext()
        {
            if (currentQuestionIndex <= 0)
            {
                currentQuestionIndex = 0;
            }
            else if (currentQuestionIndex >= questions?.Count)
            {
                currentQuestionIndex = questions.Count - 1;
            }

            if (entityItem.EntityType.Equals("Quiz"))
            {
                // A Quiz that steps past its last question (clamped back onto the one shown) clears
                // the list and returns to index 0, so the next step loads a new set instead of
                // stopping.
                if (currentQuestionIndex == questions?.Count - 1 && BindingContext == questions[currentQuestionIndex])
                {
                    currentQuestionIndex = 0;
                    questions.Clear();
                }
            }

            // Covers the first call and a Quiz list cleared above. The existing list is passed to
            // the loader, which returns the list used from then on.
            if (questions == null || !questions.Any())
            {
                questions = new QuestionCollection(grade).LoadQuestionsByEntityType(questions, entityItem);
            }

            // The XAML bindings read the current QuestionItem through BindingContext, so this line
            // is what updates the page.
            BindingContext = questions[currentQuestionIndex];
        }
    }
}
