/*
 * Checks a first launch on a new data folder: the main page's two tabs, its study tiles with their
 * counts, and the menu entries.
 */
using Xunit;

namespace PMPExamMentor.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheAppStartsOnTheMainPageWithItsTabsTilesAndMenu()
        {
            // Null data makes a new folder, so no results exist yet.
            var output = PhoneSession.Run(null, "show", "menu");

            Assert.Contains("tabs: [1] Practice*  [2] Revise", output);
            foreach (var tile in new[] { "35 Tasks", "81 Framework", "49 Processes", "350 Terms", "64 Formulas", "265 Tips", "57 Sheets", "Questions", "0 Results", "Cards" })
                Assert.Contains(tile, output);
            foreach (var entry in new[] { "About", "Share App", "What's New?", "Settings", "Terms & Conditions" })
                Assert.Contains("] " + entry, output);
        }
    }
}
