/*
 * Refreshes the question page for the current question according to entityItem.EntityType, which
 * picks among Exercise, Drill, Quiz and the timed Assessment, Test, Exam and Result modes.
 * UpdateUI first clears shared controls through CleanupPage, then sets navigation buttons,
 * counters, feedback text, hints and option colours from the QuestionItem in BindingContext and
 * the questions list. Timer runs once a second in timed modes, sets its time window on the first
 * tick and calls Submit_Clicked when time runs out. Lifecycle overrides start that timer, pop a
 * modal after submission at a point that depends on the platform, and show an ad or a review
 * prompt when the page goes away.
 */
using System;
using System.Linq;
using System.Globalization;
using Plugin.InAppBilling;
using PMP_Exam_Mentor.Custom;
using PMP_Exam_Mentor.Models;
using Xamarin.Forms;

namespace PMP_Exam_Mentor.Pages
{
    public partial class QuestionPage : ContentPage
    {
        /// <summary>
        /// Expects BindingContext to be the current QuestionItem and uses the string "Not Answered"
        /// as the marker for a question with no answer yet.
        /// </summary>
        private void UpdateUI(object sender, EventArgs e)
        {
            // Resets result text, star, option colours and explanation first, so the branches
            // below only set what applies and nothing carries over from the previous question.
            CleanupPage();
            if (entityItem.EntityType.Equals("Exercise"))
            {
                // In Exercise mode Next shows only once the current question is answered
                // correctly, so the user cannot move on from a wrong answer.
                Next.IsVisible = (BindingContext as QuestionItem).UserAnswer == (BindingContext as QuestionItem).Answer;
                // On the last question Next is hidden, and Submit and NextDisabled show only when
                // every question matches its answer; with 10 questions and 9 correct, Submit stays
                // hidden.
                if (currentQuestionIndex >= questions.Count - 1)
                {
                    Next.IsVisible = false;
                    NextDisabled.IsVisible = questions.All(q => q.UserAnswer == q.Answer);
                    Submit.IsVisible = questions.All(q => q.UserAnswer == q.Answer);
                }
            }
            else if (entityItem.EntityType.Equals("Drill"))
            {
                // In a Drill any answer, right or wrong, reveals Next.
                Next.IsVisible = (BindingContext as QuestionItem).UserAnswer != "Not Answered";
            }
            else if (entityItem.EntityType.Equals("Assessment") || entityItem.EntityType.Equals("Test") || entityItem.EntityType.Equals("Exam") || entityItem.EntityType.Equals("Result"))
            {
                // Clamps the index into 0 to Count-1 and shows one control of each Previous and
                // Next pair, enabled or disabled, by position.
                if (currentQuestionIndex <= 0)
                {
                    currentQuestionIndex = 0;
                    PreviousDisabled.IsVisible = Next.IsVisible = true;
                    Previous.IsVisible = NextDisabled.IsVisible = false;
                }
                else if (currentQuestionIndex >= questions.Count - 1)
                {
                    currentQuestionIndex = questions.Count - 1;
                    Previous.IsVisible = NextDisabled.IsVisible = true;
                    PreviousDisabled.IsVisible = Next.IsVisible = false;
                }
                else
                {
                    Previous.IsVisible = Next.IsVisible = true;
                    PreviousDisabled.IsVisible = NextDisabled.IsVisible = false;
                }
            }


            if (entityItem.EntityType.Equals("Quiz"))
            {
                // The current answer is added on top of the values GetQuizScore returns: a correct
                // answer adds one to the first, and the second is shown plus one, so {3,4} with a
                // correct answer reads "4/5".
                if (!(BindingContext as QuestionItem).UserAnswer.Equals("Not Answered"))
                {
                    int[] quizScore = GetQuizScore();
                    if ((BindingContext as QuestionItem).UserAnswer.Equals((BindingContext as QuestionItem).Answer))
                        quizScore[0]++;
                    quizAnsweredCount.Text = string.Format("{0}/{1}", quizScore[0], quizScore[1] + 1);
                }
            }
            else if (entityItem.EntityType.Equals("Drill"))
            {
                // Unanswered questions also count as left, since their UserAnswer differs from
                // Answer; 20 questions with 12 correct show "8 questions left."
                int incorrectCount = questions.Count(q => !q.UserAnswer.Equals(q.Answer));
                questionCounter.Text = string.Format("{0} questions left.", incorrectCount);
            }
            else
            {
                questionCounter.Text = string.Format("{0}/{1}", (BindingContext as QuestionItem).QuestionNumber, questions.Count);
            }

            if (entityItem.EntityType.Equals("Exercise"))
            {
                // In Exercise mode the explanation appears only for a correct answer; a wrong one
                // shows red text while the explanation stays hidden from CleanupPage.
                if (!(BindingContext as QuestionItem).UserAnswer.Equals("Not Answered"))
                {
                    if ((BindingContext as QuestionItem).UserAnswer.Equals((BindingContext as QuestionItem).Answer))
                    {
                        quizQuestionResult.Text = "Correct!";
                        quizQuestionResult.TextColor = Color.Green;
                        explanation.IsVisible = true;
                    }
                    else
                    {
                        quizQuestionResult.Text = "Incorrect!";
                        quizQuestionResult.TextColor = Color.Red;
                    }
                }
            }
            else if (entityItem.EntityType.Equals("Drill"))
            {
                if ((BindingContext as QuestionItem).UserAnswer.Equals("Not Answered"))
                {
                    // Checks the whole list, not only this question, so the first-time hint shows
                    // on every question while any question still lacks a previous answer.
                    if (questions.Where(q => q.PreviousUserAnswer.Equals("Not Answered")).Any())
                    {
                        hint.Text = "You are seeing this for the first time.";
                        hint.TextColor = Color.CornflowerBlue;
                    }
                    else if ((BindingContext as QuestionItem).PreviousUserAnswer.Equals((BindingContext as QuestionItem).Answer))
                    {
                        hint.Text = "You answered it correctly last time.";
                        hint.TextColor = Color.Green;
                    }
                    else
                    {
                        hint.Text = "You answered it incorrectly last time.";
                        hint.TextColor = Color.Goldenrod;
                    }
                }
                else
                {

                    // Compares the new answer with PreviousUserAnswer to say whether this is a
                    // first, repeated or recovered correct answer.
                    if ((BindingContext as QuestionItem).UserAnswer.Equals((BindingContext as QuestionItem).Answer))
                    {
                        if ((BindingContext as QuestionItem).PreviousUserAnswer.Equals("Not Answered"))
                        {
                            hint.Text = "You might see this again.";
                        }
                        else if ((BindingContext as QuestionItem).PreviousUserAnswer.Equals((BindingContext as QuestionItem).Answer))
                        {
                            hint.Text = "You got it right again.";
                        }
                        else
                        {
                            hint.Text = "You got it right this time.";
                        }
                        hint.TextColor = Color.Green;
                        quizQuestionResult.Text = "Correct!";
                        quizQuestionResult.TextColor = Color.Green;
                    }
                    else
                    {
                        hint.Text = "Get it right next time.";
                        hint.TextColor = Color.Red;
                        quizQuestionResult.Text = "Incorrect! Correct Option is " + (BindingContext as QuestionItem).Answer + ".";
                        quizQuestionResult.TextColor = Color.Red;
                    }

                    explanation.IsVisible = true;
                    // The scroll is started without awaiting, so UpdateUI returns at once while
                    // the animation runs.
                    scrollView.ScrollToAsync(explanation, ScrollToPosition.Start, true);
                    // Keeps the question just answered in the shared completedQuizQuestion field.
                    completedQuizQuestion = BindingContext as QuestionItem;
                }
            }
            else if (entityItem.EntityType.Equals("Quiz"))
            {
                if (!(BindingContext as QuestionItem).UserAnswer.Equals("Not Answered"))
                {
                    if ((BindingContext as QuestionItem).UserAnswer.Equals((BindingContext as QuestionItem).Answer))
                    {
                        quizQuestionResult.Text = "Correct!";
                        quizQuestionResult.TextColor = Color.Green;
                    }
                    else
                    {
                        quizQuestionResult.Text = "Incorrect! Correct Option is " + (BindingContext as QuestionItem).Answer + ".";
                        quizQuestionResult.TextColor = Color.Red;
                    }
                    completedQuizQuestion = BindingContext as QuestionItem;
                    explanation.IsVisible = true;
                    scrollView.ScrollToAsync(explanation, ScrollToPosition.Start, true);
                }
            }

            else if (entityItem.EntityType.Equals("Result"))
            {
                // Result mode always shows the explanation, answered or not.
                explanation.IsVisible = true;
            }

            // Replaces the empty star that CleanupPage set with the question's own value.
            star.Text = (BindingContext as QuestionItem).Star;
            // In feedback modes, once the question is answered, the correct option turns green, a
            // wrong chosen option turns red and the rest stay black on white. In Exercise mode the
            // correct option turns green only when the user picked it, so a wrong answer does not
            // reveal it.
            if (entityItem.EntityType.Equals("Exercise") || entityItem.EntityType.Equals("Drill") || entityItem.EntityType.Equals("Quiz") || entityItem.EntityType.Equals("Result"))
            {
                foreach (Button button in options.Children.OfType<Button>())
                {
                    if (!(BindingContext as QuestionItem).UserAnswer.Equals("Not Answered"))
                    {
                        if (button.Text.Equals((BindingContext as QuestionItem).Answer))
                        {
                            if (!entityItem.EntityType.Equals("Exercise") || (entityItem.EntityType.Equals("Exercise") && (BindingContext as QuestionItem).UserAnswer.Equals((BindingContext as QuestionItem).Answer)))
                            {
                                button.TextColor = Color.White;
                                button.BackgroundColor = Color.Green;
                            }
                        }
                        else if (button.Text.Equals((BindingContext as QuestionItem).UserAnswer) && !(BindingContext as QuestionItem).UserAnswer.Equals((BindingContext as QuestionItem).Answer))
                        {
                            button.TextColor = Color.White;
                            button.BackgroundColor = Color.Red;
                        }
                        else
                        {
                            button.TextColor = Color.Black;
                            button.BackgroundColor = Color.White;
                        }
                    }
                    else
                    {
                        button.TextColor = Color.Black;
                        button.BackgroundColor = Color.White;
                    }
                }
            }
            else
            {
                // Timed modes mark only the chosen option in black, showing no correctness.
                foreach (Button button in options.Children.OfType<Button>())
                {
                    if (button.Text.Equals((BindingContext as QuestionItem).UserAnswer))
                    {
                        button.TextColor = Color.White;
                        button.BackgroundColor = Color.Black;
                    }
                    else
                    {
                        button.TextColor = Color.Black;
                        button.BackgroundColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Shuffles the list in place by Fisher–Yates: each pass swaps position n with a random k
        /// in 0..n. With 4 items it swaps index 3, then 2, then 1.
        /// </summary>
        [Obsolete("Use ShuffleQuestions and ReassignQuestionNumber in QuestionCollection")]
        private void ShuffleQuestions()
        {
            Random rand = new Random();
            int n = questions.Count;
            while (n > 1)
            {
                n--;
                int k = rand.Next(n + 1);

                QuestionItem value = questions[k];
                questions[k] = questions[n];
                questions[n] = value;
            }
        }

        /// <summary>
        /// Returns true to keep the Device.StartTimer callback repeating and false to stop it.
        /// </summary>
        private bool Timer()
        {
            DateTime now = DateTime.Now;
            // MinValue in both fields marks a timer that has not started; the first tick allows 72
            // seconds per question, so 50 questions give 3600 seconds, shown as 01:00:00.
            if (startTime == DateTime.MinValue && endTime == DateTime.MinValue)
            {
                startTime = now;
                endTime = now.AddSeconds(questions.Count * 72);
            }

            TimeSpan timeLeft = endTime - now;
            countdownTimer.Text = timeLeft.ToString(@"hh\:mm\:ss", CultureInfo.InvariantCulture);

            if (now <= endTime)
            {
                // Under a minute left the label turns red and stays red until the end.
                if (timeLeft.TotalSeconds < 60)
                {
                    countdownTimer.TextColor = Color.Red;
                }
                return true;
            }

            // When time is up the answers are submitted if the page still has content, and the
            // timer then stops by returning false.
            if (Content != null)
            {
                Submit_Clicked(null, null);
            }

            return false;
        }

        private void CleanupPage()
        {
            quizQuestionResult.Text = string.Empty;
            star.Text = "☆";
            foreach (Button button in options.Children.OfType<Button>())
            {
                button.TextColor = Color.Black;
                button.BackgroundColor = Color.White;
            }
            explanation.IsVisible = false;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            if (entityItem.EntityType.Equals("Result"))
            {
                // The TimeSpan(long) constructor reads EntityDetailCount as ticks, so 600,000,000
                // shows 00:01:00 as the time spent.
                TimeSpan timeSpent = new TimeSpan(entityItem.EntityDetailCount);
                countdownTimer.Text = timeSpent.ToString(@"hh\:mm\:ss", CultureInfo.InvariantCulture);
            }
            else if (entityItem.EntityType.Equals("Assessment") || entityItem.EntityType.Equals("Test") || entityItem.EntityType.Equals("Exam"))
            {
                // The first Timer call comes one second after appearing, when the time window is
                // set.
                Device.StartTimer(TimeSpan.FromSeconds(1), Timer);
            }

            // After submission iOS pops the modal here on appearing, while Android does it in
            // OnDisappearing; both do so only if a modal is on the stack.
            if (Device.RuntimePlatform == Device.iOS && questionsSubmitted && Navigation.ModalStack.Any())
            {
                await Navigation.PopModalAsync();
            }
        }

        protected override async void OnDisappearing()
        {
            base.OnDisappearing();

            if (Device.RuntimePlatform == Device.Android && questionsSubmitted && Navigation.ModalStack.Any())
            {
                await Navigation.PopModalAsync();
            }

            // Shows the interstitial ad when it is loaded, and otherwise asks for a review.
            if (adInterstitial.IsReady())
            {
                adInterstitial.ShowAd();
            }
            else
            {
                await ReviewPage.AskReviewAsync();
            }
        }

        /// <summary>
        /// Sends back presses through Close_Clicked; returning true stops the default back
        /// navigation.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            Close_Clicked(null, null);
            return true;
        }

    }
}
