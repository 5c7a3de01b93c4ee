/*
 * Runs script lines on the running Argo app's UI thread to set a channel 2 layout and frequency
 * hopping mode. It then walks the frequency hopping wizard by clicking its private Next button. It
 * checks which page follows choosing a dynamic carrier strategy, and the model values that choice
 * sets. The settings touched are read first and written back in finally, with DynamicTableLoad
 * cleared directly.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Navassa.Periplous.UserControls.FrequencyHopping;
using Navassa.Periplous.ViewModels.FrequencyHopping.Wizard;
using Raldaren.Thisavros.Transactions;
using Xunit;

namespace Navassa.Periplous.Tests
{
    /// <summary>
    /// Choosing dynamic table load in the frequency hopping wizard, which also switches on
    /// automated TDD. The walk runs in one go on the UI thread, so the notice closer leaves the
    /// wizard open.
    /// </summary>
    [Collection("Argo")]
    public class DynamicTableLoadTests
    {
        private readonly RunningArgo running;

        /// <summary>
        /// xUnit supplies the running app, which is shared by the classes in the Argo collection,
        /// so every change must be undone.
        /// </summary>
        public DynamicTableLoadTests(RunningArgo _running)
        {
            running = _running;
        }

        /// <summary>
        /// Returns the script's reply text, which for a get line is the value later written back by
        /// set.
        /// </summary>
        private static string run(string line) => TransactionUtilities.ProcessScriptLine(line);

        [Fact]
        public void DynamicLoadChosenWhileTheChannel2LayoutHasNoPortOnYet()
        {
            var device = ((NavassaPeriplous)running.Argo.LoadedPluginIfAny).DeviceModel;
            var hopping = device.FrequencyHopping;
            // Each name the walk may change is saved; kept[i] pairs with keep[i].
            string[] keep = { "Device.Channels", "Rx1.SignalType", "Tx1.SignalType", "Device.AutomatedTddEnable", "FfhTableB.FileName", "FrequencyHopping.Mode",
                "FrequencyHoppingWizard.ConceptOverview.CarrierFrequencyStrategy", "Device.CarrierConfigurationMode" };
            string[] kept = running.OnUiThread(() => keep.Select(name => run("get " + name)).ToArray());
            try
            {
                string walk = running.OnUiThread(() =>
                {
                    // Picking the channel 2 layout leaves no port on until channel 2's are set.
                    run("set Device.Channels Channel2");
                    run("set Device.AutomatedTddEnable False");
                    // Going through DefinedCarriers first makes the next line a real switch into
                    // FrequencyHopping. After that switch, Single below requires exactly one
                    // wizard form open.
                    run("set Device.CarrierConfigurationMode DefinedCarriers");
                    run("set Device.CarrierConfigurationMode FrequencyHopping");
                    var wizard = Application.OpenForms.OfType<FrequencyHoppingWizard>().Single();
                    var next = (Button)typeof(FrequencyHoppingWizard).GetField("nextButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard);
                    // Retreating to the introduction page makes the walk start from the first page
                    // whatever state the wizard was left in.
                    while (!(hopping.Wizard.Current is IntroductionWizardPageViewModel))
                        hopping.Wizard.Retreat();
                    next.PerformClick();
                    run("set FrequencyHoppingWizard.TimingConstraints.Mode ADRV9001_FH_MODE_LO_RETUNE");
                    next.PerformClick();
                    run("set FrequencyHoppingWizard.ConceptOverview.CarrierFrequencyStrategy Dynamic");
                    next.PerformClick();
                    // The shown page is the single visible WizardPage in the wizard's first Panel;
                    // its type name is returned.
                    string shown = wizard.Controls.OfType<Panel>().First().Controls.OfType<WizardPage>().Single(p => p.Visible).GetType().Name;
                    // Going back to the introduction before closing leaves the wizard ready for
                    // later tests.
                    while (!(hopping.Wizard.Current is IntroductionWizardPageViewModel))
                        hopping.Wizard.Retreat();
                    wizard.Close();
                    return shown;
                });

                Assert.Equal("NumberHopsDynamicWizardPage", walk);
                Assert.True(hopping.DynamicTableLoad);
                Assert.True(device.AutomatedTddEnable);
                // Table B's file name reads Disabled after the dynamic choice.
                Assert.Equal("Disabled", hopping.TableB.FileName);
            }
            finally
            {
                running.OnUiThread(() =>
                {
                    // DynamicTableLoad is not among the saved script names, so it is reset by hand
                    // before the saved values are written back.
                    hopping.DynamicTableLoad = false;
                    for (int i = 0; i < keep.Length; i++)
                        run($"set {keep[i]} {kept[i]}");
                });
            }
        }
    }
}
