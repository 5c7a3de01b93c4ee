/*
 * Writes a two-line, tab-separated IQ file and reads it under de-DE, first as doubles and then as
 * shorts; dot decimals must read as written. The finally block restores the culture and deletes
 * the temp file.
 */
using System.Globalization;
using System.IO;
using System.Threading;
using Raldaren.Utilities;
using Xunit;

namespace Raldaren.Libraries.Tests
{
    public class IqFileCultureTests
    {
        [Fact]
        public void DecimalPointsReadTheSameUnderACommaCulture()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "0.625\t-0.25\n1500.75\t2\n");
            CultureInfo before = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                FileIO.ReadIqDataFile(path, out double[] values);
                Assert.Equal(new[] { 0.625, -0.25, 1500.75, 2 }, values);

                FileIO.ReadIqDataFile(path, false, out short[] samples);
                // The short reads round the values: 0.625 → 1, -0.25 → 0, 1500.75 → 1501, 2 → 2.
                Assert.Equal(new short[] { 1, 0, 1501, 2 }, samples);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = before;
                File.Delete(path);
            }
        }
    }
}
