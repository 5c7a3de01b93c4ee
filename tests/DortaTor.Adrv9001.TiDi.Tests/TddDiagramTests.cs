/*
 * Builds Tcl scripts for timing, framing and hopping diagrams from one TDD configuration and
 * checks their wave, event and cell lines as text. Config sets up a 1000-tick frame repeated 4
 * times with Rx1 and Tx1 enabled. With the 1 MHz clock argument, one tick prints as 1 us. Each
 * test trims the lines and filters them by prefix, so the assertions depend on the exact spacing
 * and token order within a line.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using DortaTor.Adrv9001.TiDi;
using DortaTor.EvalClient.Fpga9001;
using DortaTor.TiDiBuilder.Timmy;
using Xunit;

namespace DortaTor.Adrv9001.TiDi.Tests
{
    public class TddDiagramTests
    {
        // Rx1 on for ticks 100..600, Tx1 on for 700..900, in a frame of 1000 ticks at 1 MHz.
        static fpga9001_TddConfig_t Config()
        {
            var config = new fpga9001_TddConfig_t();
            config.frameTiming.framePeriod = 1000;
            config.frameTiming.numberFrames = 4;
            var rx = config.enables[(int)fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX1];
            rx.enable = true; rx.primaryAssert = 100; rx.primaryDeassert = 600;
            rx.primaryFrameAssert = 1; rx.primaryFrameDeassert = 3;
            var tx = config.enables[(int)fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX1];
            tx.enable = true; tx.primaryAssert = 700; tx.primaryDeassert = 900;
            tx.primaryFrameAssert = 2; tx.primaryFrameDeassert = 2;
            return config;
        }

        [Fact]
        public void TimingDiagram_WritesEnabledWavesFrameLastAndEdgeTimes()
        {
            // Enabled waves appear in select order, with the frame wave added after them. The
            // frame event sits at 1000 ticks, printed as 1000 us.
            var tcl = new TddTimingDiagram("timmy.exe", Config(), 1000000UL).ToTcl();
            var waves = tcl.Split('\n').Where(l => l.StartsWith("wave ")).Select(l => l.Trim()).ToArray();

            Assert.Equal(new[]
            {
                "wave {FPGA9001_TDDSELECT_RX1} {RX1} 0.2 0",
                "wave {FPGA9001_TDDSELECT_TX1} {TX1} 0.2 0",
                "wave {frame} {Frame} 0.2 0",
            }, waves);
            Assert.Contains("event {frame} 2 {1000 us} #000000", tcl);
            foreach (var t in new[] { "100 us", "600 us", "700 us", "900 us" })
                Assert.Contains("{" + t + "}", tcl);
            // Tx is filled orange when it goes high.
            Assert.Contains("cell {FPGA9001_TDDSELECT_TX1} HighToHigh {orange}", tcl);
        }

        [Fact]
        public void FramingDiagram_HighFromAssertFrameUntilDeassertFrame_SameFrameStaysLow()
        {
            var diagram = new TddFramingDiagram("timmy.exe", Config(), 1000000UL);
            var lines = diagram.ToTcl().Split('\n').Select(l => l.Trim()).ToArray();
            // Cells takes the third space-separated token of each cell line for the named wave,
            // giving one state per frame.
            string[] Cells(string wave) => lines.Where(l => l.StartsWith("cell {" + wave + "}")).Select(l => l.Split(' ')[2]).ToArray();

            // Rx1 asserts in frame 1 and deasserts in frame 3, so of frames 0 to 3 only frames 1
            // and 2 are high. Tx1 asserts and deasserts in the same frame 2 and is drawn low in
            // every frame.
            Assert.Equal(new[] { "L", "H", "H", "L" }, Cells("FPGA9001_TDDSELECT_RX1"));
            Assert.Equal(new[] { "L", "L", "L", "L" }, Cells("FPGA9001_TDDSELECT_TX1"));
        }

        [Fact]
        public void HoppingDiagram_LabelsTxOnlyAtHopsWhileItIsSetUp()
        {
            // Tx1 on for 100..800, hop pin (select 17) toggling at 50 and 700, LOs "1 Hz", "2 Hz".
            var config = Config();
            config.enables[(int)fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX1].enable = false;
            config.enables[(int)fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX1].primaryDeassert = 800;
            var hop = config.enables[17];
            hop.enable = true; hop.primaryAssert = 50; hop.primaryDeassert = 700;
            var assignment = new HopAssignment((fpga9001_TddSelect_e)17, new[] { "TX1" }, new[] { "1 Hz", "2 Hz" });

            // The kept cells are Tx1's non-NoChange cells, cut to the text after the wave name.
            // The expected sequence puts Undefined cells between two "TX1 @ 2 Hz" labels, so only
            // the second of the two LO names appears on Tx1.
            var lines = new TddHoppingDiagram("timmy.exe", config, 1000000UL, false, 2, 0, assignment).ToTcl().Split('\n').Select(l => l.Trim()).ToArray();
            var tx = lines.Where(l => l.StartsWith("cell {FPGA9001_TDDSELECT_TX1}") && !l.Contains("NoChange")).Select(l => l.Substring(l.IndexOf('}') + 2)).ToArray();

            // Select 17 is drawn under its general-purpose enum name with the label Hop Pin 1.
            Assert.Contains("wave {FPGA9001_TDDSELECT_GENERAL_PURPOSE_6} {Hop Pin 1} 0.1 0", lines);
            Assert.Equal(new[] { "Undefined {white} {} 1", "Undefined {white} {} 1", "ColouredText1 {white} {TX1 @ 2 Hz} 1", "Undefined {white} {} 1", "ColouredText1 {white} {TX1 @ 2 Hz} 1" }, tx);
        }
    }
}
