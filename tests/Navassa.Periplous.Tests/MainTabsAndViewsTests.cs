/*
 * Drives the shared host through console lines in two tests. The first saves a profile, a stream
 * image, stream settings and a blueprint into a fresh temporary folder, then checks a marker in
 * each file and the remembered stream-settings folder. The second points the connection at a local
 * board server on a free port, connects and programs. It then sets an auxiliary ADC, the SPI
 * transaction size and the runtime Rx gain, and checks that matching requests reached the board.
 * Its finally block restores what it changed, for later tests in the same collection.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;

using DortaTor.Argo.Models;
using Navassa.Periplous.StateMachine;
using Xunit;

namespace Navassa.Periplous.Tests
{
    /// <summary>
    /// The main tabs and the files saved from the menu, from Argo's start through console lines.
    /// </summary>
    [Collection("Argo")]
    public class MainTabsAndViewsTests
    {
        /// <summary>
        /// One fixture instance serves the whole collection, so any state a test leaves here
        /// carries into the other tests.
        /// </summary>
        private readonly RunningArgo running;

        public MainTabsAndViewsTests(RunningArgo _running)
        {
            running = _running;
        }

        /// <summary>
        /// Cast on every read, so it follows whatever plug-in the host has loaded; a plug-in of
        /// another type makes the cast throw.
        /// </summary>
        private NavassaPeriplous plugin => (NavassaPeriplous)running.Argo.LoadedPluginIfAny;

        /// <summary>Types a console line and waits for the console to echo it, before the next one replaces it.</summary>
        private void type(string line)
        {
            // Counting echoes before typing lets the wait tell this line's echo from an earlier
            // identical one, which would otherwise end the wait at once.
            int echoes = echoed(line);
            running.TypeConsoleLine(line);
            // The wait's result is ignored: after 30 seconds without an echo the test goes on, and
            // the later file check reports the failure with the console output.
            SpinWait.SpinUntil(() => echoed(line) > echoes, TimeSpan.FromSeconds(30));
        }

        /// <summary>
        /// Lines are trimmed and compared whole, so a longer line that merely contains this one
        /// does not count.
        /// </summary>
        private int echoed(string line) => running.ConsoleOutput.Split('\n').Count(l => l.Trim() == line);

        [Fact]
        public void ProfileStreamAndBlueprintFilesAreSaved()
        {
            // A unique folder per run keeps files from an earlier run from satisfying the
            // four-file check.
            string directory = Path.Combine(Path.GetTempPath(), $"h20-{Guid.NewGuid():N}");
            Directory.CreateDirectory(directory);
            type($"do save profile file {directory}/profile.json");
            type($"do save stream image {directory}/stream.bin");
            type($"do save stream settings {directory}/stream.json");
            type($"do save blueprint file {directory}/blueprint.json");
            // Only non-empty files count, so a file that has been created but not yet written
            // keeps the wait spinning; the console output becomes the failure message.
            Assert.True(SpinWait.SpinUntil(() => 4 == Directory.GetFiles(directory).Count(f => 0 < new FileInfo(f).Length), TimeSpan.FromSeconds(30)), running.ConsoleOutput);

            Assert.Contains("\"clocks\"", File.ReadAllText(Path.Combine(directory, "profile.json")));
            // The stream image must start with the four ASCII bytes STRM; a file shorter than four
            // bytes makes GetString throw instead.
            Assert.Equal("STRM", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(Path.Combine(directory, "stream.bin")), 0, 4));
            Assert.Contains("\"pll1LockWait\"", File.ReadAllText(Path.Combine(directory, "stream.json")));
            Assert.Contains("\"deviceClockInput_kHz\"", File.ReadAllText(Path.Combine(directory, "blueprint.json")));
            // The stream settings' folder is remembered where the menu's save dialog looks for it.
            Assert.Equal(directory, plugin.UserSettings.ReadDirectorySetting("StreamSettingsDirectory"));
        }

        [Fact]
        public void AuxiliarySpiAndGainTabsReachTheBoard()
        {
            // The board server gets a free port here but is started only after the current
            // connection values are saved.
            var board = RunningArgo.StandIn();
            int port = board.Port;
            var connection = plugin.ConnectionModel;
            var rx1 = plugin.DeviceModel.Channel1.RxPort;
            // Port, offline flag and transaction size are captured first so the finally block can
            // put them back for later tests.
            uint oldPort = connection.PortNumber;
            bool offline = connection.Offline;
            byte bytes = plugin.DeviceModel.SpiMain.TransactionBytes;
            board.Start();
            type("do disconnect");
            // Set on the UI thread after disconnecting, so the next connect goes online to the
            // local server's port.
            running.OnUiThread(() => { connection.Offline = false; connection.PortNumber = (uint)port; });
            try
            {
                Assert.True(running.Connect(), running.ConsoleOutput);
                type("do program");
                Assert.True(SpinWait.SpinUntil(() => ChannelState.CALIBRATED == rx1.ViewModel.RadioState && plugin.ConnectionModel.IsProgrammed, TimeSpan.FromSeconds(60)), running.ConsoleOutput);

                type("set AuxADC0.Enabled True");
                type("set SpiMain.TransactionBytes 3");
                type("do schedule spi trigger");
                type("do Rx on");
                // The gain lines are typed only after Rx1 has reached RF_ENABLED.
                Assert.True(SpinWait.SpinUntil(() => ChannelState.RF_ENABLED == rx1.ViewModel.RadioState, TimeSpan.FromSeconds(30)), running.ConsoleOutput);
                type("set Rx1.Gain.RuntimeRxGain 190");
                type("get Rx1.Gain.RuntimeRxGain");
                // The console prints a get's response in backquotes; seeing 190 shows the set
                // reached the model before the requests are inspected.
                Assert.True(running.WaitForOutput("`get Rx1.Gain.RuntimeRxGain`; response: `190`"), running.ConsoleOutput);

                // Copied once, so all three checks look at the same snapshot while the board may
                // still be recording calls.
                var requests = board.Requests.ToArray();
                // Each request's value is indexed like a JSON object; the transaction size sits
                // nested under spiMasterConfig.
                Assert.Contains(requests, r => r.Key == "raldaren_adrv9001_AuxAdc_Configure" && 0 == (int)r.Value["auxAdc"] && (bool)r.Value["enable"]);
                Assert.Contains(requests, r => r.Key == "raldaren_adrv9001_spi_Master_Configure" && 3 == (int)r.Value["spiMasterConfig"]["transactionBytes"]);
                Assert.Contains(requests, r => r.Key == "raldaren_adrv9001_Rx_Gain_Set" && 190 == (int)r.Value["gainIndex"]);
            }
            finally
            {
                // Undoes the test in order: stop Rx, restore the ADC and the transaction size,
                // disconnect, kill the server process, then restore the port and the offline flag.
                type("do Rx off");
                type("set AuxADC0.Enabled False");
                type($"set SpiMain.TransactionBytes {bytes}");
                type("do disconnect");
                // The wait's result is ignored, so cleanup always goes on to kill the server and
                // dispose the board.
                SpinWait.SpinUntil(() => ConnectionStatus.Disconnected == connection.ConnectionStatus, TimeSpan.FromSeconds(10));
                connection.KillServer(plugin.SERVER_EXECUTABLE);
                running.OnUiThread(() => { connection.PortNumber = oldPort; connection.Offline = offline; });
                board.Dispose();
            }
        }
    }
}
