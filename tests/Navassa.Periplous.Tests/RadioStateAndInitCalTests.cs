/*
 * Tests the Radio State window, the init-calibration checkboxes and a failed connect through the
 * shared host's console. The type helper asserts that its condition holds within 30 seconds, and
 * connectOffline sets Offline and connects. The init-cal test installs a logger on the plug-in
 * that records the calibration masks of each InitCals_Run call. It programs before and after
 * flipping Rx1's flag and compares the two masks. The connect test points the session at an
 * address with no board and answers each failure dialog over three connects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Rosetta.Core;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.StateMachine;
using Navassa.Periplous.UserControls.RadioState;
using Xunit;

namespace Navassa.Periplous.Tests
{
    [Collection("Argo")]
    public class RadioStateAndInitCalTests
    {
        private readonly RunningArgo running;
        private NavassaPeriplous plugin => (NavassaPeriplous)running.Argo.LoadedPluginIfAny;

        public RadioStateAndInitCalTests(RunningArgo _running)
        {
            running = _running;
        }

        private void type(string line, Func<bool> until)
        {
            running.TypeConsoleLine(line);
            // The failure message carries the line, the connection status and the console output.
            Assert.True(SpinWait.SpinUntil(until, TimeSpan.FromSeconds(30)), line + ": " + plugin.ConnectionModel.ConnectionStatus + running.ConsoleOutput);
        }

        private void connectOffline()
        {
            type("set Offline True", () => plugin.ConnectionModel.Offline);
            Assert.True(running.Connect(), running.ConsoleOutput);
        }

        /// <summary>
        /// A Func, so each poll reads fresh state: Rx1 must be CALIBRATED and the connection must
        /// report programmed.
        /// </summary>
        private Func<bool> programmed => () => ChannelState.CALIBRATED == plugin.DeviceModel.Channel1.RxPort.ViewModel.RadioState && plugin.ConnectionModel.IsProgrammed;

        [Fact]
        public void ClosedRadioStateWindowIsPassedOverAndReopeningShowsTheStates()
        {
            if (plugin.ConnectionModel.IsConnected)
                type("do disconnect", () => !plugin.ConnectionModel.IsConnected);
            connectOffline();
            ToolStripItem viewRadioState = running.OnUiThread(() => running.Argo.MainWindow.MainMenu.Items.OfType<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.OfType<ToolStripItem>()).First(i => i.Text == "Radio State"));
            // The item is enabled once the connection's change reaches the window.
            Func<Func<RadioStateWindow, bool>, bool> view = check => SpinWait.SpinUntil(() => running.OnUiThread(() => viewRadioState.Enabled), TimeSpan.FromSeconds(10))
                && running.OnUiThread(() =>
                {
                    // Clicking, checking and closing in one UI-thread call keeps the fixture's
                    // notice closer from closing the window before it is checked.
                    viewRadioState.PerformClick();
                    var window = Application.OpenForms.OfType<RadioStateWindow>().Single();
                    bool shown = check(window);
                    window.Close();
                    return shown;
                });
            // First it is checked only that the window opens at all, before any programming.
            Assert.True(view(window => true));

            type("do program", programmed);
            // The reset wait ends as soon as Rx1 leaves CALIBRATED.
            type("do reset", () => ChannelState.CALIBRATED != plugin.DeviceModel.Channel1.RxPort.ViewModel.RadioState);
            type("do program", programmed);

            // Find searches the window's controls recursively for ones named CALIBRATED; at least
            // one such radio button must be checked.
            Assert.True(view(window => window.Controls.Find("CALIBRATED", true).OfType<RadioButton>().Any(b => b.Checked)));
        }

        [Fact]
        public void EachInitCalCheckboxHasItsOwnCalibrationAndTickingOneChangesOnlyItsBit()
        {
            var ports = new[] { plugin.DeviceModel.Channel1, plugin.DeviceModel.Channel2 }.SelectMany(c => new PortModel[] { c.RxPort, c.TxPort });
            // The count of distinct flags must equal the count of flag models, so two checkboxes
            // sharing one calibration fail this.
            foreach (var port in ports)
                Assert.Equal(port.InitCals.FlagModels.Length, port.InitCals.FlagModels.Select(f => f.Flag).Distinct().Count());

            connectOffline();
            // From here on, every logged InitCals_Run call adds its masks to runs.
            var runs = new InitCalsRuns();
            plugin.SetLogger(runs);
            // Each call resets, programs and waits for a new mask to be logged, so it never
            // returns a mask from an earlier programming.
            Func<adrv9001_InitCalibrations_e[]> programmedMask = () =>
            {
                int count = runs.Masks.Count;
                type("do reset", () => ChannelState.CALIBRATED != plugin.DeviceModel.Channel1.RxPort.ViewModel.RadioState);
                type("do program", () => runs.Masks.Count > count && programmed());
                return runs.Masks.Last();
            };

            var before = programmedMask();
            // Single requires Rx1 to have exactly one init-cal flag.
            var flag = plugin.DeviceModel.Channel1.RxPort.InitCals.FlagModels.Single();
            bool ticked = flag.Enabled;
            type($"set {flag.PrefixedProperty("Enabled")} {!ticked}", () => flag.Enabled != ticked);
            var after = programmedMask();
            // Puts the flag back as it was before the test.
            type($"set {flag.PrefixedProperty("Enabled")} {ticked}", () => flag.Enabled == ticked);

            // XOR keeps only the bits that changed: if the first mask was 0b0101 before and 0b0100
            // after, the XOR 0b0001 must equal this flag alone.
            Assert.Equal(flag.Flag, before[0] ^ after[0]);
            // The second mask must be unchanged.
            Assert.Equal(before[1], after[1]);
        }

        [Fact]
        public void ConnectToAnAddressWithNoBoardAnswersItsFailureDialogOnTheUiThread()
        {
            var connection = plugin.ConnectionModel;
            if (connection.IsConnected)
                type("do disconnect", () => !connection.IsConnected);
            string address = connection.IpAddress;
            type("set Offline False", () => !connection.Offline);
            type("set IpAddress 127.0.0.2", () => "127.0.0.2" == connection.IpAddress);
            // Dialogs are allowed here so the failure dialog appears, and are suppressed again in
            // finally.
            running.Argo.Log.SuppressDialogs = false;
            int answered = 0;
            try
            {
                for (int i = 1; i <= 3; i++)
                {
                    bool connecting = false;
                    // Each poll answers any failure dialog it finds; the wait succeeds only after
                    // Connecting was seen, no dialog remains and the status is Disconnected.
                    type("do connect", () => running.OnUiThread(() =>
                    {
                        var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Connection Failure");
                        if (null != dialog)
                        {
                            // Shown on the main window's UI thread, the dialog is answered from it.
                            Assert.False(dialog.InvokeRequired);
                            dialog.AcceptButton.PerformClick();
                            answered++;
                        }
                        // The status leaves Connecting only once the dialog is answered.
                        connecting |= ConnectionStatus.Connecting == connection.ConnectionStatus;
                        return connecting && null == dialog && ConnectionStatus.Disconnected == connection.ConnectionStatus;
                    }));
                }
                // At least one dialog must have been answered across the three connects.
                Assert.NotEqual(0, answered);
            }
            finally
            {
                running.Argo.Log.SuppressDialogs = true;
                type("set IpAddress " + address, () => address == connection.IpAddress);
            }
        }

        /// <summary>Keeps the init-cal masks of each cals_InitCals_Run call the plug-in makes.</summary>
        private class InitCalsRuns : ILogger
        {
            /// <summary>
            /// ToArray copies each mask when it is logged, so later changes to the logged argument
            /// do not alter the stored masks.
            /// </summary>
            public List<adrv9001_InitCalibrations_e[]> Masks { get; } = new List<adrv9001_InitCalibrations_e[]>();
            public IEnumerable<ILogEntry> Log => null;

            public void RecordLogEntry(ILogEntry entry)
            {
                // Only method-invocation entries for InitCals_Run are kept; the first argument
                // before the call is cast to the init-cal settings type and throws if it is
                // anything else.
                if (entry is IMethodInvocationLogEntry call && call.Method.Name == "InitCals_Run")
                    Masks.Add(((adrv9001_InitCals_t)call.ArgumentsBefore.Values.First()).chanInitCalMask.ToArray());
            }
        }
    }
}
