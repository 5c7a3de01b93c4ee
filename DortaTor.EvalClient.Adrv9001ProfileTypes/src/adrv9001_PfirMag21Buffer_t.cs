using System;
using System.Linq;

namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    /// <summary>Wrapper around a region in memory containing the PFIR Magnitude Buffer
    ///  The C type that this class is wrapping is defined in
    ///  <code>target/adrv9001/firmware/app/api/public/inc/raldaren_adrv9001_pfir_types.h</code></summary>
    public class adrv9001_PfirMag21Buffer_t : System.IEquatable<adrv9001_PfirMag21Buffer_t>
    {

        public byte numCoeff;

        /// <summary>
        /// The default holds 21 zeros; the value constructor can replace it with an array of any
        /// length.
        /// </summary>
        public int[] coefficients = new int[21];

        /// <summary>Constructor. Sets all values to 0 (false for booleans).</summary>
        public adrv9001_PfirMag21Buffer_t() { }

        /// <summary>Constructor. Initializes all fields to the provided values.</summary>
        public adrv9001_PfirMag21Buffer_t(                byte numCoeff  ,
                int[] coefficients  )
        {
            this.numCoeff = numCoeff;
            // The array is shared with the caller, not copied.
            this.coefficients = coefficients;
        }

        /// <summary>Implements the corresponding method required by System.IEquatable&lt;adrv9001_PfirMag21Buffer_t&gt;</summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as adrv9001_PfirMag21Buffer_t);
        }

        /// <summary>Implements the corresponding method required by System.IEquatable&lt;adrv9001_PfirMag21Buffer_t&gt;</summary>
        public bool Equals(adrv9001_PfirMag21Buffer_t other)
        {
            if ((object)other == null)
                return false;
            if ((object)this == (object)other)
                return true;
            if (GetType() != other.GetType())
                return false;

             // Every element is compared regardless of numCoeff. A null array on either side makes
             // SequenceEqual throw ArgumentNullException.
             return (numCoeff == other.numCoeff) && coefficients.SequenceEqual(other.coefficients);
        }

        /// <summary>Implements the corresponding operator required by System.IEquatable&lt;adrv9001_PfirMag21Buffer_t&gt;</summary>
        public static bool operator ==(adrv9001_PfirMag21Buffer_t lhs, adrv9001_PfirMag21Buffer_t rhs)
        {
            // Object casts keep the null tests from calling this operator again; two nulls compare
            // equal.
            if ((object)lhs == null)
            {
                if ((object)rhs == null)
                    return true;
                return false;
            }

            return lhs.Equals(rhs);
        }

        /// <summary>Implements the corresponding operator required by System.IEquatable&lt;adrv9001_PfirMag21Buffer_t&gt;</summary>
        public static bool operator !=(adrv9001_PfirMag21Buffer_t lhs, adrv9001_PfirMag21Buffer_t rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>Implements the corresponding method required when overriding the Equals method.</summary>
        public override int GetHashCode()
        {
            // Must agree with Equals: equal buffers need equal hash codes.
            return Peitho.Hashing.Hash(this);
        }
    }
}
