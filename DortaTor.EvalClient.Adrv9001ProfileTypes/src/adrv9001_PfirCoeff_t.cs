using System;
using System.ComponentModel;


namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    /// <summary>Wrapper around a region in memory containing the PFIR Coefficient
    ///  The C type that this class is wrapping is defined in
    ///  <code>target/adrv9001/firmware/app/api/public/inc/raldaren_adrv9001_pfir_types.h</code></summary>
    public class adrv9001_PfirCoeff_t : System.IEquatable<adrv9001_PfirCoeff_t>
    {

        ///<summary>Number of Coefficients </summary>
        [Description("Number of Coefficients ")]
        public uint numCoeff;


        /// <summary>Constructor. Sets all values to 0 (false for booleans).</summary>
        public adrv9001_PfirCoeff_t() { }

        /// <summary>Constructor. Initializes all fields to the provided values.</summary>
        public adrv9001_PfirCoeff_t(                uint numCoeff  )
        {
            // Only a count is held here; no coefficient values live in this type.
            this.numCoeff = numCoeff;
        }

        /// <summary>Implements the corresponding method required by System.IEquatable&lt;adrv9001_PfirCoeff_t&gt;</summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as adrv9001_PfirCoeff_t);
        }

        /// <summary>Implements the corresponding method required by System.IEquatable&lt;adrv9001_PfirCoeff_t&gt;</summary>
        public bool Equals(adrv9001_PfirCoeff_t other)
        {
            if ((object)other == null)
                return false;
            if ((object)this == (object)other)
                return true;
            // The exact type check keeps a derived instance from equaling this one, preserving
            // symmetry.
            if (GetType() != other.GetType())
                return false;

             // Equality rests on numCoeff alone, so two instances with the same count are equal.
             return (numCoeff == other.numCoeff);
        }

        /// <summary>Implements the corresponding operator required by System.IEquatable&lt;adrv9001_PfirCoeff_t&gt;</summary>
        public static bool operator ==(adrv9001_PfirCoeff_t lhs, adrv9001_PfirCoeff_t rhs)
        {
            // Casting to object stops this operator from calling itself. Two nulls are equal; one
            // null is not.
            if ((object)lhs == null)
            {
                if ((object)rhs == null)
                    return true;
                return false;
            }

            return lhs.Equals(rhs);
        }

        /// <summary>Implements the corresponding operator required by System.IEquatable&lt;adrv9001_PfirCoeff_t&gt;</summary>
        public static bool operator !=(adrv9001_PfirCoeff_t lhs, adrv9001_PfirCoeff_t rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>Implements the corresponding method required when overriding the Equals method.</summary>
        public override int GetHashCode()
        {
            // Equal counts must give equal hashes to stay consistent with Equals.
            return Peitho.Hashing.Hash(this);
        }
    }
}
