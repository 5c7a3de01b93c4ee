using System;
using System.Linq;
using System.Threading;

using DortaTor.Argo.Models;
using DortaTor.EvalClient.Fpga9001;
using Navassa.Periplous.StateMachine;
using Xunit;

namespace Navassa.Periplous.Tests
{
    /// <summary>
    /// Transmit started and stopped with manual TDD, online against a board stand-in in this process
    /// (as in RadioStateAndTransmitTests); Tx1's enable mode is SPI.
    /// </summary>
    [Collection("Argo")]
    public class ManualTddStopTests
    {
        private readonly RunningArgo running;
        private NavassaPeriplous plugin => (NavassaPeriplous)running.Argo.LoadedPluginIfAny;

        public ManualTddStopTests(RunningArgo _running)
        {
            running = _running;
        }

        private void type(string line)
        {
            running.TypeConsoleLine(line);
            running.OnUiThread(() => { });
        }

        [Fact]
        public void StopLowersTheDmaEnableThatStartRaised()
        {
            var connection = plugin.ConnectionModel;
            var tx1 = plugin.DeviceModel.Channel1.TxPort;
            var board = RunningArgo.StandIn();
            uint oldPort = connection.PortNumber;
            bool offline = connection.Offline;
            board.Start();
            type("do disconnect");
            running.OnUiThread(() => { connection.Offline = false; connection.PortNumber = (uint)board.Port; });
            try
            {
                Assert.True(running.Connect(), running.ConsoleOutput);
                type("do program");
                Assert.True(SpinWait.SpinUntil(() => ChannelState.CALIBRATED == tx1.ViewModel.RadioState && connection.IsProgrammed, TimeSpan.FromSeconds(60)), running.ConsoleOutput);
                Assert.False(plugin.DeviceModel.AutomatedTddEnable);
                Assert.Equal(DortaTor.EvalClient.Adrv9001.adrv9001_ChannelEnableMode_e.ADRV9001_SPI_MODE, tx1.ChannelModel.ChannelEnableMode);
                type("do start transmit");
                type("do stop transmit");

                // Tx1's DMA enable: raised by start, lowered by stop.
                var dma = board.Requests.Where(r => r.Key.EndsWith("Tdd_Enable_Set") && (int)tx1.DMA == (int)r.Value["tddSelect"]).Select(r => (fpga9001_TddMode_e)(int)r.Value["mode"]);
                Assert.Equal(new[] { fpga9001_TddMode_e.FPGA9001_TDD_ENABLE_HIGH, fpga9001_TddMode_e.FPGA9001_TDD_ENABLE_LOW }, dma.ToArray());
            }
            finally
            {
                type("do reset");
                type("do disconnect");
                SpinWait.SpinUntil(() => ConnectionStatus.Disconnected == connection.ConnectionStatus, TimeSpan.FromSeconds(10));
                connection.KillServer(plugin.SERVER_EXECUTABLE);
                running.OnUiThread(() => { connection.PortNumber = oldPort; connection.Offline = offline; });
                board.Dispose();
            }
        }
    }
}
