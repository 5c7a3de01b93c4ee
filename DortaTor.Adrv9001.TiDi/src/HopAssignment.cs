using System;
using System.Linq;
using DortaTor.TiDiBuilder;
using DortaTor.TiDiBuilder.Timmy;

using DortaTor.EvalClient.Fpga9001;

namespace DortaTor.Adrv9001.TiDi
{
    /// <summary>
    /// This class represents an assignment of pins on HOP_PINS
    /// </summary>
    public class HopAssignment
    {
        /// <summary>
        /// Holds the HOP pin assignment, whether from a DEC_PA or INC_PA
        /// </summary>
        public fpga9001_TddSelect_e HopPin { get; }

        /// <summary>
        /// Holds the full TX_LO_SEQUENCE, no matter the actual hardware configuration of LOs, from this tx port and all other tx ports
        /// </summary>
        public fpga9001_TddSelect_e[] Assignments { get; }

        /// <summary>
        /// This is just the output of LoListToString(big_number) from each of the ports LO list
        /// </summary>
        public string[] LoSequence { get; }

        /// <summary>
        /// Creates a new HopAssignment object
        /// </summary>
        /// <param name="hopPin">Which pin this assignment is for</param>
        /// <param name="assignments">Collection of strings representing the actual LO_SEQUENCE, no matter the hardware configuration</param>
        /// <param name="loSequence">Sequence of LO names set in the LoListBox for a single TX from LoListToString(big_number), i.e. LoSq1, LoSq2</param>
        public HopAssignment(fpga9001_TddSelect_e hopPin, string[] assignments, string[] loSequence)
        {
            HopPin = hopPin;
            // Picks every enum name containing any given string, so one string can select several
            // pins. The result follows enum declaration order, not input order, and repeated
            // strings add nothing. A null array throws.
            Assignments = (from n in Enum.GetNames(typeof(fpga9001_TddSelect_e)) where (from a in assignments.ToList() where n.Contains(a) select a).Any() select (fpga9001_TddSelect_e)Enum.Parse(typeof(fpga9001_TddSelect_e), n)).ToArray();
            LoSequence = loSequence;
        }
    }
}
