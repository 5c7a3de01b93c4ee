/*
 * Exercises the ADRV9001 board's initialization, its table validation and its power monitor setup
 * against an in-process StandIn server. Each case is judged by the routes the server received and
 * the JSON bodies sent to them. Parameters writes a small gain table, an attenuation table and a
 * firmware file, each into its own temporary folder. Every test creates and disposes its own
 * StandIn, so the recorded routes belong to that test's server alone.
 */
using System.Linq;
using DortaTor.EvalClient.Adm1293;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001.Board;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.EvalClient.Fpga9001;
using Xunit;

namespace DortaTor.EvalClient.Board.Tests
{
    public class BoardTests
    {
        private static BoardInitializationParameters Parameters(adrv9001_Init_t init)
        {
            // Each gain row is an index followed by six values matching GainHeader; the indices
            // 187 and 188 rise by exactly one, which the gap check tested further down requires.
            string gain = TestFiles.Write("gain.csv", TestFiles.GainHeader + "\n187,0,0,0,0,0,0\n188,1,0,1,0,0,-2\n");
            // Each attenuation row has the three columns of AttenHeader, with indices 0 and 1.
            string atten = TestFiles.Write("atten.csv", TestFiles.AttenHeader + "\n0,0,1\n1,0,2\n");
            string firmware = TestFiles.Write("firmware.bin", "arm image");
            // The same gain file is passed for all four gain table arguments, and the test below
            // expects four Rx gain table writes.
            return new BoardInitializationParameters(new byte[] { 1, 2, 3 }, firmware, gain, gain, gain, gain, atten, init, new adrv9001_RadioCtrlInit_t(),
                adrv9001_PartNumber_e.ADRV9001_PART_NUMBER_UNKNOWN);
        }

        [Fact]
        public void InitializeRunsEveryPhaseInOrderOverTheWire()
        {
            using (var standIn = new StandIn())
            {
                var init = new adrv9001_Init_t();
                init.tx.txInitChannelMask = 0x4; // Tx1: its attenuation table is written
                // A return of 0 means every phase succeeded; when a step fails, its code is
                // returned instead, as the next test shows.
                Assert.Equal(0, standIn.Board.Initialize(Parameters(init), InitPhase.InitializeEverything));

                // FPGA RESET, then the device's RESET, ANALOG, RESOURCES and RADIO, then the FPGA's JTAG, RESOURCES and RADIO.
                var expected = new[]
                {
                    "raldaren_fpga9001_hal_wrapper_SsiType_Set", "raldaren_adrv9001_HwClose", "raldaren_adrv9001_HwOpen",
                    "raldaren_adrv9001_HwReset", "raldaren_adrv9001_InitAnalog",
                    "raldaren_adrv9001_Stream_Image_Write", "raldaren_adrv9001_arm_Image_Write", "raldaren_adrv9001_arm_Profile_Write",
                    "raldaren_adrv9001_Rx_GainTable_Write", "raldaren_adrv9001_Tx_AttenuationTable_Write", "raldaren_adrv9001_arm_Start",
                    "raldaren_adrv9001_arm_StartStatus_Check", "raldaren_adrv9001_arm_System_Program",
                    "raldaren_fpga9001_gpio_pin_SourceMode_Configure", "raldaren_fpga9001_gpio_OperationMode_Set",
                    "raldaren_fpga9001_Initialize", "raldaren_fpga9001_ssi_Reset",
                };
                // Routes holds every request in arrival order, including requests that are not in
                // the expected list.
                var routes = standIn.Routes;
                // Filtering to the expected names and dropping repeats checks only the order in
                // which each route first appears, so extra calls between steps and the repeated
                // gain table writes do not break the check.
                Assert.Equal(expected, routes.Where(expected.Contains).Distinct());
                // The gain table writes are counted separately because Distinct above collapses
                // the repeats.
                Assert.Equal(4, routes.Count(r => r == "raldaren_adrv9001_Rx_GainTable_Write"));

                // The device's clock divisor reaches the FPGA as the MMCM divisor of the same ratio, and JTAG selects the JTAG mode.
                Assert.Equal(fpga9001_Mmcm_ClockOutput_Divisor_e.FPGA9001_MMCM_CLKDIV_4,
                    standIn.Bodies("raldaren_fpga9001_Initialize").Single()["adrv9001DeviceClockDivisor"].ToObject<fpga9001_Mmcm_ClockOutput_Divisor_e>());
                // The operation mode is read from the last property of the request body rather
                // than by its name.
                Assert.Equal(fpga9001_OperationModes_e.FPGA9001_OPERATION_MODE_JTAG,
                    standIn.Bodies("raldaren_fpga9001_gpio_OperationMode_Set").Single().Properties().Last().Value.ToObject<fpga9001_OperationModes_e>());
            }
        }

