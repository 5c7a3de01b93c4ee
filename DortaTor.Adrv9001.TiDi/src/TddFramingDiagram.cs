/*
 * Draws one wave per enabled TDD signal showing which frames it is asserted in: GetWaves supplies
 * the waves, each frame index updates a tracked level, and each finished wave is added to the
 * diagram.
 */
using System;

using DortaTor.TiDiBuilder;
using DortaTor.EvalClient.Fpga9001;


namespace DortaTor.Adrv9001.TiDi
{
    /// <summary>
    /// This just plots when the frame signals should assert and deassert.
    /// </summary>
    public class TddFramingDiagram: TddDiagramBase
    {
        /// <summary>
        /// Just creates the timing diagram
        /// </summary>
        public TddFramingDiagram(string timmyExecutable, fpga9001_TddConfig_t tddConfig, UInt64 tddClockRate_Hz)
            : base(timmyExecutable)
        {
            var waves = GetWaves(tddConfig, MAGIC_NUMBER_PERIOD);
            foreach (var wave in waves)
            {
                // The level starts low and carries over between frames until an assert or deassert
                // frame changes it.
                Level lastLevel = Level.L;
                for (int ii = 0; ii < (long)tddConfig.frameTiming.numberFrames; ii++)
                {
                    if (ii == (long)wave.TddTiming.primaryFrameAssert || ii == (long)wave.TddTiming.secondaryFrameAssert)
                        lastLevel = Level.H;
                    // Checked after assert, so a frame matching both ends low; with assert 2 and
                    // deassert 5, frames 2–4 are high.
                    if (ii == (long)wave.TddTiming.primaryFrameDeassert || ii == (long)wave.TddTiming.secondaryFrameDeassert)
                        lastLevel = Level.L;

                    // Low frames are drawn blank, and high frames are labelled with their frame
                    // index.
                    if (Level.L == lastLevel)
                        wave.Add(lastLevel, "white");
                    else
                        wave.AddData(lastLevel, ii.ToString());
                }

                Add(wave);
            }
        }
    }
}
