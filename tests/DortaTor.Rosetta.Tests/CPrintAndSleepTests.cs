/*
 * Builds C for tasks made only of print and sleep entries. It checks how printed text is escaped
 * and how fractional sleeps are split into seconds and microseconds.
 */
using System.Globalization;
using System.Threading;
using DortaTor.Adrv9001.Rosetta;
using DortaTor.Rosetta.Core;
using DortaTor.Rosetta.webRPC.SpecialEntries;
using Xunit;

namespace DortaTor.Rosetta.Tests
{
    public class CPrintAndSleepTests
    {
        private static string BuildC(params ILogEntry[] entries)
        {
            var logger = new DefaultLogger();
            // Entries are recorded in the order given, and the whole task goes into one module
            // built by the C generator.
            foreach (var entry in entries)
            {
                logger.RecordLogEntry(entry);
            }
            return new NavassaCGrafeas("").BuildModule(new CodeTask("steps", logger.Log)).ToString();
        }

        [Fact]
        public void PrintedQuotesAndBackslashesStayInsideTheStringLiteral()
        {
            string c = BuildC(new PrintLogEntry("Saved to \"C:\\rx\"."));

            // Each quote and backslash in the text gains a backslash in the C literal. The text is
            // passed as the argument of a "%s" format, not used as the format itself.
            Assert.Contains("printf(\"%s\", \"Saved to \\\"C:\\\\rx\\\".\");", c);
        }

        [Fact]
        public void FractionalSleepKeepsItsFraction_UnderAnyCulture()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                // de-DE uses a comma as decimal separator, so a culture-dependent conversion of
                // 1.5 would show up here. The finally puts the culture back.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                // 1.5 is split into whole seconds and a remainder in microseconds: sleep(1) plus
                // usleep(0.5 × 1,000,000 = 500000). 2 has no fraction, so it becomes sleep(2)
                // alone.
                string c = BuildC(new SleepLogEntry(1.5), new SleepLogEntry(2));

                Assert.Contains("sleep(1); usleep(500000);", c);
                Assert.Contains("sleep(2);", c);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
