/*
 * Connects the running app to a StandIn board on its own port, with manual Rx interface gain and
 * LO retune hopping. A two-row hop table is loaded, the hop view is opened at frame -1 and two Rx
 * hops are issued. The test counts the board's channel state reads around the second hop. Each
 * changed setting is saved first and restored in finally, after disconnecting and killing the
 * server executable.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;

using DortaTor.Argo.Core;
using DortaTor.Argo.Models;
using Navassa.Periplous.UserControls.FrequencyHopping;
using Xunit;

namespace Navassa.Periplous.Tests
{
    /// <summary>
    /// "do hop rx" from the hop view, online against the board stand-in. A hop releases the current
    /// frame; when the receive pair held it, the Rx interface gains are written again, which first
    /// reads each Rx channel's state from the board.
    /// </summary>
    [Collection("Argo")]
    public class HopFormRxInterfaceGainTests
    {
        /// <summary>
        /// The request key the StandIn board records for each channel state read.
        /// </summary>
        private const string stateGet = "raldaren_adrv9001_Radio_Channel_State_Get";
        private readonly RunningArgo running;

        public HopFormRxInterfaceGainTests(RunningArgo _running)
        {
            running = _running;
        }

        private void type(string line)
        {
            running.TypeConsoleLine(line);
            // The empty UI-thread call after each line lets UI work queued by that line run before
            // the test reads any state.
            running.OnUiThread(() => { });
        }

        [Fact]
        public void HopReleasingTheRxFrameRewritesTheRxInterfaceGain()
        {
            var plugin = (NavassaPeriplous)running.Argo.LoadedPluginIfAny;
            var connection = plugin.ConnectionModel;
            var hopping = plugin.DeviceModel.FrequencyHopping;
            var gain = plugin.DeviceModel.Channel1.RxPort.InterfaceGain;
            string table = Path.Combine(Path.GetTempPath(), $"hop-{Guid.NewGuid():N}.csv");
            // Two rows give two hop frames, so the second hop moves from frame 0 to frame 1.
            File.WriteAllText(table, "2400000000,0,0,10,10,0,0\n2450000000,0,0,12,12,1,1\n");
            var board = RunningArgo.StandIn();
            // Port, hopping mode, gain control mode and table A's file are saved so finally can
            // restore them.
            uint port = connection.PortNumber;
            var mode = hopping.Mode;
            var control = gain.ControlMode;
            string tableA = hopping.TableA.FileName;
            board.Start();
            type("do disconnect");
            // Going online to the StandIn board's port points the connection away from the app's
            // own server.
            running.OnUiThread(() => { connection.Offline = false; connection.PortNumber = (uint)board.Port; });
            try
            {
                // Console output is the failure message, so a failed connect shows why.
                Assert.True(running.Connect(), running.ConsoleOutput);
                foreach (var line in new[] { "set Rx1.InterfaceGain.ControlMode ADRV9001_RX_INTERFACE_GAIN_CONTROL_MANUAL", "set FrequencyHopping.Mode ADRV9001_FH_MODE_LO_RETUNE", $"set FfhTableA.FileName {table}" })
                    type(line);
                // As Rx starting with hopping under manual TDD leaves it: before frame 0, hop view open.
                running.OnUiThread(() => { hopping.ViewModel.RuntimeFrameIndex = -1; plugin.ModularViewManager.CreateOrFocus<HopForm>(); });

                type("do hop rx");
                Assert.Equal(Ports.Rx, hopping.FrameAt(0).Port);
                // Reads counted after the first hop are the baseline, so only reads caused by the
                // second hop are measured.
                int reads = board.Requests.Count(r => r.Key == stateGet);
                type("do hop rx");

                Assert.Equal(Ports.Rx, hopping.FrameAt(1).Port);
                // Frame 0's port is cleared to 0 once the hop releases it.
                Assert.Equal((Ports)0, hopping.FrameAt(0).Port);
                // Exactly one more state read shows the release led to one rewrite of the Rx
                // interface gain.
                Assert.Equal(reads + 1, board.Requests.Count(r => r.Key == stateGet));
            }
            finally
            {
                type("do disconnect");
                // Waits at most 10 seconds for the disconnect before the server is killed and the
                // settings restored.
                SpinWait.SpinUntil(() => ConnectionStatus.Disconnected == connection.ConnectionStatus, TimeSpan.FromSeconds(10));
                connection.KillServer(plugin.SERVER_EXECUTABLE);
                running.OnUiThread(() =>
                {
                    plugin.ModularViewManager.Close<HopForm>();
                    connection.PortNumber = port;
                    hopping.Mode = mode;
                    gain.ControlMode = control;
                    hopping.TableA.FileName = tableA;
                });
                // The StandIn board is disposed only after the app has disconnected from it.
                board.Dispose();
                File.Delete(table);
            }
        }
    }
}
