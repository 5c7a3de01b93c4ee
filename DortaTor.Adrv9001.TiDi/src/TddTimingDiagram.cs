/*
 * Renders a TDD frame configuration as a Timmy timing diagram. The constructor collects every
 * assert and deassert time of the enabled signals and walks them in ascending order. At each edge
 * it appends one column to each TddWave, and it adds break columns across long quiet gaps. A frame
 * header wave spanning all those columns is built last, and labelled events mark the edge times.
 * GoesHigh and GoesLow decide whether a wave rises or falls at a given time, and TddWave works out
 * from its timing whether the signal is already high at time zero.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DortaTor.EvalClient.Fpga9001;
using DortaTor.TiDiBuilder;
using DortaTor.TiDiBuilder.Timmy;

namespace DortaTor.Adrv9001.TiDi
{
    public class TddTimingDiagram : TddDiagramBase
    {
        public TddTimingDiagram(string timmyExecutable, fpga9001_TddConfig_t tddConfig, ulong tddClockRate_Hz)
            : base(timmyExecutable)
        {

            // Converts a tick count to a microsecond label: 3840 ticks at 3,840,000 Hz gives
            // 1e6*3840/3840000 = "1000 us". The division is done in double, so fractional results
            // keep their decimals.
            Func<long, string> TimeString = x => ((1000000.0 * x) / tddClockRate_Hz).ToString() + " us";

            // Setup the set of relevant edges - all of the end points, plus time zero
            HashSet<uint> edgeSeconds = new HashSet<uint>(GetEnables(tddConfig).Select(ii => tddConfig.enables[ii]).SelectMany(enableTiming =>
                new uint[] { enableTiming.primaryAssert, enableTiming.primaryDeassert, enableTiming.secondaryAssert, enableTiming.secondaryDeassert }));
            // Time zero is always included so the diagram starts at the frame origin even when no
            // signal changes there, and the HashSet drops times shared by several signals.
            edgeSeconds.Add(0);
            List<uint> edgeList = edgeSeconds.ToList();
            edgeList.Sort();

            // Get the waves
            List<TddWave> waves = GetWaves(tddConfig, MAGIC_NUMBER_PERIOD);

            // Keep track of the number of transitions so far for each wave (used later for determining transition labels)
            Dictionary<TddWave, int> nTransitions = new Dictionary<TddWave,int>();
            waves.ForEach(wave => nTransitions[wave] = 0);

            Func<TddWave, string> getWaveColor = (TddWave wave) =>
            {
                // Reverses the name, drops its last character and matches what remains: "TX1"
                // becomes "XT" (orange), "ORX2" becomes "XRO" (light green) and "RX1" becomes "XR"
                // (light blue). The XRO test must come before XR, because every string starting
                // with "XRO" also starts with "XR".
                string invertedName = string.Concat(wave.name.Reverse()).Substring(1);
                if (invertedName.StartsWith("XT")) return "orange";
                if (invertedName.StartsWith("XRO")) return "lightGreen";
                if (invertedName.StartsWith("XR")) return "lightBlue";
                return "white"; 
            };

            // Determine the max time interval between edges - this is used to determine length of breaks
            uint maxInterval = 0;
            // Largest gap between neighbouring edges: for edges 0, 10, 100, 120 the gaps are 10,
            // 90 and 20, so maxInterval is 90. With only the zero edge the loop does not run and
            // it stays 0.
            for (int ii = 0; ii < (edgeList.Count - 1); ++ii) maxInterval = Math.Max(maxInterval, (edgeList[ii + 1] - edgeList[ii]));

            foreach (TddWave wave in waves)
            {
                // The leading column shows the level before the first edge, and only high levels
                // get the signal's colour.
                if (wave.StartsHigh)
                    wave.Add(Level.HighToHigh, getWaveColor(wave));
                else
                    wave.Add(Level.LowToLow, "white");
            }

            // Start the output data structures
            List<TimmyEvent> timmyEvents = new List<TimmyEvent>();

            // Counts the columns the frame header must span: one per edge plus two per break.
            int frameTransitions = 0;
            for (int ii = 0; ii < edgeList.Count; ii++)
            {
                // Increment event index
                frameTransitions++;

                // Get the current 'time'
                uint elapsedTime = edgeList[ii];
                // This flag suppresses events despite its name. It starts true at time zero, so no
                // event is emitted there. At any other time it is set true after the first event,
                // so each edge time yields at most one labelled event, on the first wave in list
                // order that changes there.
                bool isFirstTransition = (elapsedTime == 0);

                // For each wave, add a transition if necessary
                foreach (TddWave wave in waves)
                {
                    // Determine if any transitions occur at this specific time
                    bool goesHigh = GoesHigh(wave.TddTiming, elapsedTime);
                    bool goesLow = GoesLow(wave.TddTiming, elapsedTime);

                    // Add the transitions if necessary to the wave
                    if (goesHigh)
                        wave.Add(Level.HighToHigh, getWaveColor(wave));
                    else if (goesLow)
                        wave.Add(Level.LowToLow, "white");
                    else
                        wave.Add(Level.DashAll, "white");

                    // Add event in output, if we can transition and this isn't the time zero edge
                    if (goesHigh || goesLow)
                    {
                        // The counter advances even at time zero, where no event is written, so
                        // later event indices still match the wave's position along its row.
                        nTransitions[wave] = nTransitions[wave] + 1;
                        if (!isFirstTransition)
                        {
                            timmyEvents.Add(new TimmyEvent(wave, nTransitions[wave], TimeString(elapsedTime), Color.Black));
                            isFirstTransition = true;
                        }
                    }
                }

                bool addBreak = false;
                if (ii < (edgeList.Count - 1))
                {
                    // A gap counts as long when it exceeds the threshold multiple of the largest
                    // gap. For the last edge, the distance to the end of the frame period is
                    // tested instead.
                    if (((MAGIC_NUMBER_GAP_THRESHOLD*maxInterval) < (edgeList[ii + 1] - edgeList[ii])))
                        addBreak = true;
                }
                else
                {
                    if (((MAGIC_NUMBER_GAP_THRESHOLD*maxInterval) < (tddConfig.frameTiming.framePeriod - edgeList[ii])))
                        addBreak = true;
                }
                if (addBreak)
                {
                    // Break and dash take two columns, so the header span grows by two.
                    frameTransitions++;
                    frameTransitions++;
                    foreach (TddWave wave in waves)
                    {
                        wave.Add(Level.BreakAll, "white");
                        wave.Add(Level.DashAll, "white");
                    }
                }
            }

            // Add the first edge, if it's not already handled
            foreach (TddWave wave in waves)
            {
                // Repeats the time-zero state as a closing column, so each row ends the way the
                // next frame begins. Unlike the opening columns, high levels here are drawn white.
                if (GoesHigh(wave.TddTiming, 0))
                    wave.Add(Level.HighToHigh, "white");
                else if (GoesLow(wave.TddTiming, 0))
                    wave.Add(Level.LowToLow, "white");
                else
                    wave.Add(Level.DashAll, "white");
            }

            // Setup the timing header
            var frameWave = new TimmyWave("frame", "Frame", MAGIC_NUMBER_PERIOD, 0);
            frameWave.Add(Level.Digital, "white");
            // The middle header segment spans frameTransitions columns. Events 1 and 2 label the
            // frame start and the end of the frame period.
            frameWave.Add(Level.Digital, frameTransitions);
            frameWave.Add(Level.Digital, "white");
            AddEvent(frameWave, 1, "0 us");
            // The wave events that follow are added with stride three. For five events kk runs 0
            // and 3 (up to 3*ceil(5/3)=6), giving the order 0, 3, 1, 4, 2, and indices past the
            // end are skipped.
            AddEvent(frameWave, 2, TimeString(tddConfig.frameTiming.framePeriod));

            // Need to add the events so they are grouped by transition [needed for Timmy]
            for (int jj = 0; jj < 3; jj++)
                for (int kk = 0; kk < 3 * Math.Ceiling(timmyEvents.Count / 3.0); kk += 3)
                    if ((kk + jj) < timmyEvents.Count) AddEvent(timmyEvents[kk + jj]);

            // Add the waves - timing header needs to be added last [needed for Timmy]
            waves.ForEach(wave => Add(wave));
            Add(frameWave);
        }

        public bool GoesHigh(fpga9001_TddEnableTiming_t timing, uint assert)
        {
            bool ret = false;
            // A rise is reported at the primary assert time, or at the secondary assert time when
            // the secondary pair differs, because equal secondary times mean there is no secondary
            // pulse. GoesHigh and GoesLow can both hold for one time, and the constructor then
            // draws the rise.
            if (timing.primaryAssert == assert || (timing.secondaryAssert == assert && (!(timing.secondaryDeassert == assert))))
                ret = true;
            return ret;
        }

        public bool GoesLow(fpga9001_TddEnableTiming_t timing, uint assert)
        {
            bool ret = false;
            if (timing.primaryDeassert == assert || (timing.secondaryDeassert == assert && (!(timing.secondaryAssert == assert))))
                ret = true;
            return ret;
        }
    }

    public class TddWave : TimmyWave
    {
        public fpga9001_TddSelect_e TddSelect { get; }

        public fpga9001_TddEnableTiming_t TddTiming { get; }

        public bool StartsHigh { get; }

        public TddWave(fpga9001_TddSelect_e tddSelect, fpga9001_TddEnableTiming_t timing, string name, string displayName, double period, double phase)
            : base(name, displayName, period, phase)
        {
            TddSelect = tddSelect;

            TddTiming = timing;

            // StartsHigh is decided by the earliest edge: if it is a deassert, the signal must
            // already be high at time zero. For example, assert 50 and deassert 10 give a minimum
            // of 10, which is not an assert, so StartsHigh is true. When an assert ties the
            // minimum, the wave starts low.
            uint minSeconds = Math.Min(timing.primaryAssert, timing.primaryDeassert);
            if (HasSecondaryAssert())
                minSeconds = Math.Min(minSeconds, Math.Min(timing.secondaryAssert, timing.secondaryDeassert));
        
            StartsHigh = !((minSeconds == timing.primaryAssert) || (HasSecondaryAssert() && minSeconds == timing.secondaryAssert));
        }

        public bool HasSecondaryAssert()
        {
            // Equal secondary assert and deassert times mark an unused secondary pulse.
            return !(TddTiming.secondaryDeassert == TddTiming.secondaryAssert);
        }

        public bool IsAssert(uint assert)
        {
            bool ret = false;
            // Secondary times count only when a secondary pulse exists, the same rule GoesHigh and
            // GoesLow apply.
            if (TddTiming.primaryAssert == assert || (TddTiming.secondaryAssert == assert && HasSecondaryAssert()))
                ret = true;
            return ret;
        }

        public bool IsDeassert(uint assert)
        {
            bool ret = false;
            if (TddTiming.primaryDeassert == assert || (TddTiming.secondaryDeassert == assert && HasSecondaryAssert()))
                ret = true;
            return ret;
        }
    }
}
