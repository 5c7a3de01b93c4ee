/*
 * Switches the thread culture to German, where the comma is the decimal separator, and parses one
 * comma-separated line through a subclass that exposes the combo box's protected parser. The parse
 * is run once with the CSV filter and once with the text file filter, and the values must read as
 * dot decimals. The culture is restored in the finally block.
 */
using System.Globalization;
using System.Threading;

using DortaTor.Argo.ViewModels;
using Navassa.Periplous.UserControls.CarriersTab.FrequencyHoppingTab;
using Xunit;

namespace Navassa.Periplous.Tests
{
    /// <summary>
    /// A Tx attenuation table file written with dot decimals reads the same in every locale.
    /// </summary>
    public class TxAttenuationFileTests
    {
        /// <summary>
        /// Subclassed only to reach the protected parseFile.
        /// </summary>
        private class Parser : TxAttenUploadComboBox
        {
            public double[] Parse(string contents, FileFilters extension) => parseFile(contents, extension);
        }

        [Theory]
        [InlineData(FileFilters.Csv)]
        [InlineData(FileFilters.TextFile)]
        public void DotDecimalsReadAsWrittenUnderDecimalCommaLocale(FileFilters extension)
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // Under de-DE a culture-dependent parse would not read "1.5" as one and a half;
                // here commas act only as separators.
                Assert.Equal(new[] { 1.5, 2.25, 0, 10, 3.2, 4.8, 6, 12.6 },
                    new Parser().Parse("1.5,2.25,0,10,3.2,4.8,6,12.6", extension));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
