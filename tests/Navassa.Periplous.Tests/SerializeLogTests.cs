using System;
using System.IO;
using System.Linq;
using System.Threading;

using DortaTor.Argo.Models;
using Xunit;

namespace Navassa.Periplous.Tests
{
    /// <summary>"do serialize log FILE" writes the device calls of the platform, offline and online.</summary>
    [Collection("Argo")]
    public class SerializeLogTests
    {
        private readonly RunningArgo running;
        private NavassaPeriplous plugin => (NavassaPeriplous)running.Argo.LoadedPluginIfAny;
        private ConnectionModel connection => plugin.ConnectionModel;

        public SerializeLogTests(RunningArgo _running)
        {
            running = _running;
        }

        /// <summary>
        /// Types the line, then polls the condition for up to 60 seconds; a timeout returns false
        /// so the caller's assertion fails with the console output instead of hanging.
        /// </summary>
        private bool type(string line, Func<bool> until)
        {
            running.TypeConsoleLine(line);
            return SpinWait.SpinUntil(until, TimeSpan.FromSeconds(60));
        }

        /// <summary>
        /// The wait looks for the echoed command together with its response; because each call uses
        /// a new file name, an echo from an earlier call cannot satisfy it.
        /// </summary>
        private bool serialize(string file, string answer) => type($"do serialize log {file}", () => running.ConsoleOutput.Contains($"`do serialize log {file}`; response: `{answer}`"));

        [Fact]
        public void SerializeLogWritesTheCallsOfProgrammingAndCaptureAndAnswersFalseWhenDisconnected()
        {
            var board = RunningArgo.StandIn();
            int port = board.Port;
            board.Start();
            // Port, carrier and offline flag are saved here so the finally block can put them
            // back.
            uint oldPort = connection.PortNumber;
            var rx1 = plugin.DeviceModel.Channel1.RxPort;
            ulong carrier = rx1.CarrierFrequency_Hz;
            bool wasOffline = connection.Offline;
            string dir = Path.Combine(Path.GetTempPath(), $"log-{Guid.NewGuid():N}");
            try
            {
                foreach (bool offline in new[] { true, false })
                {
                    // Disconnecting first means the port and offline flag change while no
                    // connection is live.
                    Assert.True(type("do disconnect", () => ConnectionStatus.Disconnected == connection.ConnectionStatus));
                    running.OnUiThread(() => { connection.Offline = offline; connection.PortNumber = (uint)port; });
                    // Nothing is awaited here; the 1234 MHz must show up as 1234000000 Hz in the
                    // log.
                    type("set Rx1.CarrierFrequency_MHz 1234", () => true);
                    // Connecting ends in a chip reset ("do reset" echoed) after the status turns Connected.
                    Assert.True(type("do connect", () => ConnectionStatus.Connected == connection.ConnectionStatus && running.ConsoleOutput.Split(new[] { "do connect" }, StringSplitOptions.None).Last().Contains("do reset")
                        && Navassa.Periplous.StateMachine.ChannelState.HARDWARE_RESET == rx1.ViewModel.RadioState), running.ConsoleOutput);
                    Assert.True(type("do program", () => ConnectionStatus.ProgrammedSuccessfully == connection.ConnectionStatus), running.ConsoleOutput);

                    // `offline` formats as "True" or "False", so each round writes into its own
                    // folder.
                    string file = Path.Combine(dir, $"{offline}", "calls.json");
                    Assert.True(serialize(file, "True"), running.ConsoleOutput);
                    string log = File.ReadAllText(file);
                    Assert.Contains("\"carrierFrequency_Hz\": 1234000000", log);
                    // The log written before a capture must not contain the data-chain calls; the
                    // log written after it must.
                    Assert.DoesNotContain("fpga9001_datachain", log);

                    // Cleared so the wait below can only be satisfied by data from this capture.
                    rx1.InterleavedData = null;
                    // Waits until data has arrived and receiving has stopped.
                    Assert.True(type("do Rx single capture", () => null != rx1.InterleavedData && !connection.IsReceiving), running.ConsoleOutput);
                    Assert.True(serialize(file + "2", "True"), running.ConsoleOutput);
                    Assert.Contains("fpga9001_datachain", File.ReadAllText(file + "2"));
                }
                Assert.True(type("do disconnect", () => ConnectionStatus.Disconnected == connection.ConnectionStatus));
                // Disconnected, the command answers False and creates no file.
                Assert.True(serialize(Path.Combine(dir, "none.json"), "False"), running.ConsoleOutput);
                Assert.False(File.Exists(Path.Combine(dir, "none.json")));
            }
            finally
            {
                // The result is ignored so that the rest of the cleanup still runs.
                type("do disconnect", () => ConnectionStatus.Disconnected == connection.ConnectionStatus);
                connection.KillServer(plugin.SERVER_EXECUTABLE);
                running.OnUiThread(() => { connection.PortNumber = oldPort; connection.Offline = wasOffline; rx1.CarrierFrequency_Hz = carrier; });
                board.Dispose();
                if (Directory.Exists(dir))
                    Directory.Delete(dir, true);
            }
        }
    }
}
