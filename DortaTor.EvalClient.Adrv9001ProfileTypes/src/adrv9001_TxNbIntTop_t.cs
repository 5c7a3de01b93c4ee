/*
 * Holds the Tx narrowband interpolation chain settings: seven interpolator enables, a TSCIC block
 * enable and that block's division factor, all stored as bytes named after the bit fields they
 * feed. Two instances are equal only when all nine bytes match. The == and != operators settle
 * null cases first and otherwise defer to Equals, and hashing is delegated to Hashing.Hash.
 */
using System;
using System.ComponentModel;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    public class adrv9001_TxNbIntTop_t : IEquatable<adrv9001_TxNbIntTop_t>
    {
        /// <summary>
        /// Enable values are compared as raw bytes, so 1 and 2 count as different settings.
        /// </summary>
        [Description("Tx Interpolator2 Narrowband Top block 20. Bit field tx_dp_int2_20_en ")]
        public byte txInterpBy2Blk20En;

        [Description("Tx Interpolator3 Narrowband Top block 18. Bit field tx_dp_int2_18_en ")]
        public byte txInterpBy2Blk18En;

        [Description("Tx Interpolator2 Narrowband Top block 16. Bit field tx_dp_int2_16_en ")]
        public byte txInterpBy2Blk16En;

        [Description("Tx Interpolator2 Narrowband Top block 14. Bit field tx_dp_int2_14_en ")]
        public byte txInterpBy2Blk14En;

        [Description("Tx Interpolator2 Narrowband Top block 12. Bit field tx_dp_int2_12_en ")]
        public byte txInterpBy2Blk12En;

        [Description("Tx Interpolator3 Narrowband Top block 10. Bit field tx_dp_int3_10_en ")]
        public byte txInterpBy3Blk10En;

        [Description("Tx Interpolator2 Narrowband Top block 8. Bit field tx_dp_int2_8_en ")]
        public byte txInterpBy2Blk8En;

        [Description("Tx TSCIC Narrowband Top block 32. Bit field tx_dp_tscic_32_en ")]
        public byte txScicBlk32En;

        /// <summary>
        /// Unlike the other bytes here, this is a factor rather than an on/off flag, yet it is
        /// stored and compared the same way with no range check.
        /// </summary>
        [Description("Tx TSCIC Narrowband Top block 32. Bit field tx_dp_tscic_32_div_factor ")]
        public byte txScicBlk32DivFactor;

		/// <summary>
		/// Every enable and the division factor start at zero.
		/// </summary>
		public adrv9001_TxNbIntTop_t()
		{
		}

		/// <summary>
		/// Parameter order matches field declaration order, and values are stored unchecked.
		/// </summary>
		public adrv9001_TxNbIntTop_t(byte txInterpBy2Blk20En, byte txInterpBy2Blk18En, byte txInterpBy2Blk16En, byte txInterpBy2Blk14En, byte txInterpBy2Blk12En, byte txInterpBy3Blk10En, byte txInterpBy2Blk8En, byte txScicBlk32En, byte txScicBlk32DivFactor)
		{
			this.txInterpBy2Blk20En = txInterpBy2Blk20En;
			this.txInterpBy2Blk18En = txInterpBy2Blk18En;
			this.txInterpBy2Blk16En = txInterpBy2Blk16En;
			this.txInterpBy2Blk14En = txInterpBy2Blk14En;
			this.txInterpBy2Blk12En = txInterpBy2Blk12En;
			this.txInterpBy3Blk10En = txInterpBy3Blk10En;
			this.txInterpBy2Blk8En = txInterpBy2Blk8En;
			this.txScicBlk32En = txScicBlk32En;
			this.txScicBlk32DivFactor = txScicBlk32DivFactor;
		}

        public override bool Equals(Object obj) => Equals(obj as adrv9001_TxNbIntTop_t);

        public bool Equals(adrv9001_TxNbIntTop_t other)
        {
            if (other is null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // Exact type match required, so a derived instance never equals a base one.
            if (GetType() != other.GetType())
                return false;

            // Compares all nine bytes, stopping at the first mismatch.
            return this.txInterpBy2Blk20En == other.txInterpBy2Blk20En && this.txInterpBy2Blk18En == other.txInterpBy2Blk18En && this.txInterpBy2Blk16En == other.txInterpBy2Blk16En && this.txInterpBy2Blk14En == other.txInterpBy2Blk14En && this.txInterpBy2Blk12En == other.txInterpBy2Blk12En && this.txInterpBy3Blk10En == other.txInterpBy3Blk10En && this.txInterpBy2Blk8En == other.txInterpBy2Blk8En && this.txScicBlk32En == other.txScicBlk32En && this.txScicBlk32DivFactor == other.txScicBlk32DivFactor;
        }

        public static bool operator ==(adrv9001_TxNbIntTop_t lhs, adrv9001_TxNbIntTop_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                    return true;

                return false;
            }

            // Reached only with non-null lhs; Equals handles a null rhs by returning false.
            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_TxNbIntTop_t lhs, adrv9001_TxNbIntTop_t rhs) => !(lhs == rhs);

        public override int GetHashCode() => Hashing.Hash(this);
    }
}
