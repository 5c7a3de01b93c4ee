using DortaTor.EvalClient.Fpga9001;
using DortaTor.TiDiBuilder;
using DortaTor.TiDiBuilder.Timmy;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DortaTor.Adrv9001.TiDi
{
    public class TddHoppingDiagram : TddDiagramBase
    {
        HopAssignment[] HopAssignments;

        /// <param name="snapshot">Show the LO sequences at start of plot. Do not show them as a plot of time</param>
        public TddHoppingDiagram(string timmyExecutable,
            fpga9001_TddConfig_t tddConfig,
            ulong tddClockRate_Hz,
            bool snapshot,
            int numberFramesToPlot,
            int frameLag,
            params HopAssignment[] hopAssignments) : base(timmyExecutable)
        {
            HopAssignments = hopAssignments;
            // Converts clock ticks to microseconds rounded to two decimals: 1e8 * ticks / rate
            // gives hundredths of a microsecond. For example, 1000 ticks at 100 MHz gives "10 us".
            System.Func<long, string> time = (x) => ((double)System.Math.Round(1e8 * x / tddClockRate_Hz) / 100.0).ToString() + " us";

            //---Extract a list of the unique transition times from un-wrapped enable timing diagram
            HashSet<uint> tTransitions = new HashSet<uint>(
                GetEnables(tddConfig)
                    .Select(ii => tddConfig.enables[ii])
                    .SelectMany(enableTiming => new uint[] {
                        enableTiming.primaryAssert,
                        enableTiming.primaryDeassert,
                        enableTiming.secondaryAssert,
                        enableTiming.secondaryDeassert
                }));     //Timings for TDD enable pulses

            /// Initial condition is assert = 0
            tTransitions.Add(0);

            /// Sorted list of unique transition times
            List<uint> tList = tTransitions.ToList();
            tList.Sort();

            /// Get a list of all waves
            List<TddWave> waves = GetWaves(tddConfig, MAGIC_NUMBER_GAP_THRESHOLD);

            /// Keep track of how many transitions
            Dictionary<TddWave, int> nTransitions = new Dictionary<TddWave, int>();
            waves.ForEach(wave => nTransitions[wave] = 0);

            /// List of hopping LO waves.
            var hopWaves = from h in hopAssignments select waves.Find(x => x.TddSelect == h.HopPin);

            /// If not all hopping pins were found in waves...
            if (hopWaves.Where(w => w != null).Count() < hopAssignments.Count()) return;

            /// Keep track of LO sequences for hopping LO channels
            Dictionary<HopAssignment, int> hopSequence = new Dictionary<HopAssignment, int>();
            // Starting at -1 - frameLag makes the index reach 0 on the toggle where the delayed
            // queue first delivers a setup. For frameLag 0, the first toggle moves -1 to 0.
            hopAssignments.ToList().ForEach(ha => hopSequence[ha] = -1 - frameLag);

            /// Determine is waves are transceiver or dma
            Func<TddWave, bool> isTrx = wave => (int)wave.TddSelect < 4;
            Func<TddWave, bool> isDma = wave => (6 <= (int)wave.TddSelect) && ((int)wave.TddSelect <= 9);

            //---Track tranceiver setups
            Dictionary<TddWave, Queue<bool>> isHopping = new Dictionary<TddWave, Queue<bool>>();
            Dictionary<TddWave, bool> isSetup = new Dictionary<TddWave, bool>();


            /// List of trx waves
            var trxWaves = waves.Where(w => isTrx(w));

            /// Track which trx waves are set up at a transition time
            Action<uint> assignSetups = assert =>
            {
                foreach (var wave in trxWaves)
                {
                    if (wave.IsAssert(assert)) isSetup[wave] = true;
                    if (wave.IsDeassert(assert)) isSetup[wave] = false;
                }
            };

            /// Track Tx/Rx setups that are hopping
            isHopping = new Dictionary<TddWave, Queue<bool>>();
            trxWaves.ToList().ForEach(w => isHopping[w] = new Queue<bool>());

            /// Initialize queue with the delay
            do
            {
                trxWaves.ToList().ForEach(w => isHopping[w].Enqueue(false));
            } while (frameLag-- > 0);

            /// Initialize queue with setup
            trxWaves.ToList().ForEach(w => isSetup[w] = false);

            /// Advance the setup queues and LO sequences when a hop pin toggles
            Action<uint> advanceLoSequences = assert =>
            {
                assignSetups(assert);
                foreach (var ha in hopAssignments)
                {
                    var hopWave = hopWaves.ToList().Find(hw => hw.TddSelect == ha.HopPin);
                    if (hopWave.IsAssert(assert) || hopWave.IsDeassert(assert))
                    {
                        foreach (var trx in trxWaves.Where(trx => ha.Assignments.Contains(trx.TddSelect)))
                        {
                            // The setup is enqueued before the oldest entry is dequeued, so the
                            // queue length stays at frameLag + 1 and Peek always has a value. The
                            // flag is then cleared, so each setup is used by only one hop toggle.
                            isHopping[trx].Enqueue(isSetup[trx]);
                            isHopping[trx].Dequeue();
                            isSetup[trx] = false;
                        }
                        // The modulo keeps the index inside LoSequence. A negative index is never
                        // reduced to the range, so it only stays in range while frameLag leaves
                        // enough toggles to climb above -1.
                        hopSequence[ha] = (hopSequence[ha] + 1) % ha.LoSequence.Length;
                    }
                }
            };

            /// "snapshot" starts the plot from the LO sequences of a full frame
            if (snapshot)
            {
                // Two full passes over the transition times bring the setup queues and LO indices
                // to a steady state before plotting, so the first frame does not show the start-up
                // condition.
                foreach (uint a in tList)
                {
                    advanceLoSequences(a);
                }
                foreach (uint a in tList)
                {
                    advanceLoSequences(a);
                }
            }

            Dictionary<TddWave, List<TimmyEvent>> events = new Dictionary<TddWave, List<TimmyEvent>>();
            waves.ForEach(wave => events[wave] = new List<TimmyEvent>());

            /// Marks all the events for this frame
            int nn = 0;										// index of frame number being marked
            // isMarked holds, for each transition time, the waves already marked at that time in
            // this frame, so each wave gets at most one event per transition time.
            Dictionary<uint, HashSet<TddWave>> isMarked = new Dictionary<uint, HashSet<TddWave>>();
            var dmaWaves = waves.Where(w => isDma(w));
            Action<uint> unmarkAll = (a) => { isMarked[a] = new HashSet<TddWave>(); };
            Action<TddWave, uint> mark = (wave, assert) =>
            {
                if (!isMarked[assert].Contains(wave))
                {
                    nTransitions[wave]++;
                    // nn shifts the time label by whole frame periods, so the same in-frame
                    // transition gets increasing absolute times in later frames.
                    events[wave].Add(new TimmyEvent(wave, nTransitions[wave], time(assert + nn * tddConfig.frameTiming.framePeriod), Color.Black));
                    isMarked[assert].Add(wave);
                }
            };

            Action<TddWave, bool> postprocess = (wave, isFrameBoundary) =>
            {
                if (isHopping[wave].Peek())
                {
                    // The LO label is written only on the segment that starts at the owning hop
                    // pin's toggle, or on a wave's first column. Other columns continue the
                    // segment.
                    if (isFrameBoundary || wave.Length == 0)
                    {
                        // The label text is the last underscore-separated part of the wave name.
                        // The same suffix pairs DMA waves with their transceiver wave further
                        // down.
                        string f = wave.name.Split('_').Last();


                        /// "snapshot" means that the data is merely the starting condition of LO sequences...
                        /// ...rather than the LO sequence per time
                        if (!snapshot)
                        {
                            var ha = hopAssignments.ToList().Find(h => h.Assignments.Contains(wave.TddSelect));
                            f = f + " @ " + ha.LoSequence[hopSequence[ha]];
                        }

                        if (wave.name.Contains("TX"))
                             wave.AddData(Level.ColouredText1, f);
                        else wave.AddData(Level.ColouredText2, f);

                    }
                    else
                    {
                        wave.Add(Level.NoChange, "white");
                    }
                }
                else
                {
                    wave.Add(Level.Undefined, "white");
                }
            };

            Action<uint> markDma = assert =>
            {
                foreach (var wave in dmaWaves)
                {
                    if (wave.IsAssert(assert)) { wave.Add(Level.High, "white"); mark(wave, assert); }
                    else if (wave.IsDeassert(assert)) { wave.Add(Level.Low, "white"); mark(wave, assert); }
                    else if (assert == 0) wave.Add(wave.StartsHigh ? Level.High : Level.Low, "white");
                    else wave.Add(Level.NoChange, "white");
                }
            };

            /// Advances a hop wave by one step
            Action<TddWave, uint> advanceHopWave = (hopWave, assert) =>
            {
                if (assert == 0) hopWave.Add(hopWave.StartsHigh ? Level.High : Level.Low, "white");
                else hopWave.Add(Level.NoChange, "white");
            };


            // 1. Assert/deassert for Rx and Tx LO
            // 2. Marks up to the next transition times
            // 3. Re-assert/deassert for Rx and Tx LO...

            for (nn = 0; nn < numberFramesToPlot; nn++)
            {
                // All times are unmarked at the start of each frame, so each frame adds its own
                // events.
                tList.ForEach(a => unmarkAll(a));
                for (int t = 0; t < tList.Count; t++)
                {
                    var tPeek = tList[t];

                    // Advance the setups and LO sequences
                    advanceLoSequences(tPeek);

                    // If the assert/deassert indicates that hopping is changing for a wave...
                    var hopWaveInverse = hopWaves.ToList();

                    // A transition time can toggle several hop pins. Each toggled pin adds its own
                    // column set before the shared column step below.
                    foreach (var hopWave in hopWaveInverse.Where(hw => hw.IsAssert(tPeek) || hw.IsDeassert(tPeek)))
                    {
                        mark(hopWave, tPeek);

                        /// Assign LO sequence to trxWaves
                        var ha = hopAssignments.ToList().Find(h => h.HopPin.Equals(hopWave.TddSelect));
                        foreach (var trx in trxWaves)
                        {
                            postprocess(trx, ha.Assignments.Contains(trx.TddSelect));
                        }

                        /// Markup each segment label
                        foreach (var trx in trxWaves.Where(trx => ha.Assignments.Contains(trx.TddSelect)))
                        {
                            mark(trx, tPeek);
                        }

                        markDma(tPeek);
                        if (hopWave.IsAssert(tPeek)) hopWave.Add(Level.High, "white");
                        if (hopWave.IsDeassert(tPeek)) hopWave.Add(Level.Low, "white");

                        // Advance the other hopping waves
                        foreach (var wave in hopWaves)
                        {
                            if (!wave.Equals(hopWave)) advanceHopWave(wave, tPeek);
                        }
                    }

                    // Every hop wave gets one step at each transition time so its columns stay
                    // aligned with the trx and DMA waves that step here too.
                    hopWaves.ToList().ForEach(wave => advanceHopWave(wave, tPeek));

                    // Sets the data for the other waveforms
                    foreach (var trx in trxWaves)
                    {
                        // At time 0 each transceiver gets its starting label or undefined state.
                        // At other times it just continues.
                        if (tPeek == 0) postprocess(trx, false);
                        else            trx.Add(Level.NoChange, "white");
                    }

                    markDma(tPeek);

                    //Mark up next time point in enable timing diagram
                    if (t + 1 < tList.Count)
                    {
                        uint deltaT = tList[t + 1] - tList[t];
                        // Scales each gap between transitions to extra columns so that a whole
                        // frame gives about 30 columns; e.g. a gap of half the frame period adds
                        // 15 NoChange steps. The integer division drops any remainder, so gaps
                        // shorter than a thirtieth of a frame add none.
                        uint advanceCount = 30*deltaT / tddConfig.frameTiming.framePeriod;
                        for (int k = 0; k < advanceCount; k++)
                        {
                            trxWaves.ToList().ForEach(w => w.Add(Level.NoChange, "white"));
                            dmaWaves.ToList().ForEach(w => w.Add(Level.NoChange, "white"));
                            hopWaves.ToList().ForEach(w => w.Add(Level.NoChange, "white"));
                        }
                    }
                }
            }



            /// Mark up the text for each LO sequence
            Action<TddWave> postHopping = w =>
            {
                foreach (var t in events[w])
                {
                    AddEvent(t);
                }
            };

            HopAssignment[] has = hopAssignments;
            for (int j = 0; j < has.Length; j++)
            {
                var ha = has[j];
                var hopWave = hopWaves.ToList().Find(hw => hw.TddSelect == ha.HopPin);

                postHopping(hopWave);

                foreach (var trx in trxWaves.Where(trx => ha.Assignments.Contains(trx.TddSelect)))
                {
                    foreach (var dma in dmaWaves.Where(dma => dma.name.Contains(trx.name.Split('_').Last())))
                    {
                        postHopping(dma);
                    }

                    postHopping(trx);
                }

                // Hop waves are added in assignment order, each followed by its DMA and
                // transceiver waves, to group them in the diagram.
                Add(hopWave);   //Re-add

                foreach (var trx in trxWaves.Where(trx => ha.Assignments.Contains(trx.TddSelect)))
                {
                    foreach (var dma in dmaWaves.Where(dma => dma.name.Contains(trx.name.Split('_').Last())))
                    {
                        Add(dma);
                    }
                    Add(trx);
                }
            }
        }

        internal override string SignalName(int ii)
        {
            // A pin used as a hop pin is renamed by its 1-based position in HopAssignments. Other
            // pins keep the base name.
            for (int j = 0; j < HopAssignments.Length; j++)
            {
                if ((int)HopAssignments[j].HopPin == ii)
                    return "Hop Pin " + (j + 1).ToString();
            }
            return base.SignalName(ii);
        }
    }
}