        [Fact]
        public void InitializeStopsAtTheFirstFailingStep()
        {
            using (var standIn = new StandIn())
            {
                // From now on, the server answers arm_Start with error code 17.
                standIn.Server.SetError("raldaren_adrv9001_arm_Start", 17);

                // Initialize passes the failing step's code back unchanged.
                Assert.Equal(17, standIn.Board.Initialize(Parameters(new adrv9001_Init_t()), InitPhase.InitializeEverything));

                Assert.Contains("raldaren_adrv9001_arm_Start", standIn.Routes);
                // After arm_Start fails, neither the status check that follows it nor the later
                // FPGA phase is sent.
                Assert.DoesNotContain("raldaren_adrv9001_arm_StartStatus_Check", standIn.Routes);
                Assert.DoesNotContain("raldaren_fpga9001_Initialize", standIn.Routes);
                // Exactly one error reaches the StandIn's RecordingErrorHandler, so no earlier or
                // later step reported an error.
                Assert.Equal(17, standIn.Errors.Errors.Single().ErrorCode);
            }
        }

        [Fact]
        public void MalformedTablesAreRejectedBeforeAnythingIsSent()
        {
            using (var standIn = new StandIn())
            {
                var init = new adrv9001_Init_t();
                // Only the case of one column title differs, so the title check is case sensitive.
                string badTitle = TestFiles.Write("gain.csv", TestFiles.GainHeader.Replace("Digital Gain", "Digital gain") + "\n0,0,0,0,0,0,0\n");
                // Index 10 is followed by 12, which skips 11.
                string gap = TestFiles.Write("gain.csv", TestFiles.GainHeader + "\n10,0,0,0,0,0,0\n12,0,0,0,0,0,0\n");
                // The data row has two values where three columns are needed.
                string attenColumns = TestFiles.Write("atten.csv", TestFiles.AttenHeader + "\n0,0\n");

                // Each bad table is rejected through the return value, and its reason reaches the
                // error handler as a message.
                Assert.Equal((int)ApiServerError.InvalidParameter, standIn.Board.GainTable_Write(init, common_Port_e.RX, common_ChannelNumber_e.CHANNEL_1, badTitle));
                Assert.Equal((int)ApiServerError.InvalidParameter, standIn.Board.GainTable_Write(init, common_Port_e.ORX, common_ChannelNumber_e.CHANNEL_2, gap));
                Assert.Equal((int)ApiServerError.InvalidParameter, standIn.Board.AttenTable_Write(0x3, attenColumns));

                // The messages arrive in call order, one per rejected table.
                Assert.Equal(new[] { "Invalid gain table - unexpected column title(s)", "Invalid gain table - gain indices must monotonically increase by 1", "Invalid atten table - expected 3 columns" },
                    standIn.Errors.Errors.Select(e => e.Message));
                // No table write reached the server, so validation happens before anything is
                // sent.
                Assert.DoesNotContain(standIn.Routes, r => r.Contains("GainTable") || r.Contains("AttenuationTable"));
            }
        }

        [Fact]
        public void PowerMonitorsAreConfiguredOverTheWire()
        {
            using (var standIn = new StandIn())
            {
                Assert.Equal(0, standIn.Board.PowerMonitors_Configure());

                // One call per monitor, in the board's order; the 1.0 V rails sample VIN at 1.2 V full scale, the others at 7.4 V.
                var calls = standIn.Bodies("raldaren_adm1293_Configure");
                // The deviceIndex values run from 0 to 4 in request order, which is one call per
                // monitor.
                Assert.Equal(new uint[] { 0, 1, 2, 3, 4 }, calls.Select(c => (uint)c["deviceIndex"]));
                Assert.Equal(new[] { adm1293_vinSelect_e.ADM1293_VINSELECT_FS_1P2, adm1293_vinSelect_e.ADM1293_VINSELECT_FS_1P2,
                        adm1293_vinSelect_e.ADM1293_VINSELECT_FS_7P4, adm1293_vinSelect_e.ADM1293_VINSELECT_FS_7P4, adm1293_vinSelect_e.ADM1293_VINSELECT_FS_7P4 },
                    calls.Select(c => c["config"]["vin_select"].ToObject<adm1293_vinSelect_e>()).ToArray());
            }
        }
    }
}
