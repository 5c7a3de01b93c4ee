using System;
using System.ComponentModel;


namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    /// <summary>Wrapper around a region in memory containing the ADRV9001 ADC/DEC/200Msps Rx Block
    ///  The C type that this class is wrapping is defined in
    ///  <code>target/adrv9001/firmware/app/api/public/inc/raldaren_adrv9001_rx_types.h</code></summary>
    public class adrv9001_RxNbDecTop_t : System.IEquatable<adrv9001_RxNbDecTop_t>
    {

        ///<summary>Setting for block #23. RSCIC </summary>
        [Description("Setting for block #23. RSCIC ")]
        public byte scicBlk23En;

        ///<summary>STATIC or DYNAMIC, BBIC to determine based on user case </summary>
        [Description("STATIC or DYNAMIC, BBIC to determine based on user case ")]
        public byte scicBlk23DivFactor;

        ///<summary>Enable low ripple mode </summary>
        [Description("Enable low ripple mode ")]
        public byte scicBlk23LowRippleEn;

        ///<summary>Setting for block #35. DEC2_1 </summary>
        [Description("Setting for block #35. DEC2_1 ")]
        public byte decBy2Blk35En;

        ///<summary>Setting for block #37. DEC2_2 </summary>
        [Description("Setting for block #37. DEC2_2 ")]
        public byte decBy2Blk37En;

        ///<summary>Setting for block #39. DEC2_3 </summary>
        [Description("Setting for block #39. DEC2_3 ")]
        public byte decBy2Blk39En;

        ///<summary>Setting for block #41. DEC2_4 </summary>
        [Description("Setting for block #41. DEC2_4 ")]
        public byte decBy2Blk41En;

        ///<summary>Setting for block #43. DEC2_5 </summary>
        [Description("Setting for block #43. DEC2_5 ")]
        public byte decBy2Blk43En;

        ///<summary>Setting for block #45. DEC3 </summary>
        [Description("Setting for block #45. DEC3 ")]
        public byte decBy3Blk45En;

        ///<summary>Setting for block #47. DEC2_6 </summary>
        [Description("Setting for block #47. DEC2_6 ")]
        public byte decBy2Blk47En;


        /// <summary>Constructor. Sets all values to 0 (false for booleans).</summary>
        public adrv9001_RxNbDecTop_t() { }

        /// <summary>Constructor. Initializes all fields to the provided values.</summary>
        public adrv9001_RxNbDecTop_t(                byte scicBlk23En  ,
                byte scicBlk23DivFactor  ,
                byte scicBlk23LowRippleEn  ,
                byte decBy2Blk35En  ,
                byte decBy2Blk37En  ,
                byte decBy2Blk39En  ,
                byte decBy2Blk41En  ,
                byte decBy2Blk43En  ,
                byte decBy3Blk45En  ,
                byte decBy2Blk47En  )
        {
            // Values are stored as given; the byte fields are not limited to 0 or 1 here.
            this.scicBlk23En = scicBlk23En;
            this.scicBlk23DivFactor = scicBlk23DivFactor;
            this.scicBlk23LowRippleEn = scicBlk23LowRippleEn;
            this.decBy2Blk35En = decBy2Blk35En;
            this.decBy2Blk37En = decBy2Blk37En;
            this.decBy2Blk39En = decBy2Blk39En;
            this.decBy2Blk41En = decBy2Blk41En;
            this.decBy2Blk43En = decBy2Blk43En;
            this.decBy3Blk45En = decBy3Blk45En;
            this.decBy2Blk47En = decBy2Blk47En;
        }

        /// <summary>Implements the corresponding method required by System.IEquatable&lt;adrv9001_RxNbDecTop_t&gt;</summary>
        public override bool Equals(object obj)
        {
            // The as cast yields null for null or another type, so the result is false.
            return Equals(obj as adrv9001_RxNbDecTop_t);
        }

        /// <summary>Implements the corresponding method required by System.IEquatable&lt;adrv9001_RxNbDecTop_t&gt;</summary>
        public bool Equals(adrv9001_RxNbDecTop_t other)
        {
            // A null argument never matches an instance.
            if ((object)other == null)
                return false;
            // The same reference skips the field-by-field check.
            if ((object)this == (object)other)
                return true;
            // An exact type match keeps a derived instance from equaling a base one.
            if (GetType() != other.GetType())
                return false;

             // Every field is compared as a raw byte, so different non-zero enable values make the
             // objects unequal. For example, decBy3Blk45En of 1 against 2 compares unequal. The &&
             // chain stops at the first difference.
             return (scicBlk23En == other.scicBlk23En) && (scicBlk23DivFactor == other.scicBlk23DivFactor) && (scicBlk23LowRippleEn == other.scicBlk23LowRippleEn) && (decBy2Blk35En == other.decBy2Blk35En) && (decBy2Blk37En == other.decBy2Blk37En) && (decBy2Blk39En == other.decBy2Blk39En) && (decBy2Blk41En == other.decBy2Blk41En) && (decBy2Blk43En == other.decBy2Blk43En) && (decBy3Blk45En == other.decBy3Blk45En) && (decBy2Blk47En == other.decBy2Blk47En);
        }

        /// <summary>Implements the corresponding operator required by System.IEquatable&lt;adrv9001_RxNbDecTop_t&gt;</summary>
        public static bool operator ==(adrv9001_RxNbDecTop_t lhs, adrv9001_RxNbDecTop_t rhs)
        {
            // Casting to object keeps these null tests from re-entering this operator. Two nulls
            // are equal; otherwise Equals decides, and it returns false for a null rhs.
            if ((object)lhs == null)
            {
                if ((object)rhs == null)
                    return true;
                return false;
            }

            return lhs.Equals(rhs);
        }

        /// <summary>Implements the corresponding operator required by System.IEquatable&lt;adrv9001_RxNbDecTop_t&gt;</summary>
        public static bool operator !=(adrv9001_RxNbDecTop_t lhs, adrv9001_RxNbDecTop_t rhs)
        {
            // Built on == so the two operators never disagree.
            return !(lhs == rhs);
        }

        /// <summary>Implements the corresponding method required when overriding the Equals method.</summary>
        public override int GetHashCode()
        {
            // Equal settings must give equal hashes, matching the ten fields Equals compares.
            return Peitho.Hashing.Hash(this);
        }
    }
}
