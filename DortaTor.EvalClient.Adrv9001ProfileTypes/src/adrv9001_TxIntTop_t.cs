/*
 * Records six Tx top-level interpolator and sinc block enables, each a byte tied to one bit field.
 * Two records compare by value over all six bytes, with == and != routed through Equals for null
 * handling.
 */
using System;
using System.ComponentModel;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    public class adrv9001_TxIntTop_t : IEquatable<adrv9001_TxIntTop_t>
    {
        /// <summary>
        /// Enables are raw bytes, not bools, so values 1 and 255 both look on yet make two records
        /// unequal in Equals.
        /// </summary>
        [Description("Tx Interpolator3 Top block 44.1. Bit field tx_dp_int3_44_1_en ")]
        public byte interpBy3Blk44p1En;

        [Description("Tx Sinc3 Top block 44. Bit field tx_dp_sinc3_44_en ")]
        public byte sinc3Blk44En;

        [Description("Tx Sinc2 Top block 42. Bit field tx_dp_int2_42_en ")]
        public byte sinc2Blk42En;

        [Description("Tx Interpolator3 Top block 40. Bit field tx_dp_int3_40_en ")]
        public byte interpBy3Blk40En;

        [Description("Tx Interpolator2 Top block 38. Bit field tx_dp_int2_38_en ")]
        public byte interpBy2Blk38En;

        [Description("Tx Interpolator2 Top block 36. Bit field tx_dp_int2_36_en ")]
        public byte interpBy2Blk36En;

		/// <summary>
		/// All six enables start at zero.
		/// </summary>
		public adrv9001_TxIntTop_t()
		{
		}

		/// <summary>
		/// Arguments are stored in parameter order with no range check.
		/// </summary>
		public adrv9001_TxIntTop_t(byte interpBy3Blk44p1En, byte sinc3Blk44En, byte sinc2Blk42En, byte interpBy3Blk40En, byte interpBy2Blk38En, byte interpBy2Blk36En)
		{
			this.interpBy3Blk44p1En = interpBy3Blk44p1En;
			this.sinc3Blk44En = sinc3Blk44En;
			this.sinc2Blk42En = sinc2Blk42En;
			this.interpBy3Blk40En = interpBy3Blk40En;
			this.interpBy2Blk38En = interpBy2Blk38En;
			this.interpBy2Blk36En = interpBy2Blk36En;
		}

        public override bool Equals(Object obj) => Equals(obj as adrv9001_TxIntTop_t);

        public bool Equals(adrv9001_TxIntTop_t other)
        {
            if (other is null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // Runtime types must match exactly, so derived instances never equal base ones.
            if (GetType() != other.GetType())
                return false;

            // Short-circuits at the first differing byte.
            return this.interpBy3Blk44p1En == other.interpBy3Blk44p1En && this.sinc3Blk44En == other.sinc3Blk44En && this.sinc2Blk42En == other.sinc2Blk42En && this.interpBy3Blk40En == other.interpBy3Blk40En && this.interpBy2Blk38En == other.interpBy2Blk38En && this.interpBy2Blk36En == other.interpBy2Blk36En;
        }

        public static bool operator ==(adrv9001_TxIntTop_t lhs, adrv9001_TxIntTop_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                    return true;

                return false;
            }

            // lhs is non-null here; a null rhs makes Equals return false.
            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_TxIntTop_t lhs, adrv9001_TxIntTop_t rhs) => !(lhs == rhs);

        /// <summary>
        /// Delegates to Hashing.Hash, so agreement with Equals rests on that helper.
        /// </summary>
        public override int GetHashCode() => Hashing.Hash(this);
    }
}
