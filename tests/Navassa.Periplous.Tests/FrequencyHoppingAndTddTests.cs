/*
 * Steps through the frequency hopping wizard with console set lines, then loads canned TDD
 * configurations and edits one row. Inputs are small CSV files written to the temp folder.
 * Reflection reaches the private wizard and view members. Each UI pass returns one string that the
 * test compares whole, so a changed page order or a refused line shows up as a single mismatch.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using DortaTor.Adrv9001.Periplous.Tdd;
using Navassa.Periplous.UserControls.FrequencyHopping;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using Xunit;

namespace Navassa.Periplous.Tests
{
    /// <summary>
    /// The frequency hopping wizard and the automated TDD configurations, from Argo's start. Each
    /// walk runs in one go on the UI thread, so the fixture's notice closer leaves the wizard open.
    /// </summary>
    [Collection("Argo")]
    public class FrequencyHoppingAndTddTests
    {
        private readonly RunningArgo running;

        public FrequencyHoppingAndTddTests(RunningArgo _running)
        {
            running = _running;
        }

        /// <summary>
        /// Runs one console script line and returns its output; callers wrap it in OnUiThread.
        /// </summary>
        private static string run(string line) => TransactionUtilities.ProcessScriptLine(line);

        /// <summary>
        /// Writes the text under a fixed name in the temp path, overwriting any earlier copy, and
        /// returns the full path for the wizard's file fields.
        /// </summary>
        private static string file(string name, string text)
        {
            string path = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void WizardStepsThroughItsPagesAndLeavesTheHopTablesInTheModel()
        {
            // Two hop rows at 2400000000 and 2450000000 Hz; the later asserts read these carriers
            // back from TableA and the executed sequence.
            string table = file("fh-hops.csv", "2400000000,0,0,10,10,0,0\n2450000000,0,0,12,12,1,1\n");
            string gains = file("fh-gains.csv", "10,12"), attens = file("fh-attens.csv", "1,2"), sequence = file("fh-seq.csv", "0,1");
            // One entry for each wizard page in visiting order, listing the lines typed there
            // before Next is clicked. A line starting with ! is set under its own path, and any
            // other line is set under FrequencyHoppingWizard. A "?" records whether Next is
            // enabled.
            var pages = new[]
            {
                new string[0],
                new[] { "TimingConstraints.TransitionTime_us 60", "TimingConstraints.MinFrameDuration_us 100", "TimingConstraints.Mode ADRV9001_FH_MODE_LO_RETUNE" },
                new[] { "ConceptOverview.CarrierFrequencyStrategy ByPin", "ConceptOverview.TableSelectStrategy ByPin" },
                new[] { "!FrequencyHopping.GainSetupByPin True" }.Concat(new[] { 1, 2 }.SelectMany(ch => new[] { $"!FrequencyHopping.GainSetupByPin{ch}.GainTable.FileName {gains}", $"!FrequencyHopping.GainSetupByPin{ch}.AttenTable.FileName {attens}" })).ToArray(),
                new[] { 1, 2 }.Select(ch => $"!FrequencyHopping.GainSetupByPin{ch}.GainAttenIndex.FileName {sequence}").ToArray(),
                new[] { "NcoOnly.ZeroIf False" },
                new string[0],
                new[] { $"!FfhTableA.FileName {table}", $"!FfhTableB.FileName {table}" },
                // 64 is past the six index pins: refused, and Next stays off until a good sequence.
                new[] { $"!FrequencyHopping.TableIndexByPin.TableIndexSequence.FileName {file("fh-bad.csv", "0,64")}", "?", $"!FrequencyHopping.TableIndexByPin.TableIndexSequence.FileName {file("fh-index.csv", "0,1,1,0")}" },
                new[] { $"!FrequencyHopping.TableSwitchSequence1.FileName {file("fh-switch.csv", "A,B,A,B")}" },
                new string[0],
            };
            string walk = running.OnUiThread(() =>
            {
                // Choosing frequency hopping as the carrier mode opens the wizard, which must then
                // be the only one open.
                run("set Device.CarrierConfigurationMode FrequencyHopping");
                var wizard = Application.OpenForms.OfType<FrequencyHoppingWizard>().Single();
                // Next is a private field, so it is taken by reflection and clicked directly.
                var next = (Button)typeof(FrequencyHoppingWizard).GetField("nextButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard);
                var shown = new System.Collections.Generic.List<string>();
                foreach (var lines in pages)
                {
                    // Records the visible page of the wizard's first panel before that page's
                    // lines run.
                    shown.Add(wizard.Controls.OfType<Panel>().First().Controls.OfType<WizardPage>().Single(p => p.Visible).GetType().Name);
                    foreach (string line in lines)
                        shown.Add("?" == line ? "next " + next.Enabled : run("set " + (line.StartsWith("!") ? line.Substring(1) : "FrequencyHoppingWizard." + line)));
                    next.PerformClick();
                }
                // After the last Next the wizard should be disposed, which appends True.
                return string.Join(",", shown) + "," + wizard.IsDisposed;
            });

            // Empty entries are the empty outputs of accepted set lines. "next False" sits between
            // the refused index sequence and the accepted one.
            Assert.Equal("IntroductionWizardPage,TimingConstraintsWizardPage,,,,ConceptOverviewWizardPage,,,GainAndAttenuationWizardPage,,,,,,"
                + "GainAndAttenuationSequenceWizardPage,,,NcoOnlyWizardPage,,NcoChangeByPinWizardPage,TableUploadWizardPage,,,"
                + "TableIndexByPinSequenceWizardPage,,next False,,TableSelectByPinSequenceWizardPage,,ExecutedSequenceWizardPage,True", walk);
            var hopping = ((NavassaPeriplous)running.Argo.LoadedPluginIfAny).DeviceModel.FrequencyHopping;
            Assert.Equal("ADRV9001_FH_MODE_LO_RETUNE", running.OnUiThread(() => run("get FrequencyHopping.Mode")));
            Assert.Equal("ADRV9001_TABLEINDEXCTRL_GPIO", running.OnUiThread(() => run("get FrequencyHopping.TableIndexCtrl")));
            Assert.Equal(table, running.OnUiThread(() => run("get FfhTableA.FileName")));
            // TableA holds both CSV rows, in file order.
            Assert.Equal(new ulong[] { 2400000000, 2450000000 }, hopping.TableA.Frames().Select(f => f.hopFrequencyHz));
            // Row 1 of executed sequence 1 shows 2450000000 in column 2, the second CSV row's
            // carrier.
            Assert.Equal("2450000000", hopping.ExecutedSequence1[1][2]);
        }

        [Fact]
        public void CannedTddConfigurationsFillTheRowsAndTheRowEditorRefusesABadTime()
        {
            var device = ((NavassaPeriplous)running.Argo.LoadedPluginIfAny).DeviceModel;
            // Canned TDD files come from the Examples/TDD folder under the install directory.
            string canned(string name) => Path.Combine(DortaTor.Argo.Argo.InstallDirectory, "Examples", "TDD", name);
            string rows = running.OnUiThread(() =>
            {
                run("set Channel1.ChannelEnableMode ADRV9001_PIN_MODE");
                run("set Device.AutomatedTddEnable True");
                run($"set TDD.File.FileName {canned("LTE_40M_TX_RX_FH.json")}");
                // Each load is summed up as row count and frame period: 5 rows at 1000000 for the
                // LTE file, then 3 at 6000000 for the DMR file.
                string first = device.TDD.ListViewModel.AllRows.Count + " " + run("get TDD.FramePeriod");
                run($"set TDD.File.FileName {canned("DMR_24K_RX_ONLY_FH.json")}");
                return first + "," + device.TDD.ListViewModel.AllRows.Count + " " + run("get TDD.FramePeriod");
            });
            Assert.Equal("5 1000000,3 6000000", rows);

            // The row editor: select Rx1's row, type new times (one refused), apply.
            var edited = running.OnUiThread(() =>
            {
                var tabs = running.Argo.MainWindow.MainTabs;
                // Selects the tab whose control tree, searched through all(), holds a
                // TddListBoxView.
                tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(page => all(page).OfType<TddListBoxView>().Any());
                var view = all(tabs.SelectedTab).OfType<TddListBoxView>().Single();
                // Local helper that reads a private field of the view by name.
                T field<T>(string name) => (T)typeof(TddListBoxView).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                // Only the first row is selected, so Apply edits row 0 alone.
                device.TDD.ListViewModel.SelectedRows = device.TDD.ListViewModel.AllRows.Take(1).ToList();
                view.PrimaryAssert = 20000;
                var deassert = field<UInt32TextBox>("primaryDeassertBox");
                deassert.Text = "-5";
                // The typed -5 is submitted through the private submitText, since the box only
                // takes text it can bound.
                typeof(BoundedTextBox<uint>).GetMethod("submitText", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(deassert, null);
                field<Button>("applyButton").PerformClick();
                var row = device.TDD.ListViewModel.AllRows[0];
                return $"{row.PrimaryAssert} {row.PrimaryDeassert}";
            });
            // The 20000 assert time is applied, while the deassert stays at 2940000 instead of
            // taking -5.
            Assert.Equal("20000 2940000", edited);
        }

        /// <summary>
        /// Yields every descendant of a control depth first, each parent before its children,
        /// leaving out the control itself.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> all(Control control) =>
            control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(all(child)));
    }
}
