using System;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    /// <summary>Wrapper around a region in memory containing the PFIR Buffer
    ///  The C type that this class is wrapping is defined in
    ///  <code>target/adrv9001/firmware/app/api/public/inc/raldaren_adrv9001_pfir_types.h</code></summary>
    public class adrv9001_PfirWbNbBuffer_t : System.IEquatable<adrv9001_PfirWbNbBuffer_t>
    {

        ///<summary>number of coefficients </summary>
        [Description("number of coefficients ")]
        public byte numCoeff;

        ///<summary>symmetric selection </summary>
        [Description("symmetric selection ")]
        public adrv9001_PfirSymmetric_e symmetricSel;

        ///<summary>taps selection </summary>
        [Description("taps selection ")]
        public adrv9001_PfirNumTaps_e tapsSel;

        ///<summary>gain selection </summary>
        [Description("gain selection ")]
        public adrv9001_PfirGain_e gainSel;

        ///<summary>coefficients </summary>
        [Description("coefficients ")]
        public int[] coefficients = new int[128];

        /// <summary>Constructor. Sets all values to 0 (false for booleans).</summary>
        public adrv9001_PfirWbNbBuffer_t() { }

        /// <summary>Constructor. Initializes all fields to the provided values.</summary>
        public adrv9001_PfirWbNbBuffer_t(                byte numCoeff  ,
                adrv9001_PfirSymmetric_e symmetricSel  ,
                adrv9001_PfirNumTaps_e tapsSel  ,
                adrv9001_PfirGain_e gainSel  ,
                int[] coefficients  )
        {
            // numCoeff is stored as given and is never checked against the length of the
            // coefficient array.
            this.numCoeff = numCoeff;
            this.symmetricSel = symmetricSel;
            this.tapsSel = tapsSel;
            this.gainSel = gainSel;
            // Stores the caller's array reference, not a copy, so later writes to that array show
            // through here. Its length is not checked against numCoeff or the default of 128.
            this.coefficients = coefficients;
        }

        /// <summary>Implements the corresponding method required by System.IEquatable&lt;adrv9001_PfirWbNbBuffer_t&gt;</summary>
        public override bool Equals(object obj)
        {
            // A null or an object of another type makes the cast yield null, so the result is
            // false.
            return Equals(obj as adrv9001_PfirWbNbBuffer_t);
        }

        /// <summary>Implements the corresponding method required by System.IEquatable&lt;adrv9001_PfirWbNbBuffer_t&gt;</summary>
        public bool Equals(adrv9001_PfirWbNbBuffer_t other)
        {
            if ((object)other == null)
                return false;
            if ((object)this == (object)other)
                return true;
            // An instance of a derived class never equals a base instance, which keeps Equals
            // symmetric.
            if (GetType() != other.GetType())
                return false;

             // All array elements are compared, including those past numCoeff. Both arrays must be
             // non-null, or SequenceEqual throws ArgumentNullException.
             return (numCoeff == other.numCoeff) && (symmetricSel == other.symmetricSel) && (tapsSel == other.tapsSel) && (gainSel == other.gainSel) && coefficients.SequenceEqual(other.coefficients);
        }

        /// <summary>Implements the corresponding operator required by System.IEquatable&lt;adrv9001_PfirWbNbBuffer_t&gt;</summary>
        public static bool operator ==(adrv9001_PfirWbNbBuffer_t lhs, adrv9001_PfirWbNbBuffer_t rhs)
        {
            // Casting to object avoids calling this operator recursively. Two nulls are equal; a
            // null and a non-null never are.
            if ((object)lhs == null)
            {
                if ((object)rhs == null)
                    return true;
                return false;
            }

            return lhs.Equals(rhs);
        }

        /// <summary>Implements the corresponding operator required by System.IEquatable&lt;adrv9001_PfirWbNbBuffer_t&gt;</summary>
        public static bool operator !=(adrv9001_PfirWbNbBuffer_t lhs, adrv9001_PfirWbNbBuffer_t rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>Implements the corresponding method required when overriding the Equals method.</summary>
        public override int GetHashCode()
        {
            // Equal instances must yield equal hashes, so this has to stay consistent with the
            // fields Equals compares.
            return Peitho.Hashing.Hash(this);
        }
    }
}
