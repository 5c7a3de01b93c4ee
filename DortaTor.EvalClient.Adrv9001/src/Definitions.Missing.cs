/*
 * Declares the enums with explicit numbers and the field-only data classes that the device client
 * exchanges with its server. None of the classes has methods. Their scalar fields start at zero,
 * and the checksum objects and the coefficient byte array are created with each instance, so a new
 * object can be filled field by field.
 */
using System.ComponentModel;
using DortaTor.Peitho;

// Data types the feature sets, mocks and board use whose definitions were not in the tree.
// Struct fields follow the binary-protocol readers/writers, which list every field in order.
// Enum members are the ones the code names; their numbers are assigned in order here (the
// original values are not known), so they carry meaning only between this client and its server.
namespace DortaTor.EvalClient.Adrv9001
{
    public enum adrv9001_ArmMemTypes_e { ADRV9001_ARMCMD_MEM_TYPE_SHARED = 0, ADRV9001_ARMCMD_MEM_TYPE_EXTERNAL = 1, }

    public enum adrv9001_ArmSystemStates_e { ADRV9001_ARMSTATE_SLEEP = 0, }

    /// <summary>
    /// With no members, the enum still holds any int it is given; its default is 0, which names
    /// nothing, as with the other memberless enums here.
    /// </summary>
    public enum adrv9001_AuxAdc_e { }

    public enum adrv9001_AuxDac_e { ADRV9001_AUXDAC_0 = 0, ADRV9001_AUXDAC_1 = 1, ADRV9001_AUXDAC_2 = 2, ADRV9001_AUXDAC_3 = 3, }

    public enum adrv9001_BbdcRejectionStatus_e { ADRV9001_BBDC_REJECTION_DISABLED = 0, ADRV9001_BBDC_REJECTION_ENABLE = 1, ADRV9001_BBDC_REJECTION_PAUSED = 2, }

    public enum adrv9001_CalAlgoObjId_e { }

    public enum adrv9001_CalToneSwitchAtten_e { }

    public enum adrv9001_ChannelEnableMode_e { ADRV9001_SPI_MODE = 0, ADRV9001_PIN_MODE = 1, }

    /// <summary>
    /// Numbers rise with declaration order, from 0 for uninitialized to 4 for RF enabled, so
    /// comparing two states numerically follows this order.
    /// </summary>
    public enum adrv9001_ChannelState_e
    {
        ADRV9001_CHANNEL_UNINITIALIZED = 0,
        ADRV9001_CHANNEL_STANDBY = 1,
        ADRV9001_CHANNEL_CALIBRATED = 2,
        ADRV9001_CHANNEL_PRIMED = 3,
        ADRV9001_CHANNEL_RF_ENABLED = 4,
    }

    public enum adrv9001_CmosPadDrvStr_e { ADRV9001_CMOSPAD_DRV_WEAK = 0, ADRV9001_CMOSPAD_DRV_STRONG = 1, }

    /// <summary>
    /// The number is the member's position, not its divisor: DIVISOR_8 is 3 and DIVISOR_64 is 6,
    /// with Off last at 7.
    /// </summary>
    public enum adrv9001_DeviceClockDivisor_e { ADRV9001_DEVICE_CLOCK_DIVISOR_1 = 0, ADRV9001_DEVICE_CLOCK_DIVISOR_2 = 1, ADRV9001_DEVICE_CLOCK_DIVISOR_4 = 2, ADRV9001_DEVICE_CLOCK_DIVISOR_8 = 3, ADRV9001_DEVICE_CLOCK_DIVISOR_16 = 4, ADRV9001_DEVICE_CLOCK_DIVISOR_32 = 5, ADRV9001_DEVICE_CLOCK_DIVISOR_64 = 6, Off = 7, }

    public enum adrv9001_DpdAmplifier_e { ADRV9001_DPDAMPLIFIER_DEFAULT = 0, }

    public enum adrv9001_DpdLutSize_e { ADRV9001_DPDLUTSIZE_256 = 0, ADRV9001_DPDLUTSIZE_512 = 1, }

    /// <summary>
    /// The only member is 4, so the default value 0 of this enum names no member.
    /// </summary>
    public enum adrv9001_DpdModel_e { ADRV9001_DPDMODEL_4 = 4, }

    public enum adrv9001_FhFrameIndex_e { }

    public enum adrv9001_FhHopSignal_e { ADRV9001_FH_HOP_SIGNAL_1 = 0, ADRV9001_FH_HOP_SIGNAL_2 = 1, }

    public enum adrv9001_FhHopTableSelectMode_e { }

    public enum adrv9001_FhHopTable_e { ADRV9001_FHHOPTABLE_A = 0, ADRV9001_FHHOPTABLE_B = 1, }

    public enum adrv9001_FhMode_e { ADRV9001_FH_MODE_LO_RETUNE = 0, ADRV9001_FH_MODE_INTRA_FREQ = 1, ADRV9001_FH_MODE_INTER_BAND = 2, ADRV9001_FH_MODE_CROSS_BAND = 3, PFIR_DYN_LOAD = 4, HOP_COMPLEX_MULTIPLIER = 5, }

    public enum adrv9001_FhPerDynamicLoad_e { ADRV9001_FH_HOP_PER_DYNAMIC_LOAD_ONE = 0, ADRV9001_FH_HOP_PER_DYNAMIC_LOAD_FOUR = 1, ADRV9001_FH_HOP_PER_DYNAMIC_LOAD_EIGHT = 2, ADRV9001_FH_PER_DYN_64 = 3, }

