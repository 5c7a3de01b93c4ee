/*
 * Declares a set of enumerations that give names to the integers used for channel, PLL, RAM
 * capture, power-saving, monitor-mode and Rx gain-control settings and states. Every member's
 * number is written out explicitly, so reordering or inserting members never shifts existing
 * values, but changing a number changes what any integer cast to that type maps to. Most types and
 * members carry a DescriptionAttribute text that reflection can read, and each also carries an
 * [OriginalName] attribute holding an upper-case identifier. The file has no methods or shared
 * state. A cast from an integer that matches no member still gives a valid enum value with no
 * name, and Enum.IsDefined reports false for it. Only adrv9001_MailboxChannel_e is marked [Flags].
 */
using System;
using System.ComponentModel;
using DortaTor.Peitho;

// ReSharper disable InconsistentNaming

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Two-way choice held as 0 or 1. A cast from 2 or any other integer gives an unnamed value
    /// that ToString prints as the bare number.
    /// </summary>
    [Description("LO type enumeration.")]
    [OriginalName("raldaren_adrv9001_LoType_e")]
    public enum adrv9001_LoType_e
    {
        [Description("Carrier frequency equal to LO Frequency")]
        [OriginalName("RALDAREN_ADRV9001_LO_OFFSET_FREQUENCY_ZERO")]
        ADRV9001_LO_OFFSET_FREQUENCY_ZERO = 0,
        [Description("Carrier frequency equal to LO Frequency + Offset Frequency")]
        [OriginalName("RALDAREN_ADRV9001_LO_OFFSET_FREQUENCY_NON_ZERO")]
        ADRV9001_LO_OFFSET_FREQUENCY_NON_ZERO = 1
    }

    /// <summary>
    /// Each member is a separate bit, from 1 &lt;&lt; 0 up to 1 &lt;&lt; 9, so a set of channels is
    /// the bitwise OR of its members. For example, RX1 | TX1 = 1 | 4 = 5, and all ten together make
    /// 1023 (0x3FF). No member has the value 0, so an empty set prints as "0", and HasFlag(default)
    /// returns true for any value.
    /// </summary>
    [Description("Enum of all ADRV9001 channels.")]
    [Flags]
    [OriginalName("raldaren_adrv9001_MailboxChannel_e")]
    public enum adrv9001_MailboxChannel_e
    {
        /// <summary>
        /// None of the channel members has a DescriptionAttribute, so a reflection lookup of that
        /// attribute on any of them returns null.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_RX1")]
        ADRV9001_RX1 = 1 << 0,
        [OriginalName("RALDAREN_ADRV9001_RX2")]
        ADRV9001_RX2 = 1 << 1,
        [OriginalName("RALDAREN_ADRV9001_TX1")]
        ADRV9001_TX1 = 1 << 2,
        [OriginalName("RALDAREN_ADRV9001_TX2")]
        ADRV9001_TX2 = 1 << 3,
        [OriginalName("RALDAREN_ADRV9001_ORX1")]
        ADRV9001_ORX1 = 1 << 4,
        [OriginalName("RALDAREN_ADRV9001_ORX2")]
        ADRV9001_ORX2 = 1 << 5,
        [OriginalName("RALDAREN_ADRV9001_ILB1")]
        ADRV9001_ILB1 = 1 << 6,
        [OriginalName("RALDAREN_ADRV9001_ILB2")]
        ADRV9001_ILB2 = 1 << 7,
        /// <summary>
        /// ELB2 at 1 &lt;&lt; 9 = 512 is the highest named bit. A value above 1023 holds a bit that
        /// no member names, and ToString then falls back to printing the number.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_ELB1")]
        ADRV9001_ELB1 = 1 << 8,
        [OriginalName("RALDAREN_ADRV9001_ELB2")]
        ADRV9001_ELB2 = 1 << 9
    }
    
    /// <summary>
    /// HIGH_SPEED_MODE is 0, the default, so a field of this type that is never assigned selects
    /// the exponent-only read.
    /// </summary>
    [Description("Enumerations to select RSSI read mode.")]
    [OriginalName("raldaren_adrv9001_ManualRssiReadMode_e")]
    public enum adrv9001_ManualRssiReadMode_e
    {
        [Description("Read only the exponent register")]
        [OriginalName("RALDAREN_ADRV9001_RSSI_READ_HIGH_SPEED_MODE")]
        ADRV9001_RSSI_READ_HIGH_SPEED_MODE = 0,

        [Description("Reads all exponent, mantissa and slicer registers")]
        [OriginalName("RALDAREN_ADRV9001_RSSI_READ_HIGH_PRECISION_MODE")]
        ADRV9001_RSSI_READ_HIGH_PRECISION_MODE = 1
    }

    /// <summary>
    /// The numbers rise in pulse order, with PULSE2_RECEIVED at 1 through PULSE5_RECEIVED at 4, so
    /// pulse n maps to n − 1. For example, pulse 4 is 3. READY at 0 comes before them and
    /// DEVICE_SWITCHED_TO_HSCLK at 5 after them, so numeric comparison follows this order.
    /// </summary>
    [Description("Enumerated list for SW MCS status.")]
    [OriginalName("raldaren_adrv9001_McsSwStatus_e")]
    public enum adrv9001_McsSwStatus_e
    {
        [Description("Waiting for pulse 1 and 2 if MCS substate is MCS_READY")]
        [OriginalName("RALDAREN_ADRV9001_MCSSWSTATUS_READY")]
        ADRV9001_MCSSWSTATUS_READY = 0,
        [Description("Pulse 2 received if MCS substate is MCS_TRANSITION")]
        [OriginalName("RALDAREN_ADRV9001_MCSSWSTATUS_PULSE2_RECEIVED")]
        ADRV9001_MCSSWSTATUS_PULSE2_RECEIVED = 1,
        [Description("Pulse 3 received if MCS substate is MCS_TRANSITION")]
        [OriginalName("RALDAREN_ADRV9001_MCSSWSTATUS_PULSE3_RECEIVED")]
        ADRV9001_MCSSWSTATUS_PULSE3_RECEIVED = 2,
        [Description("Pulse 4 received if MCS substate is MCS_TRANSITION")]
        [OriginalName("RALDAREN_ADRV9001_MCSSWSTATUS_PULSE4_RECEIVED")]
        ADRV9001_MCSSWSTATUS_PULSE4_RECEIVED = 3,
        [Description("Pulse 5 received if MCS substate is MCS_TRANSITION")]
        [OriginalName("RALDAREN_ADRV9001_MCSSWSTATUS_PULSE5_RECEIVED")]
        ADRV9001_MCSSWSTATUS_PULSE5_RECEIVED = 4,
        [Description("Trancseiver has switched to high speed clock")]
        [OriginalName("RALDAREN_ADRV9001_MCSSWSTATUS_DEVICE_SWITCHED_TO_HSCLK")]
        ADRV9001_MCSSWSTATUS_DEVICE_SWITCHED_TO_HSCLK = 5
    }

    /// <summary>
    /// These are three exclusive states, not bits. PAUSED is its own value 2, not ENABLED combined
    /// with anything, so a check that should treat paused as enabled, as its description puts it,
    /// has to accept both 1 and 2.
    /// </summary>
    [Description("Enumeration for ORX BBDC rejection algorithm enable status.")]
    [OriginalName("raldaren_adrv9001_OrxBbdcRejectionStatus_e")]
    public enum adrv9001_OrxBbdcRejectionStatus_e
    {
        [Description("ORX baseband DC rejection algorithm disabled")]
        [OriginalName("RALDAREN_ADRV9001_ORX_BBDC_REJECTION_DISABLED")]
        ADRV9001_ORX_BBDC_REJECTION_DISABLED = 0,
        [Description("ORX baseband DC rejection algorithm enabled")]
        [OriginalName("RALDAREN_ADRV9001_ORX_BBDC_REJECTION_ENABLED")]
        ADRV9001_ORX_BBDC_REJECTION_ENABLED = 1,
        [Description("ORX baseband DC rejection algorithm paused (but enabled)")]
        [OriginalName("RALDAREN_ADRV9001_ORX_BBDC_REJECTION_PAUSED")]
        ADRV9001_ORX_BBDC_REJECTION_PAUSED = 2
    }

    /// <summary>
    /// Only two values, 0 and 1, and the complex-mult output point is 0, the default for an unset
    /// field.
    /// </summary>
    [Description("Enum select for PA protection input.")]
    [OriginalName("raldaren_adrv9001_PaProtectionInputSel_e")]
    public enum adrv9001_PaProtectionInputSel_e
    {
        [Description("Input data to PA protection block is probed from complex mult output")]
        [OriginalName("RALDAREN_ADRV9001_COMPLEX_MULT_OUTPUT")]
        ADRV9001_COMPLEX_MULT_OUTPUT = 0,
        [Description("Input data to PA protection block is probed from tx qec actuator output")]
        [OriginalName("RALDAREN_ADRV9001_TXQEC_ACTUATOR_OUTPUT")]
        ADRV9001_TXQEC_ACTUATOR_OUTPUT = 1
    }

    /// <summary>
    /// The values are signed ints and are not in ascending order. UNKNOWN is −1 and the other
    /// members use unrelated numbers. default(adrv9001_PartNumber_e) is 0, which is the ADRV9002
    /// member rather than UNKNOWN, so a field that is never assigned reads as a known part. Neither
    /// type nor members give a Description to fall back on.
    /// </summary>
    [Description("ADRV9001 part number.")]
    [OriginalName("raldaren_adrv9001_PartNumber_e")]
    public enum adrv9001_PartNumber_e
    {
        [OriginalName("RALDAREN_ADRV9001_PART_NUMBER_UNKNOWN")]
        ADRV9001_PART_NUMBER_UNKNOWN = -1,
        [OriginalName("RALDAREN_ADRV9001_PART_NUMBER_ADRV9002")]
        ADRV9001_PART_NUMBER_ADRV9002 = 0x00,
        [OriginalName("RALDAREN_ADRV9001_PART_NUMBER_ADRV9003")]
        ADRV9001_PART_NUMBER_ADRV9003 = 12,
        [OriginalName("RALDAREN_ADRV9001_PART_NUMBER_ADRV9004")]
        ADRV9001_PART_NUMBER_ADRV9004 = 8,
        [OriginalName("RALDAREN_ADRV9001_PART_NUMBER_ADRV9005")]
        ADRV9001_PART_NUMBER_ADRV9005 = 6,
        [OriginalName("RALDAREN_ADRV9001_PART_NUMBER_ADRV9006")]
        ADRV9001_PART_NUMBER_ADRV9006 = 6537
    }

    /// <summary>
    /// Four exclusive filter kinds numbered 0 to 3. A new kind needs a fresh number, because each
    /// integer names exactly one filter.
    /// </summary>
    [Description("Enumerations to determine PFIR type.")]
    [OriginalName("raldaren_adrv9001_PfirTypeId_e")]
    public enum adrv9001_PfirTypeId_e
    {
        [Description("RX WB/NB compensation PFIR")]
        [OriginalName("RALDAREN_ADRV9001_PFIR_TYPE_RX_WB_NB_COMP")]
        ADRV9001_PFIR_TYPE_RX_WB_NB_COMP = 0,
        [Description("RX NB pulse shaping PFIR")]
        [OriginalName("RALDAREN_ADRV9001_PFIR_TYPE_RX_NB_PULSE")]
        ADRV9001_PFIR_TYPE_RX_NB_PULSE = 1,
        [Description("TX WB/NB compensation PFIR")]
        [OriginalName("RALDAREN_ADRV9001_PFIR_TYPE_TX_WB_NB_COMP")]
        ADRV9001_PFIR_TYPE_TX_WB_NB_COMP = 2,
        [Description("TX/RX magnitude compensation PFIR")]
        [OriginalName("RALDAREN_ADRV9001_PFIR_TYPE_MAG_COMP")]
        ADRV9001_PFIR_TYPE_MAG_COMP = 3
    }

    /// <summary>
    /// The integer is an index, not a dB figure. For example, the 8.25 dB member casts to 2, not
    /// 8.25. The dB amount exists only in the member name and its Description, so arithmetic on the
    /// cast value does not give attenuation.
    /// </summary>
    [Description("PLL aatenuation enumeration.")]
    [OriginalName("raldaren_adrv9001_PllAtten_e")]
    public enum adrv9001_PllAtten_e
    {
        [Description("PLL attenuation 0 dB")]
        [OriginalName("RALDAREN_ADRV9001_PLL_ATTEN_ZERO_DB")]
        ADRV9001_PLL_ATTEN_ZERO_DB = 0,
        [Description("PLL attenuation 5.25 dB")]
        [OriginalName("RALDAREN_ADRV9001_PLL_ATTEN_5P25_DB")]
        ADRV9001_PLL_ATTEN_5P25_DB = 1,
        [Description("PLL attenuation 8.25 dB")]
        [OriginalName("RALDAREN_ADRV9001_PLL_ATTEN_8P25_DB")]
        ADRV9001_PLL_ATTEN_8P25_DB = 2,
        [Description("PLL attenuation 10.25 dB")]
        [OriginalName("RALDAREN_ADRV9001_PLL_ATTEN_10P25_DB")]
        ADRV9001_PLL_ATTEN_10P25_DB = 3
    }

    /// <summary>
    /// Three members numbered 0 to 2, with NORMAL at 0, so an unset field means normal calibration.
    /// </summary>
    [Description("Enum of PLL calibration mode.")]
    [OriginalName("raldaren_adrv9001_PllCalibration_e")]
    public enum adrv9001_PllCalibration_e
    {
        [Description("PLL calibration setting in Normal mode")]
        [OriginalName("RALDAREN_ADRV9001_PLL_CALIBRATION_NORMAL")]
        ADRV9001_PLL_CALIBRATION_NORMAL = 0,
        [Description("PLL calibration setting in Fast mode")]
        [OriginalName("RALDAREN_ADRV9001_PLL_CALIBRATION_FAST")]
        ADRV9001_PLL_CALIBRATION_FAST = 1,
        [Description("RESERVED")]
        [OriginalName("RALDAREN_ADRV9001_PLL_CALIBRATION_RESERVED")]
        ADRV9001_PLL_CALIBRATION_RESERVED = 2
    }

    /// <summary>
    /// Neither member has a DescriptionAttribute, so reflection finds only the type-level text
    /// here.
    /// </summary>
    [Description("Modes for fetching Loop Filter coefficients.")]
    [OriginalName("raldaren_adrv9001_PllLfCoefficientMode_e")]
    public enum adrv9001_PllLfCoefficientMode_e
    {
        [OriginalName("RALDAREN_ADRV9001_PLL_LF_COEFFICIENT_CALCULATE")]
        ADRV9001_PLL_LF_COEFFICIENT_CALCULATE = 0,
        [OriginalName("RALDAREN_ADRV9001_PLL_LF_COEFFICIENT_LOOKUP_TABLE")]
        ADRV9001_PLL_LF_COEFFICIENT_LOOKUP_TABLE = 1
    }

    /// <summary>
    /// The numbers rise with the level, LOW 0 &lt; MEDIUM 1 &lt; HIGH 2, so numeric comparison
    /// orders power. The members carry no Description.
    /// </summary>
    [Description("PLL power levels.")]
    [OriginalName("raldaren_adrv9001_PllPower_e")]
    public enum adrv9001_PllPower_e
    {
        [OriginalName("RALDAREN_ADRV9001_PLL_POWER_LOW")]
        ADRV9001_PLL_POWER_LOW = 0,
        [OriginalName("RALDAREN_ADRV9001_PLL_POWER_MEDIUM")]
        ADRV9001_PLL_POWER_MEDIUM = 1,
        [OriginalName("RALDAREN_ADRV9001_PLL_POWER_HIGH")]
        ADRV9001_PLL_POWER_HIGH = 2
    }

    /// <summary>
    /// Five PLL selections numbered 0 to 4. The first three have a Description, while CLK at 3 and
    /// CLK_LP at 4 do not, so a lookup of that attribute returns null for them.
    /// </summary>
    [Description("Enum of PLL selections.")]
    [OriginalName("raldaren_adrv9001_Pll_e")]
    public enum adrv9001_Pll_e
    {
        [Description("Selects PLL LO1 for Rx and Tx")]
        [OriginalName("RALDAREN_ADRV9001_PLL_LO1")]
        ADRV9001_PLL_LO1 = 0,
        [Description("Selects PLL LO2 for Rx and Tx")]
        [OriginalName("RALDAREN_ADRV9001_PLL_LO2")]
        ADRV9001_PLL_LO2 = 1,
        [Description("Selects AUX PLL for Rx and tx")]
        [OriginalName("RALDAREN_ADRV9001_PLL_AUX")]
        ADRV9001_PLL_AUX = 2,
        [OriginalName("RALDAREN_ADRV9001_PLL_CLK")]
        ADRV9001_PLL_CLK = 3,
        [OriginalName("RALDAREN_ADRV9001_PLL_CLK_LP")]
        ADRV9001_PLL_CLK_LP = 4
    }

    /// <summary>
    /// The hex literals 0x00 to 0x03 are the plain values 0 to 3, numbered in the order sleep,
    /// detecting, detected, streaming.
    /// </summary>
    [Description("Enumerated list of ARM Monitor Mode States.")]
    [OriginalName("raldaren_adrv9001_PowerSavingAndMonitorMode_ArmMonitorModeStates_e")]
    public enum adrv9001_PowerSavingAndMonitorMode_ArmMonitorModeStates_e
    {
        [Description("Sleep state in monitor mode")]
        [OriginalName("RALDAREN_ADRV9001_POWERSAVINGANDMONITORMODE_ARM_MONITORMODE_SLEEP")]
        ADRV9001_POWERSAVINGANDMONITORMODE_ARM_MONITORMODE_SLEEP = 0x00,
        [Description("Detecting state in monitor mode")]
        [OriginalName("RALDAREN_ADRV9001_POWERSAVINGANDMONITORMODE_ARM_MONITORMODE_DETECTING")]
        ADRV9001_POWERSAVINGANDMONITORMODE_ARM_MONITORMODE_DETECTING = 0x01,
        [Description("Detected state in monitor mode")]
        [OriginalName("RALDAREN_ADRV9001_POWERSAVINGANDMONITORMODE_ARM_MONITORMODE_DETECTED")]
        ADRV9001_POWERSAVINGANDMONITORMODE_ARM_MONITORMODE_DETECTED = 0x02,
        [Description("Streaming or Streamed state in monitor mode")]
        [OriginalName("RALDAREN_ADRV9001_POWERSAVINGANDMONITORMODE_ARM_MONITORMODE_STREAMING_STREAMED")]
        ADRV9001_POWERSAVINGANDMONITORMODE_ARM_MONITORMODE_STREAMING_STREAMED = 0x03
    }

    /// <summary>
    /// The members are bit values (0, 1 &lt;&lt; 0, 1 &lt;&lt; 1), but the type has no [Flags].
    /// RFPLL | LDO gives 3, which no member names, and ToString prints "3" rather than the two
    /// names.
    /// </summary>
    [Description("Per-channel power down modes.")]
    [OriginalName("raldaren_adrv9001_PowerSavingAndMonitorMode_ChannelPowerDownMode_e")]
    public enum adrv9001_PowerSavingAndMonitorMode_ChannelPowerDownMode_e
    {
        [Description("Default radio operation, no extra power down")]
        [OriginalName("RALDAREN_ADRV9001_POWERSAVINGANDMONITORMODE_CHANNEL_MODE_DISABLED")]
        ADRV9001_POWERSAVINGANDMONITORMODE_CHANNEL_MODE_DISABLED = 0x00,
        [Description("RF PLL power down")]
        [OriginalName("RALDAREN_ADRV9001_POWERSAVINGANDMONITORMODE_CHANNEL_MODE_RFPLL")]
        ADRV9001_POWERSAVINGANDMONITORMODE_CHANNEL_MODE_RFPLL = 1 << 0,
        [Description("Channel LDO power down")]
        [OriginalName("RALDAREN_ADRV9001_POWERSAVINGANDMONITORMODE_CHANNEL_MODE_LDO")]
        ADRV9001_POWERSAVINGANDMONITORMODE_CHANNEL_MODE_LDO = 1 << 1
    }

    /// <summary>
    /// These are exclusive numbers, not bits. RSSI_SYNC is 3, while RSSI | SYNC = 0 | 1 = 1, which
    /// is SYNC alone. Likewise RSSI_FFT is 4, not 0 | 2. A combination must be chosen by its own
    /// member, never built with OR.
    /// </summary>
    [Description("Monitor modes.")]
    [OriginalName("raldaren_adrv9001_PowerSavingAndMonitorMode_MonitorDetectionMode_e")]
    public enum adrv9001_PowerSavingAndMonitorMode_MonitorDetectionMode_e
    {
        [Description("RSSI detection only")]
        [OriginalName("RALDAREN_ADRV9001_POWERSAVINGANDMONITORMODE_MONITOR_DETECTION_MODE_RSSI")]
        ADRV9001_POWERSAVINGANDMONITORMODE_MONITOR_DETECTION_MODE_RSSI = 0x00,
        [Description("Sync detection only")]
        [OriginalName("RALDAREN_ADRV9001_POWERSAVINGANDMONITORMODE_MONITOR_DETECTION_MODE_SYNC")]
        ADRV9001_POWERSAVINGANDMONITORMODE_MONITOR_DETECTION_MODE_SYNC = 0x01,
        [Description("FFT detection only")]
        [OriginalName("RALDAREN_ADRV9001_POWERSAVINGANDMONITORMODE_MONITOR_DETECTION_MODE_FFT")]
        ADRV9001_POWERSAVINGANDMONITORMODE_MONITOR_DETECTION_MODE_FFT = 0x02,
        [Description("RSSI and Sync detection")]
        [OriginalName("RALDAREN_ADRV9001_POWERSAVINGANDMONITORMODE_MONITOR_DETECTION_MODE_RSSI_SYNC")]
        ADRV9001_POWERSAVINGANDMONITORMODE_MONITOR_DETECTION_MODE_RSSI_SYNC = 0x03,
        [Description("RSSI and FFT detection")]
        [OriginalName("RALDAREN_ADRV9001_POWERSAVINGANDMONITORMODE_MONITOR_DETECTION_MODE_RSSI_FFT")]
        ADRV9001_POWERSAVINGANDMONITORMODE_MONITOR_DETECTION_MODE_RSSI_FFT = 0x04
    }

    /// <summary>
    /// Numbering starts at 3 and no member is 0, so
    /// default(adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e) is an unnamed value. An
    /// unset field therefore fails Enum.IsDefined and prints as "0".
    /// </summary>
    [Description("System level power down modes.")]
    [OriginalName("raldaren_adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e")]
    public enum adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e
    {
        [Description("CLK PLL power down")]
        [OriginalName("RALDAREN_ADRV9001_POWERSAVINGANDMONITORMODE_SYSTEM_MODE_CLKPLL")]
        ADRV9001_POWERSAVINGANDMONITORMODE_SYSTEM_MODE_CLKPLL = 3,
        [Description("LDO power down")]
        [OriginalName("RALDAREN_ADRV9001_POWERSAVINGANDMONITORMODE_SYSTEM_MODE_LDO")]
        ADRV9001_POWERSAVINGANDMONITORMODE_SYSTEM_MODE_LDO = 4,
        [Description("ARM power down")]
        [OriginalName("RALDAREN_ADRV9001_POWERSAVINGANDMONITORMODE_SYSTEM_MODE_ARM")]
        ADRV9001_POWERSAVINGANDMONITORMODE_SYSTEM_MODE_ARM = 5
    }

    /// <summary>
    /// Per the descriptions, 0 is the only receive point and 1 and 2 are transmit points, so the
    /// value alone tells which path a capture point belongs to.
    /// </summary>
    [Description("RAM capture point enumeration.")]
    [OriginalName("raldaren_adrv9001_RamCapturePoint_e")]
    public enum adrv9001_RamCapturePoint_e
    {
        [Description("RX capture point RK")]
        [OriginalName("RALDAREN_ADRV9001_RAM_CAPTURE_POINT_RK")]
        ADRV9001_RAM_CAPTURE_POINT_RK = 0,
        [Description("TX capture point TH")]
        [OriginalName("RALDAREN_ADRV9001_RAM_CAPTURE_POINT_TH")]
        ADRV9001_RAM_CAPTURE_POINT_TH = 1,
        [Description("TX capture point TG")]
        [OriginalName("RALDAREN_ADRV9001_RAM_CAPTURE_POINT_TG")]
        ADRV9001_RAM_CAPTURE_POINT_TG = 2
    }

    /// <summary>
    /// IQ is its own value 2, not I_ONLY | Q_ONLY, which would be 0 | 1 = 1, the Q-only member.
    /// </summary>
    [Description("RAM capture type enumeration.")]
    [OriginalName("raldaren_adrv9001_RamCaptureType_e")]
    public enum adrv9001_RamCaptureType_e
    {
        [Description("I data only")]
        [OriginalName("RALDAREN_ADRV9001_RAM_CAPTURE_TYPE_I_ONLY")]
        ADRV9001_RAM_CAPTURE_TYPE_I_ONLY = 0,
        [Description("Q data only")]
        [OriginalName("RALDAREN_ADRV9001_RAM_CAPTURE_TYPE_Q_ONLY")]
        ADRV9001_RAM_CAPTURE_TYPE_Q_ONLY = 1,
        [Description("IQ data")]
        [OriginalName("RALDAREN_ADRV9001_RAM_CAPTURE_TYPE_IQ")]
        ADRV9001_RAM_CAPTURE_TYPE_IQ = 2
    }

    /// <summary>
    /// Drive and capture are exclusive values, not bits. DRIVE_ENABLED | CAPTURE_ENABLED = 1 | 2 =
    /// 3, which no member names, and DISABLED at 0 is the default.
    /// </summary>
    [Description("RAM drive/capture mode enumeration.")]
    [OriginalName("raldaren_adrv9001_RamDriveCaptureMode_e")]
    public enum adrv9001_RamDriveCaptureMode_e
    {
        [Description("RAM drive/capture disabled")]
        [OriginalName("RALDAREN_ADRV9001_RAM_DRIVE_CAPTURE_DISABLED")]
        ADRV9001_RAM_DRIVE_CAPTURE_DISABLED = 0,
        [Description("RAM drive enabled")]
        [OriginalName("RALDAREN_ADRV9001_RAM_DRIVE_ENABLED")]
        ADRV9001_RAM_DRIVE_ENABLED = 1,
        [Description("RAM capture enabled")]
        [OriginalName("RALDAREN_ADRV9001_RAM_CAPTURE_ENABLED")]
        ADRV9001_RAM_CAPTURE_ENABLED = 2
    }

    /// <summary>
    /// STOP is 0, so an unset field of this type reads as stop, and START is the only non-zero
    /// member.
    /// </summary>
    [Description("RAM drive/capture mode enumeration.")]
    [OriginalName("raldaren_adrv9001_RamDriveCaptureStart_e")]
    public enum adrv9001_RamDriveCaptureStart_e
    {
        [Description("RAM drive/capture stop")]
        [OriginalName("RALDAREN_ADRV9001_RAM_DRIVE_CAPTURE_STOP")]
        ADRV9001_RAM_DRIVE_CAPTURE_STOP = 0,
        [Description("RAM drive/capture start")]
        [OriginalName("RALDAREN_ADRV9001_RAM_DRIVE_CAPTURE_START")]
        ADRV9001_RAM_DRIVE_CAPTURE_START = 1
    }

    /// <summary>
    /// Two layouts numbered 0 and 1. The parallel, different-IQ layout is the default 0.
    /// </summary>
    [Description("RAM drive type enumeration.")]
    [OriginalName("raldaren_adrv9001_RamDriveType_e")]
    public enum adrv9001_RamDriveType_e
    {
        [Description("Different IQ data from 2 parallel RAMs (4K words)")]
        [OriginalName("RALDAREN_ADRV9001_RAM_DRIVE_TYPE_DIFFERENT_IQ")]
        ADRV9001_RAM_DRIVE_TYPE_DIFFERENT_IQ = 0,
        [Description("Same IQ data from 2 sequenced RAMs (8K words)")]
        [OriginalName("RALDAREN_ADRV9001_RAM_DRIVE_TYPE_SAME_IQ")]
        ADRV9001_RAM_DRIVE_TYPE_SAME_IQ = 1
    }

    /// <summary>
    /// PEAK_AND_POWER is 0 and therefore the default for an unset field. PEAK alone is 1, so the
    /// two are exclusive choices rather than bits.
    /// </summary>
    [Description("Available gain control detect modes.")]
    [OriginalName("raldaren_adrv9001_RxGainControlDetectionMode_e")]
    public enum adrv9001_RxGainControlDetectionMode_e
    {
        [OriginalName("RALDAREN_ADRV9001_RX_GAIN_CONTROL_DETECTION_MODE_PEAK_AND_POWER")]
        ADRV9001_RX_GAIN_CONTROL_DETECTION_MODE_PEAK_AND_POWER = 0,
        [OriginalName("RALDAREN_ADRV9001_RX_GAIN_CONTROL_DETECTION_MODE_PEAK")]
        ADRV9001_RX_GAIN_CONTROL_DETECTION_MODE_PEAK = 1
    }

    /// <summary>
    /// SPI is 0, so an unset field gives SPI gain control. PIN and AUTO each need a different way
    /// of driving the gain index, as their descriptions state.
    /// </summary>
    [Description("Supported gain control modes.")]
    [OriginalName("raldaren_adrv9001_RxGainControlMode_e")]
    public enum adrv9001_RxGainControlMode_e
    {
        [Description("Explicitly set the gain index via SPI")]
        [OriginalName("RALDAREN_ADRV9001_RX_GAIN_CONTROL_MODE_SPI")]
        ADRV9001_RX_GAIN_CONTROL_MODE_SPI = 0,
        [Description("Increment and decrement the gain index by pulsing GPIO pins")]
        [OriginalName("RALDAREN_ADRV9001_RX_GAIN_CONTROL_MODE_PIN")]
        ADRV9001_RX_GAIN_CONTROL_MODE_PIN = 1,
        [Description("ADRV9001 Gain Control block sets the gain index based on thresholds")]
        [OriginalName("RALDAREN_ADRV9001_RX_GAIN_CONTROL_MODE_AUTO")]
        ADRV9001_RX_GAIN_CONTROL_MODE_AUTO = 2
    }

    /// <summary>
    /// Both addresses fit in the default int type, since 0x73300000 = 1,932,525,568 &lt;
    /// int.MaxValue. Because they are positive, a cast to uint or long keeps the same number. The
    /// two bases are 0x100000 apart, and a cast from any other address gives an unnamed value.
    /// </summary>
    [Description("Rx gain table SRAM base addresses.")]
    [OriginalName("raldaren_adrv9001_RxGainTableBaseAddr_e")]
    public enum adrv9001_RxGainTableBaseAddr_e
    {
        [Description("Select gain table SRAM base address for Rx1 Channel")]
        [OriginalName("RALDAREN_ADRV9001_RX_GAIN_TABLE_BASE_ADDR_1")]
        ADRV9001_RX_GAIN_TABLE_BASE_ADDR_1 = 0x73300000,
        [Description("Select gain table SRAM base address for Rx2 Channel")]
        [OriginalName("RALDAREN_ADRV9001_RX_GAIN_TABLE_BASE_ADDR_2")]
        ADRV9001_RX_GAIN_TABLE_BASE_ADDR_2 = 0x73400000
    }

    /// <summary>
    /// AUTOMATIC is 0 and the default. Choosing MANUAL at 1 carries the added rule, from its
    /// description, that a gain value must be supplied too.
    /// </summary>
    [Description("Enum to determine Rx interface gain control type.")]
    [OriginalName("raldaren_adrv9001_RxInterfaceGainCtrlMode_e")]
    public enum adrv9001_RxInterfaceGainCtrlMode_e
    {
        [Description("Use internal Rx interface gain value.")]
        [OriginalName("RALDAREN_ADRV9001_RX_INTERFACE_GAIN_CONTROL_AUTOMATIC")]
        ADRV9001_RX_INTERFACE_GAIN_CONTROL_AUTOMATIC = 0,
        [Description("Use external Rx interface gain value. Gain value has to be provided in this case.")]
        [OriginalName("RALDAREN_ADRV9001_RX_INTERFACE_GAIN_CONTROL_MANUAL")]
        ADRV9001_RX_INTERFACE_GAIN_CONTROL_MANUAL = 1
    }

    /// <summary>
    /// NEXT_FRAME is 0, so an unset field defers the update to the next frame, and NOW at 1 has to
    /// be chosen explicitly.
    /// </summary>
    [Description("Enum of Rx interface gain control update instance.")]
    [OriginalName("raldaren_adrv9001_RxInterfaceGainUpdateTiming_e")]
    public enum adrv9001_RxInterfaceGainUpdateTiming_e
    {
        [Description("Update Rx interface gain control at start of next frame")]
        [OriginalName("RALDAREN_ADRV9001_RX_INTERFACE_GAIN_UPDATE_TIMING_NEXT_FRAME")]
        ADRV9001_RX_INTERFACE_GAIN_UPDATE_TIMING_NEXT_FRAME = 0,
        [Description("Update Rx interface gain control immediately")]
        [OriginalName("RALDAREN_ADRV9001_RX_INTERFACE_GAIN_UPDATE_TIMING_NOW")]
        ADRV9001_RX_INTERFACE_GAIN_UPDATE_TIMING_NOW = 1
    }
}
