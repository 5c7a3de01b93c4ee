/*
 * Checks through the shared host that the plug-in loads with its default session at the loopback
 * address and shows its configuration and main tabs. It then checks that an offline connect
 * completes and that programming calibrates Rx1 and leaves a built profile.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using DortaTor.Argo.Models;
using Navassa.Periplous.StateMachine;
using Xunit;

namespace Navassa.Periplous.Tests
{
    [Collection("Argo")]
    public class PeriplousJobTests
    {
        private readonly RunningArgo running;

        public PeriplousJobTests(RunningArgo _running)
        {
            running = _running;
        }

        [Fact]
        public void ArgoLoadsThePluginWithItsDefaultSessionAndShowsItsTabs()
        {
            // If loading failed, the host's log file is the failure message.
            Assert.True(running.Argo.LoadedPluginIfAny != null, System.IO.File.ReadAllText(running.Argo.Log.FileName));
            var plugin = Assert.IsType<NavassaPeriplous>(running.Argo.LoadedPluginIfAny);
            Assert.Equal("127.0.0.1", plugin.ConnectionModel.IpAddress);

            // Tab texts are read on the UI thread, which owns the controls, and trimmed before
            // comparing.
            string[] leftTabs = running.OnUiThread(() => running.Argo.MainWindow.ConfigurationTabControl.TabPages.Cast<TabPage>().Select(p => p.Text.Trim()).ToArray());
            string[] mainTabs = running.OnUiThread(() => running.Argo.MainWindow.MainTabs.TabPages.Cast<TabPage>().Select(p => p.Text.Trim()).ToArray());
            Assert.Contains("Device Configuration", leftTabs);
            Assert.Contains("Clocks", leftTabs);
            Assert.Contains("GPIO", mainTabs);
            Assert.Contains("Auxiliary", mainTabs);
        }

        [Fact]
        public void OfflineConnectReachesConnectedAndProgramCalibratesTheDevice()
        {
            var connection = running.Argo.LoadedPluginIfAny.ConnectionModel;
            // Offline is set before connecting, so no board is needed.
            running.OnUiThread(() => connection.Offline = true);

            Assert.True(running.Connect(), connection.ConnectionStatus + running.ConsoleOutput);

            // Programming builds the profile from the configuration, initializes the board with it
            // and runs the initial calibrations: the enabled ports end CALIBRATED, the connection
            // at ProgrammedSuccessfully (ProgramFailed otherwise).
            var rx1 = ((NavassaPeriplous)running.Argo.LoadedPluginIfAny).DeviceModel.Channel1.RxPort;
            running.TypeConsoleLine("do program");
            // The status and the console output become the message if programming does not finish
            // within 30 seconds.
            Assert.True(SpinWait.SpinUntil(() => ChannelState.CALIBRATED == rx1.ViewModel.RadioState && connection.IsProgrammed, TimeSpan.FromSeconds(30)), connection.ConnectionStatus + running.ConsoleOutput);
            // Checked after the wait, the status must be exactly ProgrammedSuccessfully.
            Assert.Equal(ConnectionStatus.ProgrammedSuccessfully, connection.ConnectionStatus);
            Assert.NotNull(((NavassaPeriplous)running.Argo.LoadedPluginIfAny).ProfileBuilder.Profile);
        }
    }
}
