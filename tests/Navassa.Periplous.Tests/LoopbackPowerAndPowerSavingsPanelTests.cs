/*
 * Finds controls by walking the running app's main window tree and checks two bindings. The peak
 * loopback power box is checked against Tx1's PeakLoopbackPower_dBm. The Power Savings panel's
 * Enabled state is checked against the carrier configuration and MCS modes. Both checks run inside
 * a single UI-thread call, which also puts the values back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Navassa.Periplous.UserControls.BoardConfigTab.ExternalLoopbackPanel;
using Navassa.Periplous.UserControls.PowerSavingsTab;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using Xunit;

namespace Navassa.Periplous.Tests
{
    /// <summary>
    /// The Board Configuration tab's peak loopback power box and the Power Savings tab's panel,
    /// on the running plug-in.
    /// </summary>
    [Collection("Argo")]
    public class LoopbackPowerAndPowerSavingsPanelTests
    {
        private readonly RunningArgo running;

        public LoopbackPowerAndPowerSavingsPanelTests(RunningArgo _running)
        {
            running = _running;
        }

        private NavassaPeriplous plugin => (NavassaPeriplous)running.Argo.LoadedPluginIfAny;

        /// <summary>
        /// Depth-first, each child before its own children, over every descendant; the starting
        /// control itself is not included.
        /// </summary>
        private static IEnumerable<Control> all(Control control) =>
            control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(all(child)));

        private static T field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        /// <summary>Types the text into the box and presses Enter.</summary>
        private static void enter(StepSignedDoubleTextBox box, string text)
        {
            box.Text = text;
            // submitText is private on the generic base BoundedTextBox<double>, so it is invoked
            // by reflection to act as Enter would.
            typeof(BoundedTextBox<double>).GetMethod("submitText", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, null);
        }

        [Fact]
        public void PeakLoopbackPowerKeepsWhatTheBoxShows()
        {
            var tx1 = plugin.DeviceModel.Channel1.TxPort;
            // The stored value is a short, so it holds whole dBm only; it is restored inside the
            // same UI call.
            short old = tx1.PeakLoopbackPower_dBm;
            string seen = running.OnUiThread(() =>
            {
                var group = all(running.Argo.MainWindow).OfType<ExternalLoopbackChannelGroup>().First();
                var box = field<StepSignedDoubleTextBox>(group, "peakLoopbackPowerTextbox");
                enter(box, "3");
                // Box text and stored value are captured together after each entry.
                string whole = $"{box.Text} {tx1.PeakLoopbackPower_dBm}";
                enter(box, "-2.5");
                string fraction = $"{box.Text} {tx1.PeakLoopbackPower_dBm}";
                // Restoring old is done through the model, not the box.
                tx1.PeakLoopbackPower_dBm = old;
                return whole + "," + fraction;
            });
            // The device takes whole dBm: a fraction is refused, and the box shows the stored value.
            Assert.Equal("3 3,3 3", seen);
        }

        [Fact]
        public void PowerSavingsPanelFollowsFrequencyHoppingAndMcs()
        {
            string seen = running.OnUiThread(() =>
            {
                var page = all(running.Argo.MainWindow).OfType<PowerSavingsTabPage>().Single();
                var panel = field<FlowLayoutPanel>(page, "flowLayoutPanel1");
                // The current mode is saved as script text and set back before the MCS step.
                string old = TransactionUtilities.ProcessScriptLine("get Device.CarrierConfigurationMode");
                TransactionUtilities.ProcessScriptLine("set Device.CarrierConfigurationMode FrequencyHopping");
                // Traced result: hopping gives False, defined carriers give True, MCS enabled
                // gives False, and MCS disabled again gives True.
                bool hopping = panel.Enabled;
                TransactionUtilities.ProcessScriptLine("set Device.CarrierConfigurationMode DefinedCarriers");
                bool carriers = panel.Enabled;
                TransactionUtilities.ProcessScriptLine("set Device.CarrierConfigurationMode " + old);
                // The MCS step runs with the saved carrier mode restored, so only MCS decides the
                // panel's state here.
                TransactionUtilities.ProcessScriptLine("set Device.McsMode ADRV9001_MCSMODE_ENABLED");
                bool mcs = panel.Enabled;
                TransactionUtilities.ProcessScriptLine("set Device.McsMode ADRV9001_MCSMODE_DISABLED");
                return $"{hopping} {carriers} {mcs} {panel.Enabled}";
            });
            Assert.Equal("False True False True", seen);
        }
    }
}
