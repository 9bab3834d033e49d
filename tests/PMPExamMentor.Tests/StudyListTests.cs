/*
 * Covers the study lists opened from the main page's tiles: list screens and search, stepping
 * through entries, and linked process and glossary pages. It also covers flash cards and the
 * tablet layout. Most tests drive the app through PhoneSession. The last test checks, without
 * starting the app, that the process, term and join collections agree.
 */
using System.Linq;
using System.Text.RegularExpressions;
using PMP_Exam_Mentor.Models;
using Xunit;

namespace PMPExamMentor.Tests
{
    public class StudyListTests
    {
        [Fact]
        public void EachStudyTileOpensItsListAndSearchNarrowsAndRestoresIt()
        {
            using var phone = new PhoneSession();
            phone.Send("tap OK");
            // Each tile opens a list titled with its name that holds a known entry, and back
            // returns to the main page before the next tile.
            foreach (var (tile, entry) in new[] { ("Task", "Task 1 - Manage conflict"), ("Framework", "Project Management"), ("Process", "Develop Project Charter"), ("Glossary", "Acceptance Criteria"), ("Formula", "Present Value"), ("Tip", "Domain Questions (%)"), ("Cheat Sheet", "Exam Breakup") })
            {
                var list = phone.Send("tap " + tile);
                Assert.Contains("== " + tile + " ==", list);
                Assert.Contains(entry, list);
                phone.Send("back");
            }

            phone.Send("tap Process");
            // Search keeps only matching entries, and an empty search restores the full list.
            var found = phone.Send("search scope");
            Assert.Contains("Plan Scope Management", found);
            Assert.DoesNotContain("Develop Project Charter", found);
            Assert.Contains("Develop Project Charter", phone.Send("search"));
        }

        [Fact]
        public void AnEntryMovesByButtonsAndSwipesAndStopsAtTheEndsOfItsCollection()
        {
            using var phone = new PhoneSession();
            phone.Send("tap OK");
            phone.Send("tap Task");
            Assert.Contains("Task 1 - Manage conflict", phone.Send("tap Task 1 - Manage conflict"));
            // Previous on the first task keeps it in place. Next and a left swipe move forward,
            // and a right swipe moves back.
            Assert.Contains("Task 1 - Manage conflict", phone.Send("tap Previous"));
            Assert.Contains("Task 2 - Lead a team", phone.Send("tap Next"));
            Assert.Contains("Task 3 - Support team performance", phone.Send("swipe left"));
            Assert.Contains("Task 2 - Lead a team", phone.Send("swipe right"));

            phone.Send("back");
            // The last task's title comes from the model collection, and Next on that task stays
            // there.
            var last = new TaskCollection().Last().EntityTitle;
            Assert.Contains(last, phone.Send("tap " + last));
            Assert.Contains(last, phone.Send("tap Next"));
        }

        [Fact]
        public void AProcessListsItsTermsAndATappedTermOpensAsAPopupEntry()
        {
            using var phone = new PhoneSession();
            phone.Send("tap OK");
            phone.Send("tap Process");
            var process = phone.Send("tap Develop Project Charter");
            Assert.Contains("toolbar: [1] Previous  [2] Next", process);
            // Singleline lets .* span lines, so the regex also checks the order: inputs, then
            // tools, then outputs.
            Assert.Matches(new Regex("-- Inputs --.*Business Documents.*-- Tools & Techniques --.*Expert Judgment.*-- Outputs --.*Project Charter", RegexOptions.Singleline), process);

            // A term tapped from a process opens as a popup entry, without the toolbar or any ›
            // character.
            var term = phone.Send("tap Assumption Log");
            Assert.DoesNotContain("toolbar:", term);
            Assert.Contains("-- Output of --", term);
            Assert.DoesNotContain("›", term);
        }

        [Fact]
        public void ATermListsTheProcessesThatUseItAndOpensThem()
        {
            using var phone = new PhoneSession();
            phone.Send("tap OK");
            phone.Send("tap Glossary");
            phone.Send("search charter");
            var term = phone.Send("tap Project Charter");
            // The term lists the processes it feeds and the one that produces it, numbered 4.1,
            // and tapping that process opens its page.
            Assert.Matches(new Regex("-- Input to --.*Identify Stakeholders.*-- Output of --.*4.1 \\| Develop Project Charter", RegexOptions.Singleline), term);
            Assert.Contains("Creating a proposal with goals and terms", phone.Send("tap Develop Project Charter"));
        }

        [Fact]
        public void FlashCardsShowRevealAndAdvance()
        {
            using var phone = new PhoneSession();
            phone.Send("tap OK");
            var card = phone.Send("tap Flash Card");
            Assert.Contains("Show Answer", card);
            // front is the line right after the Show Answer line. Revealing the answer adds lines,
            // and the next card no longer shows that front.
            var front = card.Split('\n').SkipWhile(line => !line.Contains("Show Answer")).ElementAt(1);
            var shown = phone.Send("tap Show Answer");
            Assert.Contains("Hide Answer", shown);
            Assert.True(shown.Split('\n').Length > card.Split('\n').Length);
            Assert.DoesNotContain(front + "\n", phone.Send("tap Next"));
            Assert.Contains("Show Answer", phone.Send("swipe left"));
        }

        [Fact]
        public void OnATabletATileOpensTheListBesideItsFirstEntryAndATappedEntryChangesIt()
        {
            using var phone = new PhoneSession(idiom: "Tablet");
            phone.Send("tap OK");
            var page = phone.Send("tap Task");
            // On a tablet the list and its first entry show together, in menu and detail parts.
            Assert.Matches(new Regex("-- menu --.*Task 2 - Lead a team.*-- detail --\nTask 1 - Manage conflict", RegexOptions.Singleline), page);
            Assert.Contains("Lead a team is the task", phone.Send("tap Task 2 - Lead a team"));
        }

        [Fact]
        public void EveryProcessJoinsItsInputsToolsAndOutputsToGlossaryTerms()
        {
            var terms = new TermCollection();
            var joins = new ProcessTermCollection();
            foreach (var process in new ProcessCollection())
            {
                // Every process must have exactly these three groups in this order, and each
                // join's TermName must equal the title of the term it points to.
                var groups = joins.ListByEntityType("Process", process.EntityNumber);
                Assert.Equal(new[] { "Inputs", "Tools & Techniques", "Outputs" }, groups.Select(group => group.Title));
                Assert.All(groups.SelectMany(group => group), join => Assert.Equal(join.TermName, terms.GetItemByEntityNumber(join.TermNumber).EntityTitle));
            }
            // Term numbers must run from 1 to Count in list order, with no gaps.
            Assert.Equal(Enumerable.Range(1, terms.Count), terms.Select(term => term.EntityNumber));
        }
    }
}
