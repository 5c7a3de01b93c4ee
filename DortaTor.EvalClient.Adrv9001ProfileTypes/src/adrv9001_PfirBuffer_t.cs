/*
 * Holds the profile's full set of PFIR coefficient buffers as one value: eight single WB/NB
 * buffers of 128 coefficients each, one two-element array of pulse buffers, six two-element arrays
 * and two single 21-coefficient magnitude buffers, and two two-element arrays of 13-coefficient
 * buffers. adrv9001_Init_t keeps one instance in its pfirBuffer field and compares it with ==,
 * which lands in the Equals below. The parameterless constructor keeps the field initializers, and
 * the other constructor replaces all 19 members at once. Equality compares by value, member by
 * member, and hashing is handed to Peitho.Hashing.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.Peitho;


namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    /// <summary>Wrapper around a region in memory containing the PFIR Buffer Data
    ///  The C type that this class is wrapping is defined in
    ///  <code>target/adrv9001/firmware/app/api/public/inc/raldaren_adrv9001_pfir_types.h</code></summary>
    public class adrv9001_PfirBuffer_t : System.IEquatable<adrv9001_PfirBuffer_t>
    {

        ///<summary>During dynamic profile switching, the first two types of PFIRs, RXWbNb and TXWbNbPulShp, would be reloaded for each profile before the switch
        /// RX WB/NB Compensation PFIR (Channel Filter) coefficient Bank A/B/C/D in rxnb_dem, block30  </summary>
        [Description("< During dynamic profile switching, the first two types of PFIRs, RXWbNb and TXWbNbPulShp, would be reloaded for each profile before the switch< RX WB/NB Compensation PFIR (Channel Filter) coefficient Bank A/B/C/D in rxnb_dem, block30 ")]
        public adrv9001_PfirWbNbBuffer_t pfirRxWbNbChFilterCoeff_A = new adrv9001_PfirWbNbBuffer_t();



        /// <summary>
        /// Bank B of the Rx WB/NB channel filter set; same 128-coefficient layout as banks A, C and
        /// D.
        /// </summary>
        public adrv9001_PfirWbNbBuffer_t pfirRxWbNbChFilterCoeff_B = new adrv9001_PfirWbNbBuffer_t();



        /// <summary>
        /// Bank C of the same Rx set; Equals compares the four Rx banks in order A, B, C, D.
        /// </summary>
        public adrv9001_PfirWbNbBuffer_t pfirRxWbNbChFilterCoeff_C = new adrv9001_PfirWbNbBuffer_t();

        ///<summary>TX WB/NB Preprocessing pulse shaping PFIR coefficient Bank A/B/C/D </summary>
        [Description("TX WB/NB Preprocessing pulse shaping PFIR coefficient Bank A/B/C/D ")]
        public adrv9001_PfirWbNbBuffer_t pfirRxWbNbChFilterCoeff_D = new adrv9001_PfirWbNbBuffer_t();


        /// <summary>
        /// Bank A of the Tx WB/NB pulse-shaping set, again a 128-coefficient
        /// adrv9001_PfirWbNbBuffer_t.
        /// </summary>
        public adrv9001_PfirWbNbBuffer_t pfirTxWbNbPulShpCoeff_A = new adrv9001_PfirWbNbBuffer_t();



        /// <summary>
        /// Bank B of the Tx pulse-shaping set.
        /// </summary>
        public adrv9001_PfirWbNbBuffer_t pfirTxWbNbPulShpCoeff_B = new adrv9001_PfirWbNbBuffer_t();



        /// <summary>
        /// Bank C of the Tx pulse-shaping set.
        /// </summary>
        public adrv9001_PfirWbNbBuffer_t pfirTxWbNbPulShpCoeff_C = new adrv9001_PfirWbNbBuffer_t();

        ///<summary>RX NB Pulse Shaping pFIR 128 taps CH1/2 in rxnb_dem </summary>
        [Description("RX NB Pulse Shaping pFIR 128 taps CH1/2 in rxnb_dem ")]
        public adrv9001_PfirWbNbBuffer_t pfirTxWbNbPulShpCoeff_D = new adrv9001_PfirWbNbBuffer_t();


        ///<summary>Channel 1/2 Low/High TIA Bandwidth HP/LP ADC </summary>
        [Description("Channel 1/2 Low/High TIA Bandwidth HP/LP ADC ")]
        public adrv9001_PfirPulseBuffer_t[] pfirRxNbPulShp = new adrv9001_PfirPulseBuffer_t[2].Populate();


        /// <summary>
        /// First of six two-element arrays of 21-coefficient magnitude buffers; the six differ only
        /// in the LowTia/HighTia, LowSR/HighSR and Hp/Lp parts of their names.
        /// </summary>
        public adrv9001_PfirMag21Buffer_t[] pfirRxMagLowTiaLowSRHp = new adrv9001_PfirMag21Buffer_t[2].Populate();


        /// <summary>
        /// Two elements, index 0 and 1, like each array in this group; SequenceEqual also requires
        /// the lengths to match.
        /// </summary>
        public adrv9001_PfirMag21Buffer_t[] pfirRxMagLowTiaHighSRHp = new adrv9001_PfirMag21Buffer_t[2].Populate();


        /// <summary>
        /// Same two-element layout as its neighbours.
        /// </summary>
        public adrv9001_PfirMag21Buffer_t[] pfirRxMagHighTiaHighSRHp = new adrv9001_PfirMag21Buffer_t[2].Populate();


        /// <summary>
        /// First of the three Lp arrays, mirroring the three Hp arrays above.
        /// </summary>
        public adrv9001_PfirMag21Buffer_t[] pfirRxMagLowTiaLowSRLp = new adrv9001_PfirMag21Buffer_t[2].Populate();


        /// <summary>
        /// Same two-element layout of 21-coefficient buffers.
        /// </summary>
        public adrv9001_PfirMag21Buffer_t[] pfirRxMagLowTiaHighSRLp = new adrv9001_PfirMag21Buffer_t[2].Populate();

        ///<summary>TX Magnitude Compensation PFIR 21 taps </summary>
        [Description("TX Magnitude Compensation PFIR 21 taps ")]
        public adrv9001_PfirMag21Buffer_t[] pfirRxMagHighTiaHighSRLp = new adrv9001_PfirMag21Buffer_t[2].Populate();


        /// <summary>
        /// A single 21-coefficient buffer rather than an array, so Equals compares it with ==
        /// instead of SequenceEqual.
        /// </summary>
        public adrv9001_PfirMag21Buffer_t pfirTxMagComp1 = new adrv9001_PfirMag21Buffer_t();

        ///<summary>TX/RX Magnitude Compensation PFIR for NB </summary>
        [Description("TX/RX Magnitude Compensation PFIR for NB ")]
        public adrv9001_PfirMag21Buffer_t pfirTxMagComp2 = new adrv9001_PfirMag21Buffer_t();


        /// <summary>
        /// Two-element array of 13-coefficient buffers, the smallest coefficient block held here.
        /// </summary>
        public adrv9001_PfirMag13Buffer_t[] pfirTxMagCompNb = new adrv9001_PfirMag13Buffer_t[2].Populate();


        /// <summary>
        /// Rx counterpart of the array above, with the same two-element, 13-coefficient layout.
        /// </summary>
        public adrv9001_PfirMag13Buffer_t[] pfirRxMagCompNb = new adrv9001_PfirMag13Buffer_t[2].Populate();


        /// <summary>Constructor. Sets all values to 0 (false for booleans).</summary>
        public adrv9001_PfirBuffer_t() { }

        /// <summary>Constructor. Initializes all fields to the provided values.</summary>
        public adrv9001_PfirBuffer_t(                adrv9001_PfirWbNbBuffer_t pfirRxWbNbChFilterCoeff_A  ,
                adrv9001_PfirWbNbBuffer_t pfirRxWbNbChFilterCoeff_B  ,
                adrv9001_PfirWbNbBuffer_t pfirRxWbNbChFilterCoeff_C  ,
                adrv9001_PfirWbNbBuffer_t pfirRxWbNbChFilterCoeff_D  ,
                adrv9001_PfirWbNbBuffer_t pfirTxWbNbPulShpCoeff_A  ,
                adrv9001_PfirWbNbBuffer_t pfirTxWbNbPulShpCoeff_B  ,
                adrv9001_PfirWbNbBuffer_t pfirTxWbNbPulShpCoeff_C  ,
                adrv9001_PfirWbNbBuffer_t pfirTxWbNbPulShpCoeff_D  ,
                adrv9001_PfirPulseBuffer_t[] pfirRxNbPulShp  ,
                adrv9001_PfirMag21Buffer_t[] pfirRxMagLowTiaLowSRHp  ,
                adrv9001_PfirMag21Buffer_t[] pfirRxMagLowTiaHighSRHp  ,
                adrv9001_PfirMag21Buffer_t[] pfirRxMagHighTiaHighSRHp  ,
                adrv9001_PfirMag21Buffer_t[] pfirRxMagLowTiaLowSRLp  ,
                adrv9001_PfirMag21Buffer_t[] pfirRxMagLowTiaHighSRLp  ,
                adrv9001_PfirMag21Buffer_t[] pfirRxMagHighTiaHighSRLp  ,
                adrv9001_PfirMag21Buffer_t pfirTxMagComp1  ,
                adrv9001_PfirMag21Buffer_t pfirTxMagComp2  ,
                adrv9001_PfirMag13Buffer_t[] pfirTxMagCompNb  ,
                adrv9001_PfirMag13Buffer_t[] pfirRxMagCompNb  )
        {
            // Every argument is stored as given, with no null or length check, so members may end
            // up null or sized differently from the field initializers.
            this.pfirRxWbNbChFilterCoeff_A = pfirRxWbNbChFilterCoeff_A;
            this.pfirRxWbNbChFilterCoeff_B = pfirRxWbNbChFilterCoeff_B;
            this.pfirRxWbNbChFilterCoeff_C = pfirRxWbNbChFilterCoeff_C;
            this.pfirRxWbNbChFilterCoeff_D = pfirRxWbNbChFilterCoeff_D;
            this.pfirTxWbNbPulShpCoeff_A = pfirTxWbNbPulShpCoeff_A;
            this.pfirTxWbNbPulShpCoeff_B = pfirTxWbNbPulShpCoeff_B;
            this.pfirTxWbNbPulShpCoeff_C = pfirTxWbNbPulShpCoeff_C;
            this.pfirTxWbNbPulShpCoeff_D = pfirTxWbNbPulShpCoeff_D;
            // Arrays are kept by reference, so later edits the caller makes to them show through
            // this object and change what Equals and the hash see.
            this.pfirRxNbPulShp = pfirRxNbPulShp;
            this.pfirRxMagLowTiaLowSRHp = pfirRxMagLowTiaLowSRHp;
            this.pfirRxMagLowTiaHighSRHp = pfirRxMagLowTiaHighSRHp;
            this.pfirRxMagHighTiaHighSRHp = pfirRxMagHighTiaHighSRHp;
            this.pfirRxMagLowTiaLowSRLp = pfirRxMagLowTiaLowSRLp;
            this.pfirRxMagLowTiaHighSRLp = pfirRxMagLowTiaHighSRLp;
            this.pfirRxMagHighTiaHighSRLp = pfirRxMagHighTiaHighSRLp;
            this.pfirTxMagComp1 = pfirTxMagComp1;
            this.pfirTxMagComp2 = pfirTxMagComp2;
            this.pfirTxMagCompNb = pfirTxMagCompNb;
            this.pfirRxMagCompNb = pfirRxMagCompNb;
        }

        /// <summary>Implements the corresponding method required by System.IEquatable&lt;adrv9001_PfirBuffer_t&gt;</summary>
        public override bool Equals(object obj)
        {
            // as yields null for null or for an object of another type, so both cases fall to the
            // null check below and return false.
            return Equals(obj as adrv9001_PfirBuffer_t);
        }

        /// <summary>Implements the corresponding method required by System.IEquatable&lt;adrv9001_PfirBuffer_t&gt;</summary>
        public bool Equals(adrv9001_PfirBuffer_t other)
        {
            // Needed before any member access; a null other is never equal.
            if ((object)other == null)
                return false;
            // Same reference skips comparing every member and walking all array elements.
            if ((object)this == (object)other)
                return true;
            // An instance of a derived type is unequal even when all members match.
            if (GetType() != other.GetType())
                return false;

             // Members are compared in declaration order and the && chain stops at the first
             // mismatch; single buffers go through their own == operators, and arrays go through
             // SequenceEqual, which checks length and then each element with the element type's
             // IEquatable Equals. A null array member on either side makes SequenceEqual throw
             // ArgumentNullException instead of returning false.
             return (pfirRxWbNbChFilterCoeff_A == other.pfirRxWbNbChFilterCoeff_A) && (pfirRxWbNbChFilterCoeff_B == other.pfirRxWbNbChFilterCoeff_B) && (pfirRxWbNbChFilterCoeff_C == other.pfirRxWbNbChFilterCoeff_C) && (pfirRxWbNbChFilterCoeff_D == other.pfirRxWbNbChFilterCoeff_D) && (pfirTxWbNbPulShpCoeff_A == other.pfirTxWbNbPulShpCoeff_A) && (pfirTxWbNbPulShpCoeff_B == other.pfirTxWbNbPulShpCoeff_B) && (pfirTxWbNbPulShpCoeff_C == other.pfirTxWbNbPulShpCoeff_C) && (pfirTxWbNbPulShpCoeff_D == other.pfirTxWbNbPulShpCoeff_D) && pfirRxNbPulShp.SequenceEqual(other.pfirRxNbPulShp) && pfirRxMagLowTiaLowSRHp.SequenceEqual(other.pfirRxMagLowTiaLowSRHp) && pfirRxMagLowTiaHighSRHp.SequenceEqual(other.pfirRxMagLowTiaHighSRHp) && pfirRxMagHighTiaHighSRHp.SequenceEqual(other.pfirRxMagHighTiaHighSRHp) && pfirRxMagLowTiaLowSRLp.SequenceEqual(other.pfirRxMagLowTiaLowSRLp) && pfirRxMagLowTiaHighSRLp.SequenceEqual(other.pfirRxMagLowTiaHighSRLp) && pfirRxMagHighTiaHighSRLp.SequenceEqual(other.pfirRxMagHighTiaHighSRLp) && (pfirTxMagComp1 == other.pfirTxMagComp1) && (pfirTxMagComp2 == other.pfirTxMagComp2) && pfirTxMagCompNb.SequenceEqual(other.pfirTxMagCompNb) && pfirRxMagCompNb.SequenceEqual(other.pfirRxMagCompNb);
        }

        /// <summary>Implements the corresponding operator required by System.IEquatable&lt;adrv9001_PfirBuffer_t&gt;</summary>
        public static bool operator ==(adrv9001_PfirBuffer_t lhs, adrv9001_PfirBuffer_t rhs)
        {
            // Casting to object forces a reference check, so this operator does not call itself
            // again.
            if ((object)lhs == null)
            {
                // Two nulls count as equal.
                if ((object)rhs == null)
                    return true;
                // Only lhs is null here, so the two cannot match.
                return false;
            }

            // lhs is not null here, and Equals handles a null rhs by returning false.
            return lhs.Equals(rhs);
        }

        /// <summary>Implements the corresponding operator required by System.IEquatable&lt;adrv9001_PfirBuffer_t&gt;</summary>
        public static bool operator !=(adrv9001_PfirBuffer_t lhs, adrv9001_PfirBuffer_t rhs)
        {
            // Defined through == so the two operators always agree.
            return !(lhs == rhs);
        }

        /// <summary>Implements the corresponding method required when overriding the Equals method.</summary>
        public override int GetHashCode()
        {
            // Instances that are equal under Equals must give the same hash, so whatever Hash
            // reads has to match the members Equals compares.
            return Peitho.Hashing.Hash(this);
        }
    }
}
