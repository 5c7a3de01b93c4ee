using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

using DortaTor.Argo.Models;
using DortaTor.EvalClient.Fpga9001;
using Navassa.Periplous.StateMachine;
using Xunit;

namespace Navassa.Periplous.Tests
{
    /// <summary>
    /// Radio states per port and Tx from Argo's start, online against a board stand-in in this
    /// process (as in OnlineRxAndPowerMonitorTests); views open from the View menu.
    /// </summary>
    [Collection("Argo")]
    public class RadioStateAndTransmitTests
    {
        /// <summary>
        /// Shared across the collection, so state changed here carries into later tests.
        /// </summary>
        private readonly RunningArgo running;

        public RadioStateAndTransmitTests(RunningArgo _running)
        {
            running = _running;
        }

        /// <summary>
        /// Read anew on each use, so it follows whichever plugin the fixture currently has loaded.
        /// </summary>
        private NavassaPeriplous plugin => (NavassaPeriplous)running.Argo.LoadedPluginIfAny;

        private void type(string line)
        {
            running.TypeConsoleLine(line);
            // An empty action is run through OnUiThread after each typed line before the caller
            // goes on to check results.
            running.OnUiThread(() => { });
        }

        /// <summary>
        /// First throws if there is no top-level item whose text is exactly "View", or no drop-down
        /// item with the given text.
        /// </summary>
        private void view(string item) => running.OnUiThread(() =>
            ((ToolStripMenuItem)running.Argo.MainWindow.MainMenu.Items.Cast<ToolStripItem>().First(i => "View" == i.Text)).DropDownItems.Cast<ToolStripItem>().First(i => item == i.Text).PerformClick());

        /// <summary>
        /// Matches keys by suffix and returns bodies as compact JSON in the order Requests yields
        /// them; tests compare whole strings, so property order and spacing matter.
        /// </summary>
        private string[] calls(BoardServer.BoardServer board, string route) =>
            board.Requests.Where(r => r.Key.EndsWith(route)).Select(r => r.Value.ToString(Newtonsoft.Json.Formatting.None)).ToArray();

        private void onlineAndProgrammed(Action<BoardServer.BoardServer> job)
        {
            var connection = plugin.ConnectionModel;
            var board = RunningArgo.StandIn();
            int port = board.Port;
            // The port and offline flag are saved here so that finally can put them back for later
            // tests.
            uint oldPort = connection.PortNumber;
            bool offline = connection.Offline;
            board.Start();
            type("do disconnect");
            running.OnUiThread(() => { connection.Offline = false; connection.PortNumber = (uint)port; });
            try
            {
                Assert.True(running.Connect(), running.ConsoleOutput);
                type("do program");
                // Programming counts as done only once InitCals_Run was seen, Tx1 reads CALIBRATED
                // and IsProgrammed is set, all within 60 seconds.
                Assert.True(SpinWait.SpinUntil(() => calls(board, "InitCals_Run").Any() && ChannelState.CALIBRATED == plugin.DeviceModel.Channel1.TxPort.ViewModel.RadioState && plugin.ConnectionModel.IsProgrammed, TimeSpan.FromSeconds(60)), running.ConsoleOutput);
                job(board);
            }
            finally
            {
                // Ports left in reset, as after Argo's start, before disconnecting.
                type("do reset");
                type("do disconnect");
                // The SpinUntil result is not checked, so cleanup goes on after 10 seconds whether
                // or not the status reached Disconnected.
                SpinWait.SpinUntil(() => ConnectionStatus.Disconnected == connection.ConnectionStatus, TimeSpan.FromSeconds(10));
                connection.KillServer(plugin.SERVER_EXECUTABLE);
                running.OnUiThread(() => { connection.PortNumber = oldPort; connection.Offline = offline; });
                board.Dispose();
            }
        }

        [Fact]
        public void EachPortMovesThroughItsRadioStatesOnTheBoardAndTheClosedWindowSurvivesAReconnect()
        {
            onlineAndProgrammed(board =>
            {
                view("Radio State");
                // Tx1 goes CALIBRATED, RF_ENABLED, CALIBRATED and Rx1 goes CALIBRATED,
                // CHANNEL_HIBERNATE, CALIBRATED; waiting for the get response lets the first sets
                // finish.
                type("set Tx1.RadioState RF_ENABLED");
                type("set Rx1.RadioState CHANNEL_HIBERNATE");
                type("get Tx1.RadioState");
                Assert.True(running.WaitForOutput("`get Tx1.RadioState`; response: `RF_ENABLED`"), running.ConsoleOutput);
                type("set Rx1.RadioState CALIBRATED");
                type("set Tx1.RadioState CALIBRATED");

                // Tx1 (port 1) primed, RF on and back; Rx1 (port 0) hibernated and awakened alone.
                Assert.Equal(new[] { "{\"deviceIndex\":0,\"port\":1,\"channel\":1}" }, calls(board, "Channel_ToPrimed"));
                // The order matters: RF enable true from the step up, then false from the step
                // back to CALIBRATED.
                Assert.Equal(new[] { "{\"deviceIndex\":0,\"port\":1,\"channel\":1,\"enable\":true}", "{\"deviceIndex\":0,\"port\":1,\"channel\":1,\"enable\":false}" }, calls(board, "Channel_EnableRf"));
                Assert.Equal(new[] { "{\"deviceIndex\":0,\"port\":0,\"channel\":1}" }, calls(board, "Channel_PowerDown"));
                Assert.Equal(new[] { "{\"deviceIndex\":0,\"port\":0,\"channel\":1}" }, calls(board, "Channel_PowerUp"));
                Assert.Equal(new[] { "{\"deviceIndex\":0,\"port\":1,\"channel\":1}" }, calls(board, "Channel_ToCalibrated"));
            });

            // Disconnecting closed the window; connecting again resets every port without reaching it.
            running.OnUiThread(() => plugin.ConnectionModel.Offline = true);
            Assert.True(running.Connect(), running.ConsoleOutput);
            // On failure the message is the plugin log rather than the console output.
            Assert.True(SpinWait.SpinUntil(() => plugin.DeviceModel.Channel1.PortModels.All(p => ChannelState.HARDWARE_RESET == p.ViewModel.RadioState), TimeSpan.FromSeconds(30)), File.ReadAllText(running.Argo.Log.FileName));
            type("do disconnect");
            running.OnUiThread(() => plugin.ConnectionModel.Offline = false);
        }

