/*
 * Drives Form1 through its named child controls, the way a user would. Shown creates and shows the
 * form, Search types into the search box and clicks the search button, Hits copies the result
 * list, and RightBox reads the entry text. PumpUntil keeps the message loop running so that timer
 * ticks are processed. The tests cover the title and the alternating flag icon, both search
 * directions, picking a hit, the empty, no-match and Danish-letter cases, and the donate button.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dictionary_Alpha.Tests
{
    public class FormTests
    {
        // Form1 as Program creates it, shown; the test host runs in the build output, beside the word files and flags
        static Form1 Shown()
        {
            var form = new Form1();
            form.Show();
            return form;
        }

        static void Search(Form1 form, string text)
        {
            // The name must belong to a direct child of the form. A name that is not found gives
            // null, and the next access throws.
            form.Controls["searchTextBox"].Text = text;
            ((Button)form.Controls["btnSearch"]).PerformClick();
        }

        static string[] Hits(Form1 form)
        {
            var items = ((ListBox)form.Controls["resultListBox"]).Items;
            var hits = new string[items.Count];
            items.CopyTo(hits, 0);
            return hits;
        }

        static string RightBox(Form1 form) => form.Controls["richTextBox"].Text;

        /// <summary>
        /// Handles pending messages and checks done every 20 ms. On timeout it returns without
        /// error, so the asserts that follow report the failure.
        /// </summary>
        static void PumpUntil(Func<bool> done, int seconds)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Fact]
        public void StartsAndSwapsTheFlagIconOnEachTick()
        {
            using (var form = Shown())
            {
                Assert.Equal("Danish - English / English - Danish", form.Text);
                var danish = form.Icon;
                // Allows up to 8 seconds for one tick to clear DanskFlag and swap the icon, then
                // the same again for the tick that swaps it back.
                PumpUntil(() => !form.DanskFlag, 8);
                Assert.False(form.DanskFlag);
                Assert.NotSame(danish, form.Icon);
                var english = form.Icon;
                PumpUntil(() => form.DanskFlag, 8);
                Assert.True(form.DanskFlag);
                Assert.NotSame(english, form.Icon);
            }
        }

        [Fact]
        public void DanishEnglishSearchListsHeadwordsAndShowsTheFirstHit()
        {
            using (var form = Shown())
            {
                Search(form, "Hu");
                // The search lowercases the box's text, so "Hu" finds lowercase headwords.
                Assert.Equal("hu", form.Controls["searchTextBox"].Text);
                Assert.Equal(new[] { "hund", "hus", "I. hul", "II. hul" }, Hits(form));
                // Without any selection, the first hit's entry is shown.
                Assert.Equal("hund sb. dog", RightBox(form));
            }
        }

        [Fact]
        public void EnglishDanishSearchReadsEndk()
        {
            using (var form = Shown())
            {
                ((RadioButton)form.Controls["radioEnskDansk"]).Checked = true;
                // With the English-Danish direction checked, the same search reads the English
                // word list.
                Search(form, "HI");
                Assert.Equal(new[] { "I. hide", "II. hide" }, Hits(form));
                Assert.Equal("I. hide v. skjule, gemme", RightBox(form));
            }
        }

        [Fact]
        public void PickingAHitShowsThatEntryWithItsLineBreaks()
        {
            using (var form = Shown())
            {
                Search(form, "hu");
                ((ListBox)form.Controls["resultListBox"]).SelectedIndex = 1;
                // The entry keeps its "\n" line breaks in the text box.
                Assert.Equal("hus sb. house\nhuse pl. houses", RightBox(form));
            }
        }

        [Fact]
        public void EmptyBoxNoMatchAndDanishLettersGiveTheirResults()
        {
            using (var form = Shown())
            {
                Search(form, "");
                Assert.Equal("You have not entered any searchtext into the searchbox", RightBox(form));
                Search(form, "is");   // no word file for i, and none loaded yet
                Assert.StartsWith("No matches were found to your search.", RightBox(form));
                Search(form, "hxq");
                Assert.Empty(Hits(form));
                Assert.StartsWith("No matches were found to your search.", RightBox(form));
                Search(form, "Å");
                Assert.Equal(new[] { "åben", "år" }, Hits(form));
                Search(form, "øl");
                Assert.Equal("øl sb. beer", RightBox(form));
                Search(form, "æ");
                Assert.Equal(new[] { "æble", "æg" }, Hits(form));
            }
        }

        [Fact]
        public void DonateHandsTheAddressToTheBrowser()
        {
            // Each run uses a new temp path, so a log left by an earlier run cannot satisfy the
            // wait.
            string log = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");
            Environment.SetEnvironmentVariable("XDG_OPEN_LOG", log);
            using (var form = Shown())
            {
                ((Button)form.Controls["button1"]).PerformClick();
                // Waits for the trailing newline as well as the file, so a line that is still
                // being written is not compared.
                PumpUntil(() => File.Exists(log) && File.ReadAllText(log).EndsWith("\n"), 10);
                Assert.Equal("https://www.paypal.com/cgi-bin/webscr?cmd=_xclick&business=donor%40mail%2eexample&no_shipping=0&no_note=1&tax=0&currency_code=EUR&bn=PP%2dDonationsBF&charset=UTF%2d8\n", File.ReadAllText(log));
            }
        }
    }
}
