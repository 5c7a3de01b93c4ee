using System;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    /// <summary>Wrapper around a region in memory containing the PFIR Buffer
    ///  The C type that this class is wrapping is defined in
    ///  <code>target/adrv9001/firmware/app/api/public/inc/raldaren_adrv9001_pfir_types.h</code></summary>
    public class adrv9001_PfirPulseBuffer_t : System.IEquatable<adrv9001_PfirPulseBuffer_t>
    {

        ///<summary>number of coefficients </summary>
        [Description("number of coefficients ")]
        public byte numCoeff;

        ///<summary>symmetric selection </summary>
        [Description("symmetric selection ")]
        public adrv9001_PfirSymmetric_e symmetricSel;

        ///<summary>taps in number </summary>
        [Description("taps in number ")]
        public byte taps;

        ///<summary>gain selection </summary>
        [Description("gain selection ")]
        public adrv9001_PfirGain_e gainSel;

        ///<summary>coefficients </summary>
        [Description("coefficients ")]
        public int[] coefficients = new int[128];

        /// <summary>Constructor. Sets all values to 0 (false for booleans).</summary>
        public adrv9001_PfirPulseBuffer_t() { }

        /// <summary>Constructor. Initializes all fields to the provided values.</summary>
        public adrv9001_PfirPulseBuffer_t(                byte numCoeff  ,
                adrv9001_PfirSymmetric_e symmetricSel  ,
                byte taps  ,
                adrv9001_PfirGain_e gainSel  ,
                int[] coefficients  )
        {
            this.numCoeff = numCoeff;
            this.symmetricSel = symmetricSel;
            this.taps = taps;
            this.gainSel = gainSel;
            // Keeps the caller's array itself. No copy is made, and its length is not checked
            // against numCoeff or taps.
            this.coefficients = coefficients;
        }

        /// <summary>Implements the corresponding method required by System.IEquatable&lt;adrv9001_PfirPulseBuffer_t&gt;</summary>
        public override bool Equals(object obj)
        {
            // The as cast turns null or any other type into null, giving false.
            return Equals(obj as adrv9001_PfirPulseBuffer_t);
        }

        /// <summary>Implements the corresponding method required by System.IEquatable&lt;adrv9001_PfirPulseBuffer_t&gt;</summary>
        public bool Equals(adrv9001_PfirPulseBuffer_t other)
        {
            if ((object)other == null)
                return false;
            if ((object)this == (object)other)
                return true;
            // The types must match exactly, so derived instances never compare equal to this class
            // and Equals stays symmetric.
            if (GetType() != other.GetType())
                return false;

             // taps is compared as a raw byte. Every coefficient is compared, even beyond
             // numCoeff. A null array on either side makes SequenceEqual throw
             // ArgumentNullException.
             return (numCoeff == other.numCoeff) && (symmetricSel == other.symmetricSel) && (taps == other.taps) && (gainSel == other.gainSel) && coefficients.SequenceEqual(other.coefficients);
        }

        /// <summary>Implements the corresponding operator required by System.IEquatable&lt;adrv9001_PfirPulseBuffer_t&gt;</summary>
        public static bool operator ==(adrv9001_PfirPulseBuffer_t lhs, adrv9001_PfirPulseBuffer_t rhs)
        {
            // Cast to object so the null test does not re-enter this operator. null == null is
            // true; null against an instance is false.
            if ((object)lhs == null)
            {
                if ((object)rhs == null)
                    return true;
                return false;
            }

            return lhs.Equals(rhs);
        }

        /// <summary>Implements the corresponding operator required by System.IEquatable&lt;adrv9001_PfirPulseBuffer_t&gt;</summary>
        public static bool operator !=(adrv9001_PfirPulseBuffer_t lhs, adrv9001_PfirPulseBuffer_t rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>Implements the corresponding method required when overriding the Equals method.</summary>
        public override int GetHashCode()
        {
            // Equal buffers must hash alike to stay consistent with Equals.
            return Peitho.Hashing.Hash(this);
        }
    }
}
