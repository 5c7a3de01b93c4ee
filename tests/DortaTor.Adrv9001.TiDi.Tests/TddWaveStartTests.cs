/*
 * Checks that an enable whose deassert falls at tick 0 is treated as high across the frame wrap.
 * With Tx1 asserting at 600 in a 1000-tick frame, the first Tx1 cell of the timing diagram must
 * already be HighToHigh rather than starting low.
 */
using System.Linq;
using DortaTor.Adrv9001.TiDi;
using DortaTor.EvalClient.Fpga9001;
using Xunit;

namespace DortaTor.Adrv9001.TiDi.Tests
{
    public class TddWaveStartTests
    {
        [Fact]
        public void WaveDeassertedAtFrameStartIsDrawnHighAcrossTheWrap()
        {
            // Tx1 on from 600 to the end of the frame; the unused secondary window is 0..0.
            var config = new fpga9001_TddConfig_t();
            config.frameTiming.framePeriod = 1000;
            config.frameTiming.numberFrames = 1;
            var tx = config.enables[(int)fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX1];
            tx.enable = true; tx.primaryAssert = 600; tx.primaryDeassert = 0;

            var cells = new TddTimingDiagram("timmy.exe", config, 1000000UL).ToTcl().Split('\n').Select(l => l.Trim())
                .Where(l => l.StartsWith("cell {FPGA9001_TDDSELECT_TX1}")).Select(l => l.Split(' ')[2]).ToArray();

            Assert.Equal("HighToHigh", cells.First());
        }
    }
}
