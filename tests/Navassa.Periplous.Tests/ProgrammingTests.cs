/*
 * Tests programming, the play panes and profile validity offline, each step typed as a console
 * line into the shared host. The type helpers wait until the console's input box is empty, which
 * shows the line was taken, and until a condition such as a target connection status holds. Each
 * test runs inside offline, which disconnects, sets Offline, connects, runs the job and finally
 * resets and disconnects. play compares the Play button states of the Receive, Observe and
 * Transmit panes, in that order, with the values given.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using DortaTor.Argo.Models;
using DortaTor.Argo.UserControls;
using Navassa.Periplous.Models;
using Navassa.Periplous.StateMachine;
using Navassa.Periplous.UserControls;
using Xunit;

namespace Navassa.Periplous.Tests
{
    /// <summary>Programming, the play panes and profile validity, typed into the console of the running Argo, offline.</summary>
    [Collection("Argo")]
    public class ProgrammingTests
    {
        private readonly RunningArgo running;
        private NavassaPeriplous plugin => (NavassaPeriplous)running.Argo.LoadedPluginIfAny;
        private ConnectionModel connection => plugin.ConnectionModel;

        public ProgrammingTests(RunningArgo _running)
        {
            running = _running;
        }

        /// <summary>Types a line and waits until the console has run it (its input is cleared) and the condition holds.</summary>
        private bool type(string line, Func<bool> until)
        {
            // The input box is a private field of the console, so it is found by reflection on
            // each call.
            var input = (TextBox)typeof(AtlasConsole).GetField("scriptingInputPane", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(running.Argo.MainWindow.AtlasConsole);
            running.TypeConsoleLine(line);
            // Because of the short-circuit, until is polled only once the input is empty; the
            // result is returned rather than asserted, so callers choose their own failure
            // message.
            return SpinWait.SpinUntil(() => "" == running.OnUiThread(() => input.Text) && until(), TimeSpan.FromSeconds(30));
        }

        /// <summary>
        /// Asserts only that the line was taken, with the line itself as the failure message.
        /// </summary>
        private void type(string line) => Assert.True(type(line, () => true), line);

        /// <summary>
        /// Returns false after 30 seconds; some callers assert the result and the cleanup ignores
        /// it.
        /// </summary>
        private bool type(string line, ConnectionStatus status) => type(line, () => status == connection.ConnectionStatus);

        private bool reset() => ChannelState.HARDWARE_RESET == plugin.DeviceModel.Channel1.RxPort.ViewModel.RadioState;

        /// <summary>Connected offline afresh, runs the job, then resets and disconnects for the next test.</summary>
        private void offline(Action job)
        {
            // Starting from Disconnected makes the connect below a fresh offline session.
            type("do disconnect", ConnectionStatus.Disconnected);
            type("set Offline True");
            Assert.True(connection.Offline);
            Assert.True(running.Connect(), running.ConsoleOutput);
            // Cleanup also runs after a failed job; its waits' results are ignored.
            try { job(); }
            finally { type("do reset", reset); type("do disconnect", ConnectionStatus.Disconnected); }
        }

        /// <summary>Whether the Play buttons of Receive, Observe and Transmit come to be enabled as given.</summary>
        private bool play(params bool[] enabled) => SpinWait.SpinUntil(() => running.OnUiThread(() => new DortaTor.Argo.UserControls.Graphing.AbstractGraphPane[]
            { running.Argo.MainWindow.RxTemplate, running.Argo.MainWindow.ORxTemplate, running.Argo.MainWindow.TxTemplate }.Select(pane => pane.ucToolbar.PlayButtonEnable).SequenceEqual(enabled)), TimeSpan.FromSeconds(10));

        [Fact]
        public void ProgramShowsProgrammedEnablesPlayLocksTheLeftTabsAndProgramsAgainAfterReset()
        {
            offline(() =>
            {
                Assert.True(type("do program", ConnectionStatus.ProgrammedSuccessfully), running.ConsoleOutput);
                Assert.True(play(true, false, true));
                Assert.True(running.OnUiThread(() => running.Argo.MainWindow.StatusMonitor.Items.Cast<ToolStripItem>().Any(item => "Programmed" == item.Text)));
                // Collects the Enabled flag of every panel or group box two levels below each left
                // tab; programming must have disabled all of them.
                var left = running.OnUiThread(() => running.Argo.MainWindow.ConfigurationTabControl.TabPages.Cast<TabPage>().SelectMany(page => page.Controls.OfType<LeftTab>())
                    .SelectMany(tab => tab.Controls.Cast<Control>()).SelectMany(child => child.Controls.Cast<Control>()).Where(c => c is Panel || c is GroupBox).Select(c => c.Enabled).ToArray());
                // Without this, an empty search would pass the check below without testing
                // anything.
                Assert.NotEmpty(left);
                Assert.DoesNotContain(true, left);

                // A reset from programmed returns the status to Connected and disables all three
                // Play buttons.
                Assert.True(type("do reset", ConnectionStatus.Connected));
                Assert.True(play(false, false, false));
                Assert.True(type("do program", ConnectionStatus.ProgrammedSuccessfully), running.ConsoleOutput);
            });
        }

        [Fact]
        public void ReceiveCapturesTransmitStartsAndStopsAndObserveCapturesWhileTransmitting()
        {
            var rx1 = plugin.DeviceModel.Channel1.RxPort;
            var orx1 = plugin.DeviceModel.Channel1.ORxPort;
            offline(() =>
            {
                // ORx1 is enabled as IQ16 before programming and set back to Disabled at the end
                // of the job.
                type("set ORx1.SignalType IQ16");
                Assert.True(type("do program", ConnectionStatus.ProgrammedSuccessfully), running.ConsoleOutput);
                // Clearing the buffer first means a non-null buffer can only come from this
                // capture.
                rx1.InterleavedData = null;
                Assert.True(type("do Rx single capture", () => null != rx1.InterleavedData));
                Assert.False(connection.IsReceiving);

                Assert.True(type("do start transmit", () => connection.IsTransmitting));
                // While transmitting, only the Observe pane can play.
                Assert.True(play(false, true, false));
                Assert.True(type("do ORx single capture", () => null != orx1.InterleavedData));
                Assert.True(type("do stop transmit", () => !connection.IsTransmitting));
                type("set ORx1.SignalType Disabled");
            });
        }

        [Fact]
        public void TxCarrierReachesTheGeneratedCCode()
        {
            string folder = Path.Combine(Path.GetTempPath(), $"c-{Guid.NewGuid():N}");
            offline(() =>
            {
                type("set Tx1.CarrierFrequency_MHz 1234");
                Assert.True(type("do program", ConnectionStatus.ProgrammedSuccessfully), running.ConsoleOutput);
                Assert.True(type("do generate c code " + folder, () => Directory.Exists(folder) && ConnectionStatus.ProgrammedSuccessfully == connection.ConnectionStatus), running.ConsoleOutput);
                // The carrier is typed in MHz and must appear in hertz: 1234 MHz appears as
                // 1234000000 in at least one generated file.
                Assert.Contains(Directory.GetFiles(folder, "*", SearchOption.AllDirectories), file => File.ReadAllText(file).Contains("1234000000"));
                // Reached only when the checks pass.
                Directory.Delete(folder, true);
                type("set Tx1.CarrierFrequency_MHz 900");
            });
        }

        [Fact]
        public void InvalidSampleRateIsInvalidRedAndFailsProgrammingWithItsMessageThenAValidRateProgramsAgain()
        {
            var rx1 = plugin.DeviceModel.Channel1.RxPort;
            // Read before the job, so the finally block can put it back even when the invalid-rate
            // checks fail.
            ulong rate = rx1.DataportSampleRate_Hz;
            offline(() =>
            {
                // The log's length before the test marks where this test's text starts; only the
                // text after it is searched for the message.
                long logLength = new FileInfo(running.Argo.Log.FileName).Length;
                try
                {
                    // A 1 Hz rate must produce a validation message naming it; while no message
                    // exists, the null check keeps the wait polling.
                    Assert.True(type("set Rx1.DataportSampleRate_Hz 1", () => plugin.DeviceModel.ValidationMessage?.Contains("sampling rate 1 Hz") ?? false));
                    Assert.Equal(ProfileValidationStatus.Invalid, plugin.DeviceModel.IsViable);
                    Assert.True(type("get validity", () => running.ConsoleOutput.Contains("response: `Invalid`")));
                    Assert.True(type("do program", ConnectionStatus.ProgramFailed));
                    Assert.Contains("Invalid Profile", File.ReadAllText(running.Argo.Log.FileName).Substring((int)logLength));
                }
                finally { type($"set Rx1.DataportSampleRate_Hz {rate}"); }
                // Programming after restoring the rate must succeed once more.
                Assert.True(type("do program", ConnectionStatus.ProgrammedSuccessfully), running.ConsoleOutput);
            });
        }
    }
}
