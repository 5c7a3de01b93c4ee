/*
 * Records the Tx wideband interpolation stage settings: five interpolate-by-2 enables and one
 * low-pass filter enable, each a byte named after the bit field it feeds. Equality is by value
 * over all six bytes, reached through Equals or the == and != operators, and hashing is delegated
 * to Hashing.Hash.
 */
using System;
using System.ComponentModel;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    public class adrv9001_TxWbIntTop_t : IEquatable<adrv9001_TxWbIntTop_t>
    {
        /// <summary>
        /// Stored as a raw byte, so Equals treats 1 and 2 as different settings even though both
        /// are nonzero.
        /// </summary>
        [Description("Tx Interpolator2 Wideband Top block 30. Bit field tx_dp_int2_30_en ")]
        public byte txInterpBy2Blk30En;

        [Description("Tx Interpolator2 Wideband Top block 28. Bit field tx_dp_int2_28_en ")]
        public byte txInterpBy2Blk28En;

        [Description("Tx Interpolator2 Wideband Top block 26. Bit field tx_dp_int2_26_en ")]
        public byte txInterpBy2Blk26En;

        [Description("Tx Interpolator2 Wideband Top block 24. Bit field tx_dp_int2_24_en ")]
        public byte txInterpBy2Blk24En;

        [Description("Tx Interpolator2 Wideband Top block 22. Bit field tx_dp_int2_22_en ")]
        public byte txInterpBy2Blk22En;

        [Description("Tx Wideband LPF Wideband Top block 22.1. Bit field tx_dp_int2_22_1_en ")]
        public byte txWbLpfBlk22p1En;

		/// <summary>
		/// All six enables start at zero.
		/// </summary>
		public adrv9001_TxWbIntTop_t()
		{
		}

		/// <summary>
		/// Values are stored in parameter order without range checks.
		/// </summary>
		public adrv9001_TxWbIntTop_t(byte txInterpBy2Blk30En, byte txInterpBy2Blk28En, byte txInterpBy2Blk26En, byte txInterpBy2Blk24En, byte txInterpBy2Blk22En, byte txWbLpfBlk22p1En)
		{
			this.txInterpBy2Blk30En = txInterpBy2Blk30En;
			this.txInterpBy2Blk28En = txInterpBy2Blk28En;
			this.txInterpBy2Blk26En = txInterpBy2Blk26En;
			this.txInterpBy2Blk24En = txInterpBy2Blk24En;
			this.txInterpBy2Blk22En = txInterpBy2Blk22En;
			this.txWbLpfBlk22p1En = txWbLpfBlk22p1En;
		}

        public override bool Equals(Object obj) => Equals(obj as adrv9001_TxWbIntTop_t);

        public bool Equals(adrv9001_TxWbIntTop_t other)
        {
            if (other is null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // Exact runtime type match required, so a derived instance never equals a base one.
            if (GetType() != other.GetType())
                return false;

            // Stops at the first differing byte.
            return this.txInterpBy2Blk30En == other.txInterpBy2Blk30En && this.txInterpBy2Blk28En == other.txInterpBy2Blk28En && this.txInterpBy2Blk26En == other.txInterpBy2Blk26En && this.txInterpBy2Blk24En == other.txInterpBy2Blk24En && this.txInterpBy2Blk22En == other.txInterpBy2Blk22En && this.txWbLpfBlk22p1En == other.txWbLpfBlk22p1En;
        }

        public static bool operator ==(adrv9001_TxWbIntTop_t lhs, adrv9001_TxWbIntTop_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                    return true;

                return false;
            }

            // lhs is non-null here; Equals returns false when rhs is null, so an instance never
            // equals null.
            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_TxWbIntTop_t lhs, adrv9001_TxWbIntTop_t rhs) => !(lhs == rhs);

        /// <summary>
        /// Agreement with Equals rests on Hashing.Hash.
        /// </summary>
        public override int GetHashCode() => Hashing.Hash(this);
    }
}
