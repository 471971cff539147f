using System;
using System.Diagnostics;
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
                PumpUntil(() => !form.DanskFlag, 8);
                Assert.False(form.DanskFlag);
                Assert.NotSame(danish, form.Icon);
                var english = form.Icon;
                PumpUntil(() => form.DanskFlag, 8);
                Assert.True(form.DanskFlag);
                Assert.NotSame(english, form.Icon);
            }
        }
    }
}
