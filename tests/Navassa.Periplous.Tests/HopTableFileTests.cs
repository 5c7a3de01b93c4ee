/*
 * Passes hop table text straight to the table view model. It checks that a row with too few fields
 * is dropped while the others load, and that dot decimals in the attenuation columns parse under a
 * comma-decimal culture.
 */
using System.Globalization;
using System.Linq;
using System.Threading;

using Navassa.Periplous.ViewModels.FrequencyHopping;
using Xunit;

namespace Navassa.Periplous.Tests
{
    /// <summary>
    /// Reading a fast frequency-hopping table file.
    /// </summary>
    public class HopTableFileTests
    {
        [Fact]
        public void ShortLineIsSkippedAndTheOtherRowsLoad()
        {
            var table = new FfhTableViewModel("900000000,0,0,10,20,1,2\n2400000000,5\n950000000,0,0,30,40,3,4\n");

            // The middle line has two fields instead of seven, so only the 900000000 and 950000000
            // rows remain.
            Assert.Equal(new ulong[] { 900000000, 950000000 }, table.Frames.Select(frame => frame.CarrierFrequency_Hz));
            // 40 is the largest value in the fourth and fifth columns (10, 20, 30, 40) of the rows
            // kept.
            Assert.Equal((byte)40, table.MaxRxGainIndex);
        }

        [Fact]
        public void DotDecimalAttenuationsReadAsWrittenUnderDecimalCommaLocale()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as the decimal separator, so a culture-dependent parse would not
            // read 1.2 as written.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var table = new FfhTableViewModel("900000000,0,0,10,20,1.2,2.4\n");

                Assert.Equal(1.2, table.Frames.Single().Tx1Attenuation_dB);
                Assert.Equal(2.4, table.Frames.Single().Tx2Attenuation_dB);
            }
            finally
            {
                // Restores the thread's earlier culture for later tests on the same thread.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
