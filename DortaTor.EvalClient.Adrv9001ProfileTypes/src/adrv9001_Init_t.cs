using System;
using System.ComponentModel;



namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    /// <summary>Wrapper around a region in memory containing the ADRV9001 configuration.
    ///  This structure holds all the initization settings required to setup the ADRV9001
    ///  to the user's requirements. It is passed to <code>raldaren_adrv9001_Setup()</code>
    ///  The C type that this class is wrapping is defined in
    ///  <code>target/adrv9001/firmware/app/api/public/inc/raldaren_adrv9001_profile.h</code></summary>
    public class adrv9001_Init_t : System.IEquatable<adrv9001_Init_t>, DortaTor.Peitho.IPmagTarget
    {

        ///<summary>Holds settings for CLKPLL and reference clock </summary>
        [Description("Holds settings for CLKPLL and reference clock ")]
        public adrv9001_ClockSettings_t clocks = new adrv9001_ClockSettings_t();


        ///<summary>Rx settings data structure </summary>
        [Description("Rx settings data structure ")]
        public adrv9001_RxSettings_t rx = new adrv9001_RxSettings_t();


        ///<summary>Tx settings data structure </summary>
        [Description("Tx settings data structure ")]
        public adrv9001_TxSettings_t tx = new adrv9001_TxSettings_t();


        ///<summary>Device system config struct </summary>
        [Description("Device system config struct ")]
        public adrv9001_DeviceSysConfig_t sysConfig = new adrv9001_DeviceSysConfig_t();

        ///<summary>Holds the Data Interface CSSI/LSSI data link settings </summary>
        [Description("Holds the Data Interface CSSI/LSSI data link settings ")]
        public adrv9001_PfirBuffer_t pfirBuffer = new adrv9001_PfirBuffer_t();


        /// <summary>Constructor. Sets all values to 0 (false for booleans).</summary>
        public adrv9001_Init_t() { }

        /// <summary>Constructor. Initializes all fields to the provided values.</summary>
        public adrv9001_Init_t(                adrv9001_ClockSettings_t clocks  ,
                adrv9001_RxSettings_t rx  ,
                adrv9001_TxSettings_t tx  ,
                adrv9001_DeviceSysConfig_t sysConfig  ,
                adrv9001_PfirBuffer_t pfirBuffer  )
        {
            // All five sections are stored by reference without copying, so a caller that later
            // edits a section changes this profile too.
            this.clocks = clocks;
            this.rx = rx;
            this.tx = tx;
            this.sysConfig = sysConfig;
            this.pfirBuffer = pfirBuffer;
        }

        /// <summary>Implements the corresponding method required by System.IEquatable&lt;adrv9001_Init_t&gt;</summary>
        public override bool Equals(object obj)
        {
            // Null or a non-profile object becomes null through the cast and gives false.
            return Equals(obj as adrv9001_Init_t);
        }

        /// <summary>Implements the corresponding method required by System.IEquatable&lt;adrv9001_Init_t&gt;</summary>
        public bool Equals(adrv9001_Init_t other)
        {
            if ((object)other == null)
                return false;
            if ((object)this == (object)other)
                return true;
            // Requiring the exact type keeps a derived profile from equaling a base one.
            if (GetType() != other.GetType())
                return false;

             // pfirBuffer, compared with its == operator, is checked field by field down to the
             // coefficient arrays. The && chain stops at the first section that differs.
             return (clocks == other.clocks) && (rx == other.rx) && (tx == other.tx) && (sysConfig == other.sysConfig) && (pfirBuffer == other.pfirBuffer);
        }

        /// <summary>Implements the corresponding operator required by System.IEquatable&lt;adrv9001_Init_t&gt;</summary>
        public static bool operator ==(adrv9001_Init_t lhs, adrv9001_Init_t rhs)
        {
            // Casting to object prevents recursion. Two null profiles are equal; a null and a
            // non-null are not.
            if ((object)lhs == null)
            {
                if ((object)rhs == null)
                    return true;
                return false;
            }

            return lhs.Equals(rhs);
        }

        /// <summary>Implements the corresponding operator required by System.IEquatable&lt;adrv9001_Init_t&gt;</summary>
        public static bool operator !=(adrv9001_Init_t lhs, adrv9001_Init_t rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>Implements the corresponding method required when overriding the Equals method.</summary>
        public override int GetHashCode()
        {
            // Equal profiles must produce equal hashes, matching the sections Equals compares.
            return Peitho.Hashing.Hash(this);
        }
    }
}
