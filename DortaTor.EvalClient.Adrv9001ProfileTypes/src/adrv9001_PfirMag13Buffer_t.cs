using System;
using System.Linq;

namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    /// <summary>Wrapper around a region in memory containing the PFIR Magnitude Buffer
    ///  The C type that this class is wrapping is defined in
    ///  <code>target/adrv9001/firmware/app/api/public/inc/raldaren_adrv9001_pfir_types.h</code></summary>
    public class adrv9001_PfirMag13Buffer_t : System.IEquatable<adrv9001_PfirMag13Buffer_t>
    {

        public byte numCoeff;

        /// <summary>
        /// Starts as 13 zeros; the value constructor may store an array of a different length.
        /// </summary>
        public int[] coefficients = new int[13];

        /// <summary>Constructor. Sets all values to 0 (false for booleans).</summary>
        public adrv9001_PfirMag13Buffer_t() { }

        /// <summary>Constructor. Initializes all fields to the provided values.</summary>
        public adrv9001_PfirMag13Buffer_t(                byte numCoeff  ,
                int[] coefficients  )
        {
            this.numCoeff = numCoeff;
            // Holds the caller's array by reference, so changes made through it later alter this
            // buffer and its equality.
            this.coefficients = coefficients;
        }

        /// <summary>Implements the corresponding method required by System.IEquatable&lt;adrv9001_PfirMag13Buffer_t&gt;</summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as adrv9001_PfirMag13Buffer_t);
        }

        /// <summary>Implements the corresponding method required by System.IEquatable&lt;adrv9001_PfirMag13Buffer_t&gt;</summary>
        public bool Equals(adrv9001_PfirMag13Buffer_t other)
        {
            if ((object)other == null)
                return false;
            if ((object)this == (object)other)
                return true;
            // Requiring the exact same type keeps a derived instance from equaling a base one.
            if (GetType() != other.GetType())
                return false;

             // numCoeff does not limit the comparison; every element counts. Null arrays make
             // SequenceEqual throw ArgumentNullException.
             return (numCoeff == other.numCoeff) && coefficients.SequenceEqual(other.coefficients);
        }

        /// <summary>Implements the corresponding operator required by System.IEquatable&lt;adrv9001_PfirMag13Buffer_t&gt;</summary>
        public static bool operator ==(adrv9001_PfirMag13Buffer_t lhs, adrv9001_PfirMag13Buffer_t rhs)
        {
            // Casting to object avoids recursion into this operator; two nulls are equal.
            if ((object)lhs == null)
            {
                if ((object)rhs == null)
                    return true;
                return false;
            }

            return lhs.Equals(rhs);
        }

        /// <summary>Implements the corresponding operator required by System.IEquatable&lt;adrv9001_PfirMag13Buffer_t&gt;</summary>
        public static bool operator !=(adrv9001_PfirMag13Buffer_t lhs, adrv9001_PfirMag13Buffer_t rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>Implements the corresponding method required when overriding the Equals method.</summary>
        public override int GetHashCode()
        {
            return Peitho.Hashing.Hash(this);
        }
    }
}
