/*
 * Checks that a gain or attenuation index sequence file holding an 8 is refused. The parse runs
 * for both CSV and TXT on the running app's UI thread.
 */
using DortaTor.Argo.ViewModels;
using Navassa.Periplous.UserControls.CarriersTab.FrequencyHoppingTab;
using Navassa.Periplous.ViewModels.FrequencyHopping;
using Xunit;

namespace Navassa.Periplous.Tests
{
    /// <summary>A gain / attenuation index sequence file for frequency hopping with an index above 7.</summary>
    [Collection("Argo")]
    public class GainAttenSequenceFileTests
    {
        private readonly RunningArgo running;

        public GainAttenSequenceFileTests(RunningArgo _running)
        {
            running = _running;
        }

        private class Parser : GainAttenIndexUploadComboBox
        {
            /// <summary>
            /// The subclass exists only to expose the protected parseFile to the test.
            /// </summary>
            public uint[] Parse(string contents, FileFilters extension) => parseFile(contents, extension);
        }

        [Theory]
        [InlineData(FileFilters.CSV)]
        [InlineData(FileFilters.TXT)]
        public void IndexAboveSevenIsReportedAndTheFileRejected(FileFilters extension)
        {
            var plugin = (NavassaPeriplous)running.Argo.LoadedPluginIfAny;
            // A null result from the parse means the file was rejected.
            Assert.Null(running.OnUiThread(() =>
            {
                var parser = new Parser();
                // The view model's name includes the extension, so the two cases register under
                // different names.
                parser.RegisterPlugin(plugin.UserSettings, new TableIndexViewModel($"GainAttenSequenceFileTests{extension}"));
                // The 8 in the middle of 3, 8 and 1 is the only value above seven.
                return parser.Parse("3,8,1", extension);
            }));
        }
    }
}
