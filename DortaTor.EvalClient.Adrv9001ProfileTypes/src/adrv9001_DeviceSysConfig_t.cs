/*
 * Describes system-level device settings: duplex mode, frequency-hopping flag, number of dynamic
 * profiles, multi-chip synchronization mode and interface, monitor-mode ADC type, PLL timing, PLL
 * modulus and warm boot. Most members are enums or integers compared directly. The one nested
 * object, pllModulus, is compared through its own == operator, which compares its two arrays
 * element by element. Instances are plain data with no validation, so a value such as the number
 * of dynamic profiles is not checked against anything here.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using DortaTor.Peitho;


namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    public class adrv9001_DeviceSysConfig_t
        : IEquatable<adrv9001_DeviceSysConfig_t>
    {
        public adrv9001_DuplexMode_e duplexMode;
        /// <summary>
        /// This is a byte, not a bool, so it can hold any of 256 values, and Equals treats 1 and 2
        /// as different even though both are nonzero.
        /// </summary>
        public byte fhModeOn;
        [Description("Number of dynamic Profiles ")]
        public adrv9001_NumDynamicProfiles_e numDynamicProfiles;
        [Description("Multi Chip Synchronization mode ")]
        public adrv9001_McsMode_e mcsMode;
        [Description("Multi Chip Synchronization interface type ")]
        public adrv9001_SsiType_e mcsInterfaceType;
        [Description("ADC type used in Monitor Mode ")]
        public adrv9001_AdcType_e adcTypeMonitor;
        /// <summary>
        /// Both wait times are ushort microseconds, so neither can exceed 65,535 µs, about 65.5 ms.
        /// </summary>
        [Description("Required lock time in microseconds for PLLs, based on ref_clk and loop bandwidth ")]
        public ushort pllLockTime_us;
        [Description("Worst case phase sync wait time in FH ")]
        public ushort pllPhaseSyncWait_us;
        /// <summary>
        /// Each default-built instance gets its own modulus object. The parameterized constructor
        /// instead keeps whatever object is passed in, so two configs built from the same modulus
        /// object see each other's changes to it.
        /// </summary>
        [Description("PLL modulus ")]
        public adrv9001_pllModulus_t pllModulus = new adrv9001_pllModulus_t();
        [Description("Enable WarmBoot - Load initCal cefficients instead of running initCals ")]
        public bool warmBootEnable;

        
        public adrv9001_DeviceSysConfig_t()
            : base()
        {
        }
        
        public adrv9001_DeviceSysConfig_t(
            adrv9001_DuplexMode_e duplexMode,
            byte fhModeOn,
            adrv9001_NumDynamicProfiles_e numDynamicProfiles,
            adrv9001_McsMode_e mcsMode,
            adrv9001_SsiType_e mcsInterfaceType,
            adrv9001_AdcType_e adcTypeMonitor,
            ushort pllLockTime_us,
            ushort pllPhaseSyncWait_us,
            adrv9001_pllModulus_t pllModulus,
            bool warmBootEnable)
            : base()
        {
            this.duplexMode = duplexMode;
            this.fhModeOn = fhModeOn;
            this.numDynamicProfiles = numDynamicProfiles;
            this.mcsMode = mcsMode;
            this.mcsInterfaceType = mcsInterfaceType;
            this.adcTypeMonitor = adcTypeMonitor;
            this.pllLockTime_us = pllLockTime_us;
            this.pllPhaseSyncWait_us = pllPhaseSyncWait_us;
            this.pllModulus = pllModulus;
            this.warmBootEnable = warmBootEnable;
        }

        public override bool Equals(object obj) => Equals(obj as adrv9001_DeviceSysConfig_t);

        public bool Equals(adrv9001_DeviceSysConfig_t other)
        {
            if (other is null) { return false; }
            
            if (ReferenceEquals(this, other)) { return true; }
            
            if (GetType() != other.GetType()) { return false; }

            // The pllModulus term calls the overloaded == operator. Two separate modulus objects
            // with equal arrays count as equal, while a null modulus matches only another null.
            return
                duplexMode == other.duplexMode &&
                fhModeOn == other.fhModeOn &&
                numDynamicProfiles == other.numDynamicProfiles &&
                mcsMode == other.mcsMode &&
                mcsInterfaceType == other.mcsInterfaceType &&
                adcTypeMonitor == other.adcTypeMonitor &&
                pllLockTime_us == other.pllLockTime_us &&
                pllPhaseSyncWait_us == other.pllPhaseSyncWait_us &&
                pllModulus == other.pllModulus &&
                warmBootEnable == other.warmBootEnable;
        }

        public static bool operator ==(adrv9001_DeviceSysConfig_t lhs, adrv9001_DeviceSysConfig_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null) { return true; }

                // Only the left side is null.
                return false;
            }

            // Equals handles case of null on right side.
            return lhs.Equals(rhs);
        }
        public static bool operator !=(adrv9001_DeviceSysConfig_t lhs, adrv9001_DeviceSysConfig_t rhs) => !(lhs == rhs);
        
        public override int GetHashCode() => this.Hash();
    }
}
