using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TiDiBuilder;
using DortaTor.TiDiBuilder.Timmy;

using DortaTor.EvalClient.Fpga9001;


namespace DortaTor.Adrv9001.TiDi
{
    /// <summary>
    /// This class just makes sure there is some commonality in the TDD timing diagrams, i.e. RX ENABLE, ORX DATA, etc. and passes along
    /// the timmy executable
    /// </summary>
    public abstract class TddDiagramBase : TimmyTimingDiagram
    {
        /// <summary>
        /// Maximum number of blocks (XXX rectangles) to display in a timing diagram
        /// </summary>
        public const int MAGIC_NUMBER_MAX_BLOCKS = 40;

        /// <summary>
        /// Threshold in seconds to not actually draw TX_START, TX_STOP, TX_LO_SELECT segments
        /// </summary>
        public const double MAGIC_NUMBER_GAP_THRESHOLD = 0.1;

        /// <summary>
        /// How long the frame signals are, i.e. TX_START and TX_END
        /// </summary>
        public const double MAGIC_NUMBER_PERIOD = 0.2;

        /// <summary>
        /// Constructor to pass along to TimmyTimingDiagram
        /// </summary>
        /// <param name="timmyExecutable"></param>
        public TddDiagramBase(string timmyExecutable)
            : base(timmyExecutable)
        {

        }

        /// <summary>
        /// Returns the indices of the enable timings that are enabled
        /// </summary>
        /// <param name="tddConfig"></param>
        /// <returns></returns>
        internal IEnumerable<int> GetEnables(fpga9001_TddConfig_t tddConfig)
        {
            // Indices are kept because GetWaves casts each one straight to fpga9001_TddSelect_e.
            // They come out in ascending order.
            return Enumerable.Range(0, tddConfig.enables.Length).Where(ii => tddConfig.enables[ii].enable);
        }

        /// <summary>
        /// This just translates the name of a pin to something a bit more familiar
        /// </summary>
        /// <param name="ii"></param>
        /// <returns></returns>
        virtual internal string SignalName(int ii) { return ((fpga9001_TddSelect_e)ii).ToString().Replace("FPGA9001_TDDSELECT_", "").Replace("_", " "); }      
        
        /// <summary>
        /// Builds one wave per enabled entry, passing the given period and a zero offset. The label
        /// comes from SignalName, so a subclass override renames the labels.
        /// </summary>
        internal List<TddWave> GetWaves(fpga9001_TddConfig_t tddConfig, double period)
        {
            var result = GetEnables(tddConfig).Select(ii => 
            {
                var name = (fpga9001_TddSelect_e)ii;
                var timing = tddConfig.enables[ii];
                return new TddWave(name, timing, name.ToString(), SignalName(ii), period, 0d);
            }).ToList();
            // Comparing reversed names orders by the end of the name first. Signals sharing a
            // suffix end up adjacent, e.g. "AB" and "CB" become "BA" and "BC".
            result.Sort( (x, y) => Reverse(x.name).CompareTo(Reverse(y.name)) );
            return result;
        }

        static string Reverse(string str)
        {
            char[] charArray = str.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }
    }
}
