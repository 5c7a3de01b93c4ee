/*
 * Types connect, an ORx signal-type change and program in quick succession while offline. It then
 * waits for the connection to report programmed with the Rx, Tx and ORx ports of channel 1
 * calibrated. A subscriber on the connection model notes, at each change to programmed, whether
 * the ports were already calibrated. The count of echoed resets shows that the reset which ends
 * connecting has run. The finally block resets the chip, disables the ORx signal and disconnects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.StateMachine;
using Xunit;

namespace Navassa.Periplous.Tests
{
    [Collection("Argo")]
    public class ConnectThenProgramTests
    {
        private readonly RunningArgo running;

        public ConnectThenProgramTests(RunningArgo _running)
        {
            running = _running;
        }

        /// <summary>
        /// Connecting ends in a chip reset on its own thread; "do program" typed before that waits
        /// for it, and Programmed is said only once the ports show CALIBRATED.
        /// </summary>
        [Fact]
        public void ProgramTypedRightAfterConnectIsProgrammedWithRx1Tx1AndORx1CalibratedAfterTheConnectsReset()
        {
            var plugin = (NavassaPeriplous)running.Argo.LoadedPluginIfAny;
            var connection = plugin.ConnectionModel;
            var ports = new PortModel[] { plugin.DeviceModel.Channel1.RxPort, plugin.DeviceModel.Channel1.TxPort, plugin.DeviceModel.Channel1.ORxPort };
            if (connection.IsConnected)
                running.TypeConsoleLine("do disconnect");
            running.TypeConsoleLine("set Offline True");
            // The check runs at the moment the status changes, so a Programmed reported before
            // calibration is recorded as false.
            var said = new WhenProgrammed(() => ports.All(port => ChannelState.CALIBRATED == port.ViewModel.RadioState));
            connection.AddSubscriber(said);
            // Resets echoed so far; the wait below needs at least one more, which comes from the
            // connect.
            int resets = running.Echoes("do reset");
            foreach (var line in new[] { "do connect", "set ORx1.SignalType IQ16", "do program" })
                running.TypeConsoleLine(line);
            try
            {
                Assert.True(SpinWait.SpinUntil(() => running.Echoes("do reset") > resets && ConnectionStatus.ProgrammedSuccessfully == connection.ConnectionStatus
                    && said.Calibrated.Any() && ports.All(port => ChannelState.CALIBRATED == port.ViewModel.RadioState), TimeSpan.FromSeconds(30)), connection.ConnectionStatus + running.ConsoleOutput);
                // Any change to Programmed seen before calibration fails the test, even if the
                // ports calibrated later.
                Assert.DoesNotContain(false, said.Calibrated);
            }
            finally
            {
                connection.RemoveSubscriber(said);
                running.TypeConsoleLine("do reset");
                running.TypeConsoleLine("set ORx1.SignalType Disabled");
                running.TypeConsoleLine("do disconnect");
            }
        }

        /// <summary>Whether the ports showed CALIBRATED each time the connection turned Programmed.</summary>
        private class WhenProgrammed : IModelSubscriber<ConnectionModel>
        {
            private readonly Func<bool> calibrated;
            public List<bool> Calibrated { get; } = new List<bool>();

            public WhenProgrammed(Func<bool> _calibrated) => calibrated = _calibrated;

            public void NotifyPropertyChanged(ConnectionModel model, string propertyName)
            {
                // Only status changes that land on ProgrammedSuccessfully are sampled; other
                // property changes are ignored.
                if (ConnectionModel.CONNECTION_STATUS == propertyName && ConnectionStatus.ProgrammedSuccessfully == model.ConnectionStatus)
                    Calibrated.Add(calibrated());
            }
        }
    }
}