        [Fact]
        public void ChosenWaveformsAndUdpDataReachTheBoardAndACaptureStreamsOutOverUdp()
        {
            // A GUID in the name keeps runs from clashing over the temp file.
            string file = Path.Combine(Path.GetTempPath(), $"h19-{Guid.NewGuid():N}.csv");
            // Two I/Q pairs: (100, -100) and (200, -200).
            File.WriteAllText(file, "100,-100\n200,-200\n");
            onlineAndProgrammed(board =>
            {
                const string upload = "Data_Set_16IQInterleaved";
                view("UDP Streaming");
                type("set Tx1.UDP.Enabled True");
                type("set Rx1.UDP.Enabled True");
                try
                {
                    type("do start transmit");
                    // Single demands exactly one upload so far, and it must be the default
                    // waveform, which starts with zeros.
                    Assert.Contains("\"iqData\":[0,0,0,0,", calls(board, upload).Single());
                    type("set Tx1.SelectedEpistole \"File Upload\"");
                    type($"set Tx1.FileUpload.FileName {file}");
                    // Negative samples appear as unsigned 16-bit: -100 becomes 65536 - 100 =
                    // 65436, and -200 becomes 65336.
                    Assert.True(SpinWait.SpinUntil(() => calls(board, upload).Last().Contains("\"iqData\":[100,65436,200,65336],"), TimeSpan.FromSeconds(10)));

                    // A datagram to Tx1's UDP port becomes the transmitted data.
                    using (var sender = new UdpClient())
                        Assert.True(SpinWait.SpinUntil(() =>
                        {
                            // The eight bytes are two little-endian 32-bit values, 5 and -5; they
                            // are expected back as 5 and 65536 - 5 = 65531.
                            sender.Send(new byte[] { 5, 0, 0, 0, 251, 255, 255, 255 }, 8, "127.0.0.1", plugin.DeviceModel.Channel1.TxPort.UDP.Port);
                            // Each pass sends again, so a datagram that was dropped or sent too
                            // early does not fail the test before the 10 seconds run out.
                            Thread.Sleep(200);
                            return calls(board, upload).Last().Contains("\"iqData\":[5,65531],");
                        }, TimeSpan.FromSeconds(10)));
                    type("do stop transmit");
                    // Stopping must end with RF disabled on port 1.
                    Assert.Equal("{\"deviceIndex\":0,\"port\":1,\"channel\":1,\"enable\":false}", calls(board, "Channel_EnableRf").Last());

                    // The capture's 16384 I/Q pairs (128 KiB) go out to Rx1's UDP port.
                    using (var listener = new UdpClient(plugin.DeviceModel.Channel1.RxPort.UDP.Port))
                    {
                        // If nothing arrives within 30 seconds, Receive throws instead of blocking
                        // the test.
                        listener.Client.ReceiveTimeout = 30000;
                        type("do Rx single capture");
                        var from = new IPEndPoint(IPAddress.Any, 0);
                        int bytes = 0;
                        // 16384 pairs times 8 bytes each gives 131072. Datagram sizes are summed
                        // until that total is reached, so any overshoot fails the equality check.
                        while (bytes < 131072)
                            bytes += listener.Receive(ref from).Length;
                        Assert.Equal(131072, bytes);
                    }
                }
                finally
                {
                    // Puts back Zeroes and turns UDP off so the next test starts from the
                    // defaults.
                    type("set Tx1.SelectedEpistole Zeroes");
                    type("set Tx1.UDP.Enabled False");
                    type("set Rx1.UDP.Enabled False");
                    File.Delete(file);
                }
            });
        }

        /// <summary>Manual TDD with Tx1's enable mode SPI: stop lowers the DMA enable that start raised.</summary>
        [Fact]
        public void StopLowersTheDmaEnableThatStartRaised()
        {
            var tx1 = plugin.DeviceModel.Channel1.TxPort;
            onlineAndProgrammed(board =>
            {
                // The expected DMA enables hold only for manual TDD in SPI enable mode, so both
                // are checked first.
                Assert.False(plugin.DeviceModel.AutomatedTddEnable);
                Assert.Equal(DortaTor.EvalClient.Adrv9001.adrv9001_ChannelEnableMode_e.ADRV9001_SPI_MODE, tx1.ChannelModel.ChannelEnableMode);
                type("do start transmit");
                type("do stop transmit");

                // Takes only Tdd_Enable_Set requests whose tddSelect equals Tx1's DMA and reads
                // their mode as the FPGA TDD enum.
                var dma = board.Requests.Where(r => r.Key.EndsWith("Tdd_Enable_Set") && (int)tx1.DMA == (int)r.Value["tddSelect"]).Select(r => (fpga9001_TddMode_e)(int)r.Value["mode"]);
                // There must be exactly two such requests: HIGH from start, then LOW from stop.
                Assert.Equal(new[] { fpga9001_TddMode_e.FPGA9001_TDD_ENABLE_HIGH, fpga9001_TddMode_e.FPGA9001_TDD_ENABLE_LOW }, dma.ToArray());
            });
        }
    }
}
