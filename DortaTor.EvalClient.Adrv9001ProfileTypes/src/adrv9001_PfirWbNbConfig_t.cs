using System;
using System.ComponentModel;



namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    /// <summary>Wrapper around a region in memory containing the PFIR Configuration
    ///  The C type that this class is wrapping is defined in
    ///  <code>target/adrv9001/firmware/app/api/public/inc/raldaren_adrv9001_pfir_types.h</code></summary>
    public class adrv9001_PfirWbNbConfig_t : System.IEquatable<adrv9001_PfirWbNbConfig_t>
    {

        ///<summary>bank: PFIR_BANK_A = 0u (bank A), PFIR_BANK_B = 1u (bank B), PFIR_BANK_C = 2u (bank C), PFIR_BANK_D = 3u (bank D) </summary>
        [Description("bank: PFIR_BANK_A = 0u (bank A), PFIR_BANK_B = 1u (bank B), PFIR_BANK_C = 2u (bank C), PFIR_BANK_D = 3u (bank D) ")]
        public adrv9001_PfirBank_e bankSel;


        ///<summary>PFIR coefficient symmetricity </summary>
        [Description("PFIR coefficient symmetricity ")]
        public adrv9001_PfirSymmetric_e symmetricSel;


        ///<summary>Number of taps </summary>
        [Description("Number of taps ")]
        public adrv9001_PfirNumTaps_e tapsSel;


        ///<summary>gain in dB </summary>
        [Description("gain in dB ")]
        public adrv9001_PfirGain_e gainSel;

        ///<summary>PFIR coefficients </summary>
        [Description("PFIR coefficients ")]
        public adrv9001_PfirCoeff_t coeff = new adrv9001_PfirCoeff_t();


        /// <summary>Constructor. Sets all values to 0 (false for booleans).</summary>
        public adrv9001_PfirWbNbConfig_t() { }

        /// <summary>Constructor. Initializes all fields to the provided values.</summary>
        public adrv9001_PfirWbNbConfig_t(                adrv9001_PfirBank_e bankSel  ,
                adrv9001_PfirSymmetric_e symmetricSel  ,
                adrv9001_PfirNumTaps_e tapsSel  ,
                adrv9001_PfirGain_e gainSel  ,
                adrv9001_PfirCoeff_t coeff  )
        {
            // Enum arguments are stored without range checks, so undefined values pass through.
            this.bankSel = bankSel;
            this.symmetricSel = symmetricSel;
            this.tapsSel = tapsSel;
            this.gainSel = gainSel;
            // coeff is kept by reference, not copied. Null is accepted, and Equals treats two null
            // coeff fields as equal through ==.
            this.coeff = coeff;
        }

        /// <summary>Implements the corresponding method required by System.IEquatable&lt;adrv9001_PfirWbNbConfig_t&gt;</summary>
        public override bool Equals(object obj)
        {
            // The as cast maps null and other types to null, which yields false.
            return Equals(obj as adrv9001_PfirWbNbConfig_t);
        }

        /// <summary>Implements the corresponding method required by System.IEquatable&lt;adrv9001_PfirWbNbConfig_t&gt;</summary>
        public bool Equals(adrv9001_PfirWbNbConfig_t other)
        {
            if ((object)other == null)
                return false;
            if ((object)this == (object)other)
                return true;
            // An exact type match keeps Equals symmetric with derived classes.
            if (GetType() != other.GetType())
                return false;

             // bankSel takes part in equality, so identical filters in different banks are
             // unequal. coeff is compared with ==, which compares by value and handles nulls.
             return (bankSel == other.bankSel) && (symmetricSel == other.symmetricSel) && (tapsSel == other.tapsSel) && (gainSel == other.gainSel) && (coeff == other.coeff);
        }

        /// <summary>Implements the corresponding operator required by System.IEquatable&lt;adrv9001_PfirWbNbConfig_t&gt;</summary>
        public static bool operator ==(adrv9001_PfirWbNbConfig_t lhs, adrv9001_PfirWbNbConfig_t rhs)
        {
            // Object casts avoid recursive calls. null == null is true; null against an instance
            // is false.
            if ((object)lhs == null)
            {
                if ((object)rhs == null)
                    return true;
                return false;
            }

            return lhs.Equals(rhs);
        }

        /// <summary>Implements the corresponding operator required by System.IEquatable&lt;adrv9001_PfirWbNbConfig_t&gt;</summary>
        public static bool operator !=(adrv9001_PfirWbNbConfig_t lhs, adrv9001_PfirWbNbConfig_t rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>Implements the corresponding method required when overriding the Equals method.</summary>
        public override int GetHashCode()
        {
            // Must agree with Equals, which includes bankSel and the nested coeff.
            return Peitho.Hashing.Hash(this);
        }
    }
}
