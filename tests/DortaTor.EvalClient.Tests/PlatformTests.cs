/*
 * Checks the zc706sd20 platform that PlatformBuilder creates. Offline, it exposes one
 * Adrv9001BoardCe with its transceiver, its FPGA, five power monitor devices and no customer
 * board. Online, against the shared StandInFixture server, it reads the EEPROM once, and a power
 * monitor read is sent with the right device index.
 */
using System.Linq;
using System.Net;
using DortaTor.EvalClient.Adm1293;
using DortaTor.EvalClient.Adm1293.Device;
using DortaTor.EvalClient.Adrv9001.Board;
using DortaTor.EvalClient.Adrv9001.Device;
using DortaTor.EvalClient.Fpga9001.Device;
using DortaTor.EvalClient.Zc706Sd20.Platform;
using DortaTor.Peitho;
using Xunit;

namespace DortaTor.EvalClient.Tests
{
    public class PlatformTests : IClassFixture<StandInFixture>
    {
        private const string EepromRoute = "raldaren_linux_uio_eeprom_FmcFru_Read";
        private readonly StandInFixture standIn;

        public PlatformTests(StandInFixture standIn)
        {
            this.standIn = standIn;
        }

        [Fact]
        public void OfflinePlatformListsItsBoardAndTheBoardHandsOutItsDevices()
        {
            var builder = EvalClientManager.Instance.PlatformBuilder;
            var platform = builder.CreatePlatform("zc706sd20", new RootExecutionContext(new IPEndPoint(IPAddress.None, 0)));
            try
            {
                Assert.IsType<Zc706Sd20Platform>(platform);
                var board = Assert.IsType<Adrv9001BoardCe>(Assert.Single(platform.Boards));
                // Resolving by the board interface returns the same object that the Boards list
                // holds.
                Assert.Same(board, platform.Resolve<IAdrv9001BoardCe>());
                Assert.IsType<Adrv9001Device>(board.Adrv9001);
                Assert.IsType<Fpga9001Device>(board.Fpga9001);
                // Five power monitors, each told apart by its index on the board.
                Assert.Equal(new uint[] { 0, 1, 2, 3, 4 }, board.Devices.OfType<Adm1293Device>().Select(d => d.DeviceIndex));
                // Vdda1P3 and Adm1293_VDDA_1p3 are two names for the same device object.
                Assert.Same(board.Vdda1P3, board.Adm1293_VDDA_1p3);
                // Offline the platform names no customer board (it would read the EEPROM).
                Assert.Null(((Zc706Sd20Platform)platform).CustomerBoard);
            }
            finally
            {
                builder.Release(platform);
            }
        }

        [Fact]
        public void EepromOfThePlatformIsReadOnceOverTheWire()
        {
            var platform = (Zc706Sd20Platform)EvalClientManager.Instance.PlatformBuilder.CreatePlatform("zc706sd20", new RootExecutionContext(standIn.EndPoint) { Timeout_ms = 5000 });
            // The EEPROM read count is taken after the platform is created, so the expected extra
            // read must come from the property reads below.
            int before = standIn.Routes.Count(r => r == EepromRoute);

            // The stand-in's EEPROM mock leaves the FRU record blank: no part number, no RF band code.
            Assert.Equal("", platform.TransceiverName);
            Assert.Equal("", platform.CustomerBoard.PcbRevGet());
            // With a blank FRU record, the platform reports these limits: 60 MHz for the LO and 6
            // GHz for the carrier.
            Assert.Equal(60000000, platform.MinimumLoFrequency_Hz);
            Assert.Equal(6000000000, platform.MaximumCarrierFrequency_Hz);
            // Four property reads add only one EEPROM request, so the contents are read once and
            // reused.
            Assert.Equal(before + 1, standIn.Routes.Count(r => r == EepromRoute));
        }

        [Fact]
        public void PowerMonitorReadThroughTheBoard()
        {
            var platform = EvalClientManager.Instance.PlatformBuilder.CreatePlatform("zc706sd20", new RootExecutionContext(standIn.EndPoint) { Timeout_ms = 5000 });
            var board = (Adrv9001BoardCe)platform.Boards.Single();
            // Both values start at 1, so the zeros checked below show that the call wrote them.
            uint voltage = 1, current = 1;

            Assert.Equal(0, board.PowerMonitor_Read(adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDDA_1P3, ref voltage, ref current));

            var request = standIn.Server.Requests.Last(r => r.Key == "raldaren_adm1293_Read").Value;
            // The VDDA_1P3 monitor is sent to the server as device index 4.
            Assert.Equal(4, (int)request["deviceIndex"]);
            Assert.Equal(0u, voltage);
            Assert.Equal(0u, current);
        }
    }
}
