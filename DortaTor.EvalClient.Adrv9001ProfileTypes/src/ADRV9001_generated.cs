/*
 * Defines the settings for a transmit path. Enums name the selectable options and the calibration
 * bits, and classes hold the settings as public, mutable fields that compare by value. The classes
 * nest: an adrv9001_TxSettings_t holds an array of adrv9001_TxProfile_t, each profile holds an
 * adrv9001_TxDpProfile_t, and that profile's six blocks include adrv9001_TxIntTopFreqDevMap_t and
 * adrv9001_TxIqdmDuc_t. Every class follows one pattern. A parameterless constructor keeps the
 * defaults, a full constructor stores each argument as given, Equals compares the fields one by
 * one, and == and != route through Equals. Comparing two settings objects therefore descends
 * through each nested class defined here.
 */
using DortaTor.Peitho;
using System;
using System.Linq;
using System.Net.Configuration;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Security.Cryptography;

namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    /// <summary>
    /// Enum fields start at 0, and 0 is ADRV9001_ADC_LP here, so an ADC type that is never set
    /// reads as low power rather than as an invalid value.
    /// </summary>
    public enum adrv9001_AdcType_e
    {
        [System.ComponentModel.Description("Low Power ADC")]
        ADRV9001_ADC_LP = 0,
        [System.ComponentModel.Description("High Power ADC")]
        ADRV9001_ADC_HP = 1
    }

    /// <summary>
    /// The Description attribute sits on the enum type only. Its two members have none, so a
    /// reflection lookup for a member's DescriptionAttribute returns null for either mode.
    /// </summary>
    [System.ComponentModel.Description("Available Low Power ADC calibration modes.")]
    public enum adrv9001_Adc_LowPower_CalMode_e
    {
        /// <summary>
        /// This member is 0, so a calibration-mode field left at its default selects periodic
        /// calibration.
        /// </summary>
        ADRV9001_ADC_LOWPOWER_PERIODIC = 0,
        ADRV9001_ADC_LOWPOWER_CONTINUOUS = 1
    }

    /// <summary>
    /// HP mode is 0 and LP mode is 1, so an unset clock PLL mode field means HP mode.
    /// </summary>
    [System.ComponentModel.Description("Available modes for the CLK_PLL that drives the High Speed Digital Clock.")]
    public enum adrv9001_ClkPllMode_e
    {
        [System.ComponentModel.Description("Clock PLL HP Mode")]
        ADRV9001_CLK_PLL_HP_MODE = 0,
        [System.ComponentModel.Description("Clock PLL LP Mode")]
        ADRV9001_CLK_PLL_LP_MODE = 1
    }

    /// <summary>
    /// The values rise with power (LOW 0, MEDIUM 1, HIGH 2), so numeric comparisons such as level
    /// &gt;= ADRV9001_COMPONENT_POWER_LEVEL_MEDIUM order the levels correctly, and a default field
    /// is LOW.
    /// </summary>
    [System.ComponentModel.Description("Enumeration of the a component power level.")]
    public enum adrv9001_ComponentPowerLevel_e
    {
        [System.ComponentModel.Description("Low power")]
        ADRV9001_COMPONENT_POWER_LEVEL_LOW = 0,
        [System.ComponentModel.Description("Medium power")]
        ADRV9001_COMPONENT_POWER_LEVEL_MEDIUM = 1,
        [System.ComponentModel.Description("High power")]
        ADRV9001_COMPONENT_POWER_LEVEL_HIGH = 2
    }

    /// <summary>
    /// TDD is 0, so a duplex field that is never assigned selects TDD rather than FDD.
    /// </summary>
    public enum adrv9001_DuplexMode_e
    {
        ADRV9001_TDD_MODE = 0,
        ADRV9001_FDD_MODE = 1
    }

    /// <summary>
    /// The indices run from 0 to 5, six values, which equals the largest count in
    /// adrv9001_NumDynamicProfiles_e (ADRV9001_NUM_DYNAMIC_PROFILES_6).
    /// </summary>
    [System.ComponentModel.Description("Enumerations of the dynamic profile index.")]
    public enum adrv9001_DynamicProfileIndex_e
    {
        [System.ComponentModel.Description("Selects the dynamic profile index = 0, slowest sampling rate")]
        ADRV9001_DYNAMIC_PROFILE_INDEX0 = 0,
        [System.ComponentModel.Description("Selects the dynamic profile index = 1")]
        ADRV9001_DYNAMIC_PROFILE_INDEX1 = 1,
        [System.ComponentModel.Description("Selects the dynamic profile index = 2")]
        ADRV9001_DYNAMIC_PROFILE_INDEX2 = 2,
        [System.ComponentModel.Description("Selects the dynamic profile index = 3")]
        ADRV9001_DYNAMIC_PROFILE_INDEX3 = 3,
        [System.ComponentModel.Description("Selects the dynamic profile index = 4")]
        ADRV9001_DYNAMIC_PROFILE_INDEX4 = 4,
        [System.ComponentModel.Description("Selects the dynamic profile index = 5, fastest sampling rate")]
        ADRV9001_DYNAMIC_PROFILE_INDEX5 = 5
    }

    /// <summary>
    /// Differential is 0, so an unset field means a differential external LO.
    /// </summary>
    [System.ComponentModel.Description("Enumerated list of options to use to set Differential/Single Ended for Ext Lo.")]
    public enum adrv9001_ExtLoType_e
    {
        ADRV9001_EXT_LO_DIFFERENTIAL = 0,
        ADRV9001_EXT_LO_SINGLE_ENDED = 1
    }

    public enum adrv9001_ExternalLnaPinSel_e
    {
        ADRV9001_EXTERNAL_LNA_PIN_RX1_LOWER_RX2_UPPER = 0,
        ADRV9001_EXTERNAL_LNA_PIN_RX1_UPPER_RX2_LOWER = 1
    }

    [System.ComponentModel.Description("Enum to select the external LNA type.")]
    public enum adrv9001_ExternalLnaType_e
    {
        [System.ComponentModel.Description("Single external LNA")]
        ADRV9001_EXTERNAL_LNA_TYPE_SINGLE = 0,
        [System.ComponentModel.Description("Multiple external LNAs")]
        ADRV9001_EXTERNAL_LNA_TYPE_MULTIPLE = 1
    }

    /// <summary>
    /// UNASSIGNED takes 0, so a default field selects no nibble. A value n from 1 to 3 names pins
    /// 4(n−1) through 4n−1. For example, 2 gives pins 7 down to 4, matching the member name
    /// ADRV9001_GPIO_ANALOG_PIN_NIBBLE_07_04.
    /// </summary>
    public enum adrv9001_GpioAnalogPinNibbleSel_e
    {
        ADRV9001_GPIO_ANALOG_PIN_NIBBLE_UNASSIGNED = 0,
        ADRV9001_GPIO_ANALOG_PIN_NIBBLE_03_00 = 1,
        ADRV9001_GPIO_ANALOG_PIN_NIBBLE_07_04 = 2,
        ADRV9001_GPIO_ANALOG_PIN_NIBBLE_11_08 = 3
    }

    /// <summary>
    /// The stored value is a selector, not the divisor. ADRV9001_HSDIV_6 is 1, so casting it to int
    /// yields 1, not 6. The divisor follows as 4 + 2 × value: 0 gives 4, 1 gives 6 and 2 gives 8.
    /// </summary>
    [System.ComponentModel.Description("Enum of possible ADRV9001 HS divider settings.")]
    public enum adrv9001_HsDiv_e
    {
        [System.ComponentModel.Description("High speed clock divide by 4 setting")]
        ADRV9001_HSDIV_4 = 0,
        [System.ComponentModel.Description("High speed clock divide by 6 setting")]
        ADRV9001_HSDIV_6 = 1,
        [System.ComponentModel.Description("High speed clock divide by 8 setting")]
        ADRV9001_HSDIV_8 = 2
    }

    /// <summary>
    /// The four modes are numbered 0 to 3, and 0 is ADRV9001_INIT_CAL_MODE_ALL, so a mode field
    /// left unset runs calibrations on all profiles.
    /// </summary>
    [System.ComponentModel.Description("Enum to run desired InitCals algorithms.")]
    public enum adrv9001_InitCalMode_e
    {
        [System.ComponentModel.Description("Run initial calibrations on all profiles.")]
        ADRV9001_INIT_CAL_MODE_ALL = 0,
        [System.ComponentModel.Description("Run initial calibrations for the system and on Rx profiles.")]
        ADRV9001_INIT_CAL_MODE_SYSTEM_AND_RX = 1,
        [System.ComponentModel.Description("Run initial calibrations on Loopback (Internal & External) and Tx profiles.")]
        ADRV9001_INIT_CAL_MODE_LOOPBACK_AND_TX = 2,
        [System.ComponentModel.Description("Run initial calibrations only on External Loop Back (ELB) profiles. \'RALDAREN_ADRV9001_INIT_CAL_MODE_ELB_ONLY\' can be selected only when external path delay calibration is run")]
        ADRV9001_INIT_CAL_MODE_ELB_ONLY = 3
    }

    /// <summary>
    /// Each single calibration owns one bit, from bit 0 (value 1) up to bit 23 (8388608). The
    /// members with large odd values are unions of those bits, so they overlap the single members.
    /// No member is 0, so an empty mask formats as "0". HasFlag called with a union member is true
    /// only when every one of its bits is set.
    /// </summary>
    [System.ComponentModel.Description("Enum to select desired InitCals select bits in the initCalMask.")]
    [Flags]
    public enum adrv9001_InitCalibrations_e
    {
        [System.ComponentModel.Description("Tx Quadrature Error Correction.")]
        ADRV9001_INIT_CAL_TX_QEC = 1,
        [System.ComponentModel.Description("Tx LO Leakage.")]
        ADRV9001_INIT_CAL_TX_LO_LEAKAGE = 2,
        [System.ComponentModel.Description("Tx Loopback path delay.")]
        ADRV9001_INIT_CAL_TX_LB_PD = 4,
        [System.ComponentModel.Description("Tx Duty Cycle Correction.")]
        ADRV9001_INIT_CAL_TX_DCC = 8,
        [System.ComponentModel.Description("Tx Baseband Analog Filter.")]
        ADRV9001_INIT_CAL_TX_BBAF = 16,
        [System.ComponentModel.Description("Tx Baseband Analog Filter Group Delay.")]
        ADRV9001_INIT_CAL_TX_BBAF_GD = 32,
        [System.ComponentModel.Description("Tx Attenuation Delay.")]
        ADRV9001_INIT_CAL_TX_ATTEN_DELAY = 64,
        [System.ComponentModel.Description("Tx DAC.")]
        ADRV9001_INIT_CAL_TX_DAC = 128,
        [System.ComponentModel.Description("Tx Path Delay.")]
        ADRV9001_INIT_CAL_TX_PATH_DELAY = 256,
        [System.ComponentModel.Description("Rx HP ADC Resistance and Capacitance.")]
        ADRV9001_INIT_CAL_RX_HPADC_RC = 512,
        [System.ComponentModel.Description("Rx HP ADC Flash.")]
        ADRV9001_INIT_CAL_RX_HPADC_FLASH = 1024,
        [System.ComponentModel.Description("Rx HP ADC DAC.")]
        ADRV9001_INIT_CAL_RX_HPADC_DAC = 2048,
        [System.ComponentModel.Description("Rx Duty Cycle Correction.")]
        ADRV9001_INIT_CAL_RX_DCC = 4096,
        [System.ComponentModel.Description("Rx LP ADC.")]
        ADRV9001_INIT_CAL_RX_LPADC = 8192,
        [System.ComponentModel.Description("Rx Trans-Impedance Amplifier Cutoff.")]
        ADRV9001_INIT_CAL_RX_TIA_CUTOFF = 16384,
        [System.ComponentModel.Description("Rx Trans-Impedance Amplifier Group Delay.")]
        ADRV9001_INIT_CAL_RX_GROUP_DELAY = 32768,
        [System.ComponentModel.Description("Rx QEC Tone Calibration.")]
        ADRV9001_INIT_CAL_RX_QEC_TCAL = 65536,
        [System.ComponentModel.Description("Rx QEC Frequency-Independent.")]
        ADRV9001_INIT_CAL_RX_QEC_FIC = 131072,
        [System.ComponentModel.Description("Rx Internal Loopback LO Delay.")]
        ADRV9001_INIT_CAL_RX_QEC_ILB_LO_DELAY = 262144,
        [System.ComponentModel.Description("Rx RF DC Offset.")]
        ADRV9001_INIT_CAL_RX_RF_DC_OFFSET = 524288,
        /// <summary>
        /// 757803 is 1 + 2 + 8 + 32 + 4096 + 32768 + 65536 + 131072 + 524288. That is TX_QEC |
        /// TX_LO_LEAKAGE | TX_DCC | TX_BBAF_GD | RX_DCC | RX_GROUP_DELAY | RX_QEC_TCAL | RX_QEC_FIC
        /// | RX_RF_DC_OFFSET, a mix of Tx and Rx bits.
        /// </summary>
        [System.ComponentModel.Description("Minimium Subset of InitCals that must be run for LO Retune.")]
        ADRV9001_INIT_LO_RETUNE = 757803,
        [System.ComponentModel.Description("Rx Gain Path Delay.")]
        ADRV9001_INIT_CAL_RX_GAIN_PATH_DELAY = 1048576,
        [System.ComponentModel.Description("Rx DMR Path Delay.")]
        ADRV9001_INIT_CAL_RX_DMR_PATH_DELAY = 2097152,
        [System.ComponentModel.Description("PLL.")]
        ADRV9001_INIT_CAL_PLL = 4194304,
        [System.ComponentModel.Description("AUX PLL.")]
        ADRV9001_INIT_CAL_AUX_PLL = 8388608,
        /// <summary>
        /// 511 is 2^9 − 1, which is bits 0 to 8. That is every Tx bit from ADRV9001_INIT_CAL_TX_QEC
        /// (1) through ADRV9001_INIT_CAL_TX_PATH_DELAY (256).
        /// </summary>
        [System.ComponentModel.Description("Tx all Init Cals.")]
        ADRV9001_INIT_CAL_TX_ALL = 511,
        /// <summary>
        /// 2096640 is 2^21 − 2^9, which is bits 9 to 20. That runs from
        /// ADRV9001_INIT_CAL_RX_HPADC_RC (512) through ADRV9001_INIT_CAL_RX_GAIN_PATH_DELAY
        /// (1048576).
        /// </summary>
        [System.ComponentModel.Description("Rx all Init Cals.")]
        ADRV9001_INIT_CAL_RX_ALL = 2096640,
        /// <summary>
        /// 2097151 is 2^21 − 1, which equals 511 + 2096640. It is exactly ADRV9001_INIT_CAL_TX_ALL
        /// | ADRV9001_INIT_CAL_RX_ALL, since those two masks share no bits.
        /// </summary>
        [System.ComponentModel.Description("Rx / Tx all Init Cals.")]
        ADRV9001_INIT_CAL_RX_TX_ALL = 2097151,
        /// <summary>
        /// 12582912 is 4194304 + 8388608, which is PLL | AUX_PLL. These bits lie above every Rx and
        /// Tx bit, so or-ing this mask with ADRV9001_INIT_CAL_RX_TX_ALL gives 14680063 with no
        /// overlap.
        /// </summary>
        [System.ComponentModel.Description("All system Init Cals.")]
        ADRV9001_INIT_CAL_SYSTEM_ALL = 12582912
    }

    /// <summary>
    /// Each value equals its divisor, so (int)ADRV9001_INTERNAL_CLOCK_DIV_5 is 5 and no lookup is
    /// needed. No member is 0, so a field left at its default holds a value that names no member.
    /// </summary>
    [System.ComponentModel.Description("Enum of possible ADRV9001 internal Clock divisor settings.")]
    public enum adrv9001_InternalClock_Divisor_e
    {
        [System.ComponentModel.Description("Clock divide by 1 setting")]
        ADRV9001_INTERNAL_CLOCK_DIV_1 = 1,
        [System.ComponentModel.Description("Clock divide by 2 setting")]
        ADRV9001_INTERNAL_CLOCK_DIV_2 = 2,
        [System.ComponentModel.Description("Clock divide by 3 setting")]
        ADRV9001_INTERNAL_CLOCK_DIV_3 = 3,
        [System.ComponentModel.Description("Clock divide by 4 setting")]
        ADRV9001_INTERNAL_CLOCK_DIV_4 = 4,
        [System.ComponentModel.Description("Clock divide by 5 setting")]
        ADRV9001_INTERNAL_CLOCK_DIV_5 = 5,
        [System.ComponentModel.Description("Clock divide by 6 setting")]
        ADRV9001_INTERNAL_CLOCK_DIV_6 = 6,
        [System.ComponentModel.Description("Clock divide by 7 setting")]
        ADRV9001_INTERNAL_CLOCK_DIV_7 = 7,
        [System.ComponentModel.Description("Clock divide by 8 setting")]
        ADRV9001_INTERNAL_CLOCK_DIV_8 = 8,
        [System.ComponentModel.Description("Clock divide by 9 setting")]
        ADRV9001_INTERNAL_CLOCK_DIV_9 = 9
    }

    [System.ComponentModel.Description("LO divider mode.")]
    public enum adrv9001_LoDividerMode_e
    {
        ADRV9001_LO_DIV_MODE_HIGH_PERFORMANCE = 0,
        ADRV9001_LO_DIV_MODE_LOW_POWER = 1
    }

    /// <summary>
    /// The values start at 1, so a default-initialized field holds 0, which matches neither member.
    /// </summary>
    [System.ComponentModel.Description("Enumerated list of options to use to set the LO Gen Power.")]
    public enum adrv9001_LoGenPower_e
    {
        ADRV9001_LOGENPOWER_RFPLL_LDO = 1,
        ADRV9001_LOGENPOWER_OFFCHIP = 2
    }

    /// <summary>
    /// LO1, LO2 and AUXLO are 1, 2 and 3. A field never assigned stays at 0, which selects no LO
    /// source.
    /// </summary>
    [System.ComponentModel.Description("Enumerated list of options to use to set the LO source for the Rx/Tx mixers.")]
    public enum adrv9001_LoSel_e
    {
        ADRV9001_LOSEL_LO1 = 1,
        ADRV9001_LOSEL_LO2 = 2,
        ADRV9001_LOSEL_AUXLO = 3
    }

    /// <summary>
    /// Disabled is 0, so a default mode field turns multi-chip synchronization off. The two enabled
    /// variants are 1 and 2.
    /// </summary>
    [System.ComponentModel.Description("Enum of MCS Modes.")]
    public enum adrv9001_McsMode_e
    {
        [System.ComponentModel.Description("Multi Chip Synchronization disabled")]
        ADRV9001_MCSMODE_DISABLED = 0,
        [System.ComponentModel.Description("Multi Chip Synchronization enabled")]
        ADRV9001_MCSMODE_ENABLED = 1,
        [System.ComponentModel.Description("Multi Chip Synchronization enabled with RFPLL phase")]
        ADRV9001_MCSMODE_ENABLED_WITH_RFPLL_PHASE = 2
    }

    /// <summary>
    /// The value equals the number of profiles. DISABLED is 1, meaning a single profile, and _6 is
    /// 6. A field left at 0 names no member.
    /// </summary>
    [System.ComponentModel.Description("Enum of Dynamic Profile configuration values.")]
    public enum adrv9001_NumDynamicProfiles_e
    {
        [System.ComponentModel.Description("Dynamic profile switching disabled")]
        ADRV9001_NUM_DYNAMIC_PROFILES_DISABLED = 1,
        [System.ComponentModel.Description("Number of dynamic profiles = 2")]
        ADRV9001_NUM_DYNAMIC_PROFILES_2 = 2,
        [System.ComponentModel.Description("Number of dynamic profiles = 3")]
        ADRV9001_NUM_DYNAMIC_PROFILES_3 = 3,
        [System.ComponentModel.Description("Number of dynamic profiles = 4")]
        ADRV9001_NUM_DYNAMIC_PROFILES_4 = 4,
        [System.ComponentModel.Description("Number of dynamic profiles = 5")]
        ADRV9001_NUM_DYNAMIC_PROFILES_5 = 5,
        [System.ComponentModel.Description("Number of dynamic profiles = 6")]
        ADRV9001_NUM_DYNAMIC_PROFILES_6 = 6
    }

    /// <summary>
    /// The settings of one Tx block, held as raw register-width values. Nothing restricts the
    /// enable bytes to 0 or 1, and Equals compares raw values, so 1 and 255 count as different
    /// settings.
    /// </summary>
    public class adrv9001_TxIntTopFreqDevMap_t: IEquatable<adrv9001_TxIntTopFreqDevMap_t>
    {
        [System.ComponentModel.Description("Frequency Deviation ")]
        public uint rrc2Frac;
        [System.ComponentModel.Description("Frequency fraction multiplier ")]
        public uint mpll;
        /// <summary>
        /// Per the two descriptions, the full 35-bit offset reassembles as ((ulong)nchMsb &lt;&lt;
        /// 32) | nchLsw. For example, nchMsb 1 with nchLsw 0 gives 4294967296.
        /// </summary>
        [System.ComponentModel.Description("Frequency offset. Contains least significant word, i.e Bit[0:31] ")]
        public uint nchLsw;
        /// <summary>
        /// A byte can hold up to 255, and nothing here masks it to three bits, so a value above 7
        /// is stored and compared unchanged.
        /// </summary>
        [System.ComponentModel.Description("Frequency offset. Contains most significant 3 bits, i.e Bit[32:34] ")]
        public byte nchMsb;
        [System.ComponentModel.Description("Enable/disable block #47 Freq_Dev Mapper. ")]
        public byte freqDevMapEn;
        [System.ComponentModel.Description("Enable/disable tx round block #46. ")]
        public byte txRoundEn;

        /// <summary>
        /// Leaves all six fields at zero, so both enable bytes are 0 and every frequency field is
        /// 0.
        /// </summary>
        public adrv9001_TxIntTopFreqDevMap_t(
        )
        {
        }

        /// <summary>
        /// Assigns each argument directly, with no range checks, so out-of-range values pass
        /// through as given.
        /// </summary>
        public adrv9001_TxIntTopFreqDevMap_t(
            uint rrc2Frac,
            uint mpll,
            uint nchLsw,
            byte nchMsb,
            byte freqDevMapEn,
            byte txRoundEn
        )
        {
            this.rrc2Frac = rrc2Frac;
            this.mpll = mpll;
            this.nchLsw = nchLsw;
            this.nchMsb = nchMsb;
            this.freqDevMapEn = freqDevMapEn;
            this.txRoundEn = txRoundEn;
        }

        /// <summary>
        /// The `as` cast yields null for an object of another type or for null. Equals(null) then
        /// returns false, so comparing with an unrelated object returns false instead of throwing.
        /// </summary>
        public override bool Equals(Object obj) => this.Equals(obj as adrv9001_TxIntTopFreqDevMap_t);

        public bool Equals(adrv9001_TxIntTopFreqDevMap_t other)
        {
            if (other is null)
            {
                return false;
            }

            // Optimization for a common success case.
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // If run-time types are not exactly the same, return false.
            if (this.GetType() != other.GetType())
            {
                // A subclass instance with identical field values is therefore unequal to an
                // instance of this class, and equality stays symmetric.
                return false;
            }

            // All six fields must match. The && chain stops at the first mismatch.
            return (
                rrc2Frac == other.rrc2Frac && 
                mpll == other.mpll && 
                nchLsw == other.nchLsw && 
                nchMsb == other.nchMsb && 
                freqDevMapEn == other.freqDevMapEn && 
                txRoundEn == other.txRoundEn
            );
        }

        /// <summary>
        /// The null checks let `x == null` and `null == x` work without a NullReferenceException.
        /// Two null references compare equal.
        /// </summary>
        public static bool operator ==(adrv9001_TxIntTopFreqDevMap_t lhs, adrv9001_TxIntTopFreqDevMap_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                {
                    return true;
                }

                // Only the left side is null.
                return false;
            }

            // Equals handles case of null on right side.
            return lhs.Equals(rhs);
        }

        /// <summary>
        /// Defined as the negation of ==, so the two operators can never disagree.
        /// </summary>
        public static bool operator !=(adrv9001_TxIntTopFreqDevMap_t lhs, adrv9001_TxIntTopFreqDevMap_t rhs) => !(lhs == rhs);

        /// <summary>
        /// Equal objects must produce equal hashes for dictionaries and hash sets to work, which
        /// requires Hashing.Hash to agree with the field-by-field Equals above. A field added here
        /// must also be compared in Equals.
        /// </summary>
        public override int GetHashCode() => DortaTor.Peitho.Hashing.Hash(this);
    }

    /// <summary>
    /// The mode selector and the data-path parameters of one Tx block. Equals compares every field
    /// whatever the mode.
    /// </summary>
    public class adrv9001_TxIqdmDuc_t: IEquatable<adrv9001_TxIqdmDuc_t>
    {
        [System.ComponentModel.Description("TX_DP_IQDMDUC_MODE0 - bypass IQ in IQ out, TX_DP_IQDMDUC_MODE1 - IQ DM, TX_DP_IQDMDUC_MODE2 - DUC ")]
        public adrv9001_TxDpIqDmDucMode_e iqdmDucMode;
        /// <summary>
        /// These four values are described as Mode 1 parameters, but Equals compares them in every
        /// mode. Two configurations in another mode that differ only in these values therefore
        /// compare unequal.
        /// </summary>
        [System.ComponentModel.Description("Parameters for TX_DP_IQDMDUC_MODE1 Iqdm mode ")]
        public uint iqdmDev;
        [System.ComponentModel.Description("Parameters for TX_DP_IQDMDUC_MODE1 Iqdm mode ")]
        public uint iqdmDevOffset;
        [System.ComponentModel.Description("Parameters for TX_DP_IQDMDUC_MODE1 Iqdm mode ")]
        public uint iqdmScalar;
        [System.ComponentModel.Description("Parameters for TX_DP_IQDMDUC_MODE1 Iqdm mode ")]
        public uint iqdmThreshold;
        [System.ComponentModel.Description("Parameters for IQDM NCO ")]
        public adrv9001_NcoDpConfig_t iqdmNco = new adrv9001_NcoDpConfig_t();

        public adrv9001_TxIqdmDuc_t(
        )
        {
        }

        public adrv9001_TxIqdmDuc_t(
            adrv9001_TxDpIqDmDucMode_e iqdmDucMode,
            uint iqdmDev,
            uint iqdmDevOffset,
            uint iqdmScalar,
            uint iqdmThreshold,
            adrv9001_NcoDpConfig_t iqdmNco
        )
        {
            this.iqdmDucMode = iqdmDucMode;
            this.iqdmDev = iqdmDev;
            this.iqdmDevOffset = iqdmDevOffset;
            this.iqdmScalar = iqdmScalar;
            this.iqdmThreshold = iqdmThreshold;
            // Stores the caller's reference, not a copy. Later edits to that NCO object are
            // visible through this instance and through any other object that received the same
            // reference.
            this.iqdmNco = iqdmNco;
        }

        public override bool Equals(Object obj) => this.Equals(obj as adrv9001_TxIqdmDuc_t);

        public bool Equals(adrv9001_TxIqdmDuc_t other)
        {
            if (other is null)
            {
                return false;
            }

            // Optimization for a common success case.
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // If run-time types are not exactly the same, return false.
            if (this.GetType() != other.GetType())
            {
                return false;
            }

            // The mode and the four uint parameters compare as raw values. iqdmNco is compared
            // with the == operator of its own type.
            return (
                iqdmDucMode == other.iqdmDucMode && 
                iqdmDev == other.iqdmDev && 
                iqdmDevOffset == other.iqdmDevOffset && 
                iqdmScalar == other.iqdmScalar && 
                iqdmThreshold == other.iqdmThreshold && 
                iqdmNco == other.iqdmNco
            );
        }

        /// <summary>
        /// Same null handling as the other classes: null equals only null, and a non-null left side
        /// defers to Equals.
        /// </summary>
        public static bool operator ==(adrv9001_TxIqdmDuc_t lhs, adrv9001_TxIqdmDuc_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                {
                    return true;
                }

                // Only the left side is null.
                return false;
            }

            // Equals handles case of null on right side.
            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_TxIqdmDuc_t lhs, adrv9001_TxIqdmDuc_t rhs) => !(lhs == rhs);

        public override int GetHashCode() => DortaTor.Peitho.Hashing.Hash(this);
    }

    /// <summary>
    /// Groups six blocks of one Tx data path. Each field starts as a fresh instance, so a
    /// default-built profile has a full tree of non-null blocks that do not share state with any
    /// other profile.
    /// </summary>
    public class adrv9001_TxDpProfile_t: IEquatable<adrv9001_TxDpProfile_t>
    {
        [System.ComponentModel.Description("Tx pre processor block (Static Settings) ")]
        public adrv9001_TxPreProc_t txPreProc = new adrv9001_TxPreProc_t();
        [System.ComponentModel.Description("txwb_int_top (Wideband Top) block interpolater configs (Dynamic Settings) ")]
        public adrv9001_TxWbIntTop_t txWbIntTop = new adrv9001_TxWbIntTop_t();
        [System.ComponentModel.Description("txnb_int_top (Narrowband Top) block interpolater configs (Dynamic Settings) ")]
        public adrv9001_TxNbIntTop_t txNbIntTop = new adrv9001_TxNbIntTop_t();
        [System.ComponentModel.Description("tx_int_top (TOP) block interpolater configs (Dynamic Settings) ")]
        public adrv9001_TxIntTop_t txIntTop = new adrv9001_TxIntTop_t();
        [System.ComponentModel.Description("tx_int_top (TOP) block frequency dev map configs (Static Settings) ")]
        public adrv9001_TxIntTopFreqDevMap_t txIntTopFreqDevMap = new adrv9001_TxIntTopFreqDevMap_t();
        [System.ComponentModel.Description("tx_iqdm_duc block configs (Static Settings) ")]
        public adrv9001_TxIqdmDuc_t txIqdmDuc = new adrv9001_TxIqdmDuc_t();

        public adrv9001_TxDpProfile_t(
        )
        {
        }

        public adrv9001_TxDpProfile_t(
            adrv9001_TxPreProc_t txPreProc,
            adrv9001_TxWbIntTop_t txWbIntTop,
            adrv9001_TxNbIntTop_t txNbIntTop,
            adrv9001_TxIntTop_t txIntTop,
            adrv9001_TxIntTopFreqDevMap_t txIntTopFreqDevMap,
            adrv9001_TxIqdmDuc_t txIqdmDuc
        )
        {
            // Each block is stored by reference. Passing the same block object to two profiles
            // makes them share it, so editing it through one profile changes the other as well.
            this.txPreProc = txPreProc;
            this.txWbIntTop = txWbIntTop;
            this.txNbIntTop = txNbIntTop;
            this.txIntTop = txIntTop;
            this.txIntTopFreqDevMap = txIntTopFreqDevMap;
            this.txIqdmDuc = txIqdmDuc;
        }

        public override bool Equals(Object obj) => this.Equals(obj as adrv9001_TxDpProfile_t);

        public bool Equals(adrv9001_TxDpProfile_t other)
        {
            if (other is null)
            {
                return false;
            }

            // Optimization for a common success case.
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // If run-time types are not exactly the same, return false.
            if (this.GetType() != other.GetType())
            {
                return false;
            }

            // Each block is compared with its own == operator. For adrv9001_TxIntTopFreqDevMap_t
            // and adrv9001_TxIqdmDuc_t that operator calls Equals, so a single differing field
            // inside either block makes the profiles unequal, and a null block equals only a null
            // block.
            return (
                txPreProc == other.txPreProc && 
                txWbIntTop == other.txWbIntTop && 
                txNbIntTop == other.txNbIntTop && 
                txIntTop == other.txIntTop && 
                txIntTopFreqDevMap == other.txIntTopFreqDevMap && 
                txIqdmDuc == other.txIqdmDuc
            );
        }

        public static bool operator ==(adrv9001_TxDpProfile_t lhs, adrv9001_TxDpProfile_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                {
                    return true;
                }

                // Only the left side is null.
                return false;
            }

            // Equals handles case of null on right side.
            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_TxDpProfile_t lhs, adrv9001_TxDpProfile_t rhs) => !(lhs == rhs);

        public override int GetHashCode() => DortaTor.Peitho.Hashing.Hash(this);
    }

    /// <summary>
    /// One Tx channel's profile. Rate and bandwidth fields are in Hz, while offset, corner and pole
    /// fields are in kHz, so 1 MHz is 1000000 in a _Hz field but 1000 in a _kHz field.
    /// </summary>
    public class adrv9001_TxProfile_t: IEquatable<adrv9001_TxProfile_t>
    {
        [System.ComponentModel.Description("Tx primary signal BW in Hz ")]
        public uint primarySigBandwidth_Hz;
        [System.ComponentModel.Description("Tx input data rate in Hz ")]
        public uint txInputRate_Hz;
        [System.ComponentModel.Description("TX sample rate at serial interface ")]
        public uint txInterfaceSampleRate_Hz;
        /// <summary>
        /// This is the only signed frequency field, so offsets of either sign are representable,
        /// from −2147483648 kHz to 2147483647 kHz.
        /// </summary>
        [System.ComponentModel.Description("Frequency of LO relative to carrier ")]
        public int txOffsetLo_kHz;
        /// <summary>
        /// Per its description, this counts 184 MHz clock cycles. A value of 184 corresponds to 1
        /// µs after Tx enable.
        /// </summary>
        [System.ComponentModel.Description("Valid data delay relative to TX Enable by 184MHz clock counter ")]
        public uint validDataDelay;
        [System.ComponentModel.Description("Tx BBF 3dB corner in kHz - butterFilterBw ")]
        public uint txBbf3dBCorner_kHz;
        [System.ComponentModel.Description("Output to Analog signal type ")]
        public adrv9001_TxSignalType_e outputSignaling;
        [System.ComponentModel.Description("pre-distorter programmable bias current ")]
        public byte txPdBiasCurrent;
        [System.ComponentModel.Description("TX Pre-distortion gain enable ")]
        public byte txPdGainEnable;
        [System.ComponentModel.Description("TX Pre-distortion pole ")]
        public uint txPrePdRealPole_kHz;
        [System.ComponentModel.Description("Post-distorter (i.e. interstage) filter Fc ")]
        public uint txPostPdRealPole_kHz;
        [System.ComponentModel.Description("Tx baseband filter power mode ")]
        public adrv9001_ComponentPowerLevel_e txBbfPower;
        /// <summary>
        /// Only 0, 1 and 2 are described, but a byte accepts any value up to 255 and nothing here
        /// rejects the rest.
        /// </summary>
        [System.ComponentModel.Description("0: No external loopback connect, 1: loopback before PA, 2: loopback after PA. ")]
        public byte txExtLoopBackType;
        [System.ComponentModel.Description("0: ext loop back should not be used for init cal ")]
        public byte txExtLoopBackForInitCal;
        /// <summary>
        /// A signed short, so negative levels such as −40 fit. The described −40 to +5 range is not
        /// enforced when the value is assigned or compared.
        /// </summary>
        [System.ComponentModel.Description("Target RMS signal power at input to receiver and its peak-to-average ratio, -40 to +5 dBm ")]
        public short txPeakLoopBackPower;
        [System.ComponentModel.Description("frequency deviation value in Hz for both FM_IQ and FM_DM. ")]
        public uint frequencyDeviation_Hz;
        /// <summary>
        /// Both nested configurations start as fresh instances, so a default Tx profile carries a
        /// complete data-path tree and serial-interface settings.
        /// </summary>
        [System.ComponentModel.Description("TX digital data path config ")]
        public adrv9001_TxDpProfile_t txDpProfile = new adrv9001_TxDpProfile_t();
        [System.ComponentModel.Description("TX Serial data interface config ")]
        public adrv9001_SsiConfig_t txSsiConfig = new adrv9001_SsiConfig_t();

        public adrv9001_TxProfile_t(
        )
        {
        }

        public adrv9001_TxProfile_t(
            uint primarySigBandwidth_Hz,
            uint txInputRate_Hz,
            uint txInterfaceSampleRate_Hz,
            int txOffsetLo_kHz,
            uint validDataDelay,
            uint txBbf3dBCorner_kHz,
            adrv9001_TxSignalType_e outputSignaling,
            byte txPdBiasCurrent,
            byte txPdGainEnable,
            uint txPrePdRealPole_kHz,
            uint txPostPdRealPole_kHz,
            adrv9001_ComponentPowerLevel_e txBbfPower,
            byte txExtLoopBackType,
            byte txExtLoopBackForInitCal,
            short txPeakLoopBackPower,
            uint frequencyDeviation_Hz,
            adrv9001_TxDpProfile_t txDpProfile,
            adrv9001_SsiConfig_t txSsiConfig
        )
        {
            // The numeric and enum arguments are copied by value. The last two arguments,
            // txDpProfile and txSsiConfig, are stored as references shared with the caller.
            this.primarySigBandwidth_Hz = primarySigBandwidth_Hz;
            this.txInputRate_Hz = txInputRate_Hz;
            this.txInterfaceSampleRate_Hz = txInterfaceSampleRate_Hz;
            this.txOffsetLo_kHz = txOffsetLo_kHz;
            this.validDataDelay = validDataDelay;
            this.txBbf3dBCorner_kHz = txBbf3dBCorner_kHz;
            this.outputSignaling = outputSignaling;
            this.txPdBiasCurrent = txPdBiasCurrent;
            this.txPdGainEnable = txPdGainEnable;
            this.txPrePdRealPole_kHz = txPrePdRealPole_kHz;
            this.txPostPdRealPole_kHz = txPostPdRealPole_kHz;
            this.txBbfPower = txBbfPower;
            this.txExtLoopBackType = txExtLoopBackType;
            this.txExtLoopBackForInitCal = txExtLoopBackForInitCal;
            this.txPeakLoopBackPower = txPeakLoopBackPower;
            this.frequencyDeviation_Hz = frequencyDeviation_Hz;
            this.txDpProfile = txDpProfile;
            this.txSsiConfig = txSsiConfig;
        }

        public override bool Equals(Object obj) => this.Equals(obj as adrv9001_TxProfile_t);

        public bool Equals(adrv9001_TxProfile_t other)
        {
            if (other is null)
            {
                return false;
            }

            // Optimization for a common success case.
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // If run-time types are not exactly the same, return false.
            if (this.GetType() != other.GetType())
            {
                return false;
            }

            // All eighteen fields must match. txDpProfile goes through the == of
            // adrv9001_TxDpProfile_t, which descends into its blocks, and txSsiConfig uses the ==
            // of its own type.
            return (
                primarySigBandwidth_Hz == other.primarySigBandwidth_Hz && 
                txInputRate_Hz == other.txInputRate_Hz && 
                txInterfaceSampleRate_Hz == other.txInterfaceSampleRate_Hz && 
                txOffsetLo_kHz == other.txOffsetLo_kHz && 
                validDataDelay == other.validDataDelay && 
                txBbf3dBCorner_kHz == other.txBbf3dBCorner_kHz && 
                outputSignaling == other.outputSignaling && 
                txPdBiasCurrent == other.txPdBiasCurrent && 
                txPdGainEnable == other.txPdGainEnable && 
                txPrePdRealPole_kHz == other.txPrePdRealPole_kHz && 
                txPostPdRealPole_kHz == other.txPostPdRealPole_kHz && 
                txBbfPower == other.txBbfPower && 
                txExtLoopBackType == other.txExtLoopBackType && 
                txExtLoopBackForInitCal == other.txExtLoopBackForInitCal && 
                txPeakLoopBackPower == other.txPeakLoopBackPower && 
                frequencyDeviation_Hz == other.frequencyDeviation_Hz && 
                txDpProfile == other.txDpProfile && 
                txSsiConfig == other.txSsiConfig
            );
        }

        /// <summary>
        /// Null equals only null. A non-null left side hands the right side, null or not, to
        /// Equals.
        /// </summary>
        public static bool operator ==(adrv9001_TxProfile_t lhs, adrv9001_TxProfile_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                {
                    return true;
                }

                // Only the left side is null.
                return false;
            }

            // Equals handles case of null on right side.
            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_TxProfile_t lhs, adrv9001_TxProfile_t rhs) => !(lhs == rhs);

        public override int GetHashCode() => DortaTor.Peitho.Hashing.Hash(this);
    }

    /// <summary>
    /// The top of the Tx settings tree. It pairs a channel mask with the per-channel profiles and
    /// compares both by value.
    /// </summary>
    public class adrv9001_TxSettings_t: IEquatable<adrv9001_TxSettings_t>
    {
        /// <summary>
        /// Stored and compared as a raw uint. Nothing here relates its set bits to the number or
        /// content of the profiles in txProfile.
        /// </summary>
        [System.ComponentModel.Description("Tx channel mask of which channels to initialize ")]
        public uint txInitChannelMask;
        /// <summary>
        /// The default array has length 2. The full constructor accepts an array of any length, so
        /// a maintainer cannot assume two entries after it runs.
        /// </summary>
        [System.ComponentModel.Description("Tx settings per Tx channel ")]
        public adrv9001_TxProfile_t[] txProfile = new adrv9001_TxProfile_t[2].Populate();

        public adrv9001_TxSettings_t(
        )
        {
        }

        public adrv9001_TxSettings_t(
            uint txInitChannelMask,
            adrv9001_TxProfile_t[] txProfile
        )
        {
            this.txInitChannelMask = txInitChannelMask;
            // Keeps the caller's array rather than a copy. Replacing an element in that array
            // later also changes these settings.
            this.txProfile = txProfile;
        }

        public override bool Equals(Object obj) => this.Equals(obj as adrv9001_TxSettings_t);

        public bool Equals(adrv9001_TxSettings_t other)
        {
            if (other is null)
            {
                return false;
            }

            // Optimization for a common success case.
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // If run-time types are not exactly the same, return false.
            if (this.GetType() != other.GetType())
            {
                return false;
            }

            // SequenceEqual returns false when the lengths differ. Otherwise it compares the
            // profiles in order using EqualityComparer's default, which calls the IEquatable
            // Equals of adrv9001_TxProfile_t, so the same profiles in swapped slots compare
            // unequal. Both arrays must be non-null, because SequenceEqual throws
            // ArgumentNullException on a null source instead of returning false.
            return (
                txInitChannelMask == other.txInitChannelMask && 
                txProfile.SequenceEqual(other.txProfile)
            );
        }

        /// <summary>
        /// Lets `settings == null` be tested safely. Two null references are equal, and a null left
        /// side is unequal to any instance.
        /// </summary>
        public static bool operator ==(adrv9001_TxSettings_t lhs, adrv9001_TxSettings_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                {
                    return true;
                }

                // Only the left side is null.
                return false;
            }

            // Equals handles case of null on right side.
            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_TxSettings_t lhs, adrv9001_TxSettings_t rhs) => !(lhs == rhs);

        /// <summary>
        /// The hash must match for any two settings objects that Equals reports equal, including
        /// their arrays compared element by element, for hashed collections to find them.
        /// </summary>
        public override int GetHashCode() => DortaTor.Peitho.Hashing.Hash(this);
    }
}