    public enum adrv9001_GpioMaster_e { ADRV9001_GPIO_MASTER_UNASSIGNED = 0, ADRV9001_GPIO_MASTER_MONITOR = 1, ADRV9001_GPIO_MASTER_UNKNOWN = 2, GPIO_DIGITAL = 3, RADIO = 4, }

    public enum adrv9001_GpioOptions_e { }

    /// <summary>
    /// NUM_SIGNALS follows the 21 signals numbered 0 to 20, so its value equals their count; adding
    /// a signal before it moves it up by one.
    /// </summary>
    public enum adrv9001_GpioSignal_e { ADRV9001_GPIO_SIGNAL_MONITOR_OUT = 0, ADRV9001_GPIO_SIGNAL_P0_RX1_A_PWR_SAVING = 1, ADRV9001_GPIO_SIGNAL_P1_RX2_B_PWR_SAVING = 2, ADRV9001_GPIO_SIGNAL_PA_RAMP_TX1 = 3, ADRV9001_GPIO_SIGNAL_PA_RAMP_TX2 = 4, ADRV9001_GPIO_SIGNAL_POWER_SAVING_CHANNEL1 = 5, ADRV9001_GPIO_SIGNAL_POWER_SAVING_CHANNEL2 = 6, ADRV9001_GPIO_DIGITAL_06 = 7, ADRV9001_GPIO_DIGITAL_42 = 8, ADRV9001_GPIO_DIGITAL_44 = 9, ADRV9001_GPIO_DIGITAL_45 = 10, ADRV9001_GPIO_FH_TABLE_SW = 11, ADRV9001_GPIO_PS_EN = 12, ADRV9001_GPIO_SPI_MASTER_DIG = 13, LGC_TX_RX_GAIN_CHANGE_DISABLE = 14, RX1_GAIN_UPDATE_SEED = 15, RX2_GAIN_UPDATE_SEED = 16, RX_ORX_EN1 = 17, RX_ORX_EN2 = 18, TX1_BB_RX_VGA1_CHSEL_EN = 19, TX2_BB_RX_VGA1_CHSEL_EN = 20, NUM_SIGNALS = 21, }

    public enum adrv9001_IlbCalToneStatusSel_e { }

    public enum adrv9001_LdoPowerSavingMode_e { }

    public enum adrv9001_LoGenOptimization_e { ADRV9001_LO_GEN_OPTIMIZATION_PHASE_NOISE = 0, ADRV9001_LO_GEN_OPTIMIZATION_POWER_SAVINGS = 1, }

    /// <summary>
    /// A new instance reads as version 0.0.0.0.
    /// </summary>
    [OriginalName("raldaren_adrv9001_ArmVersion_t")]
    public class adrv9001_ArmVersion_t
    {
        public byte majorVer;
        public byte minorVer;
        public byte maintVer;
        public byte rcVer;
        public adrv9001_ArmBuildType_e armBuildType;
    }

    [OriginalName("raldaren_adrv9001_Checksum_t")]
    public class adrv9001_Checksum_t
    {
        public uint buildChecksum;
        public uint runChecksum;
    }

    /// <summary>
    /// Holds eight checksum pairs in all (one, the array of five, then two more), followed by two
    /// uint words.
    /// </summary>
    [OriginalName("raldaren_adrv9001_ChecksumTable_t")]
    public class adrv9001_ChecksumTable_t
    {
        /// <summary>
        /// Created with the table, so these single checksum members are not null on a new instance.
        /// </summary>
        public adrv9001_Checksum_t fwCheckSums = new adrv9001_Checksum_t();
        [Description("Stream processor checksums")]
        public adrv9001_Checksum_t[] streamsCheckSum = new adrv9001_Checksum_t[5].Populate();
        public adrv9001_Checksum_t deviceProfileCheckSum = new adrv9001_Checksum_t();
        public adrv9001_Checksum_t adcProfilefwCheckSum = new adrv9001_Checksum_t();
        public uint fwError;
        public uint fwErrorCode;
    }

    [OriginalName("raldaren_adrv9001_ControlOutMuxCfg_t")]
    public class adrv9001_ControlOutMuxCfg_t
    {
        public byte controlOutMuxSel;
        public byte controlOutMuxAddress;
    }

    [OriginalName("raldaren_adrv9001_DpdCoefficients_t")]
    public class adrv9001_DpdCoefficients_t
    {
        public byte region;
        /// <summary>
        /// A new instance holds 208 zero bytes; the field is public, so a caller may replace it
        /// with an array of another length.
        /// </summary>
        public byte[] coefficients = new byte[208];
    }

    [OriginalName("raldaren_adrv9001_DpdFhRegions_t")]
    public class adrv9001_DpdFhRegions_t
    {
        /// <summary>
        /// Bounds are whole hertz in ulong, so values above the 4,294,967,295 limit of uint fit.
        /// </summary>
        public ulong startFrequency_Hz;
        public ulong endFrequency_Hz;
    }

    /// <summary>
    /// Has no fields, so an instance carries no data and two instances differ only by reference.
    /// </summary>
    [OriginalName("raldaren_adrv9001_LdoSettings_t")]
    public class adrv9001_LdoSettings_t
    {
    }

    [OriginalName("raldaren_adrv9001_RamDriveCaptureConfig_t")]
    public class adrv9001_RamDriveCaptureConfig_t
    {
        public int ramDriveCaptureMode;
        public int ramDriveType;
        public int ramCaptureType;
        public int ramCapturePoint;
        public int ramDriveCaptureStart;
        /// <summary>
        /// Unsigned, unlike the int fields above, so it cannot hold a negative count.
        /// </summary>
        public uint sampleNumber;
    }
}
