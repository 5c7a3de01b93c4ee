using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    public enum adrv9001_ArmMonitorModeStates_e
    {
        [Description("Sleep state in monitor mode")]
        ADRV9001_ARM_MONITORMODE_SLEEP = 0,

        [Description("Detecting state in monitor mode")]
        ADRV9001_ARM_MONITORMODE_DETECTING = 1,

        [Description("Detected state in monitor mode")]
        ADRV9001_ARM_MONITORMODE_DETECTED = 2,

        ADRV9001_ARM_MONITORMODE_UNDEFINED = 3,
    }

    // Built from the copy in DortaTor.EvalClient.Adm1293 IAdm1293Device.cs (one copy only).
#if DUPLICATE_OF_SHARED_ENUM
    public enum adrv9001Ce01_PowerMonitor_e
    {
        [Description("VDD 1.0V domain")]
        ADRV9001CE01_POWERMONITOR_VDD_1P0 = 48,

        [Description("VDDA 1.0V domain")]
        ADRV9001CE01_POWERMONITOR_VDDA_1P0 = 49,

        [Description("VDD 1.8V domain")]
        ADRV9001CE01_POWERMONITOR_VDD_1P8 = 50,

        [Description("VDDA 1.8V domain")]
        ADRV9001CE01_POWERMONITOR_VDDA_1P8 = 51,

        [Description("VDDA 1.3V domain")]
        ADRV9001CE01_POWERMONITOR_VDDA_1P3 = 59,
    }
#endif

    internal enum _adrv9001ce01_powermonitor_ids
    {
        kadrv9001Ce01_PowerMonitor_Configure_id = 1,
        kadrv9001Ce01_PowerMonitor_Read_id = 2,
    }

    public enum adrv9001_ChannelPowerDownMode_e
    {
        [Description("Default radio operation, no extra power down")]
        ADRV9001_CHANNEL_POWER_DOWN_MODE_DISABLED = 0,

        [Description("RF PLL power down")]
        ADRV9001_CHANNEL_POWER_DOWN_MODE_RFPLL = 1,

        [Description("Channel LDO power down")]
        ADRV9001_CHANNEL_POWER_DOWN_MODE_LDO = 2,
    }

    public enum adrv9001_Day1ExecPhase_e
    {
        ADRV9001_DAY1_EXEC_PHASE_JTAG = 2,

        ADRV9001_DAY1_EXEC_PHASE_INIT_ANALOG = 4,

        ADRV9001_DAY1_EXEC_PHASE_RESOURCES_LOAD = 16,

        ADRV9001_DAY1_EXEC_PHASE_INIT_RADIO = 32,
    }

    // Built from the copy in DortaTor.EvalClient.Adrv9001ProfileTypes (one copy only).
#if DUPLICATE_OF_SHARED_ENUM
    public enum adrv9001_GpioAnalogPinNibbleSel_e
    {
        ADRV9001_GPIO_ANALOG_PIN_NIBBLE_UNASSIGNED = 0,

        ADRV9001_GPIO_ANALOG_PIN_NIBBLE_03_00 = 1,

        ADRV9001_GPIO_ANALOG_PIN_NIBBLE_07_04 = 2,

        ADRV9001_GPIO_ANALOG_PIN_NIBBLE_11_08 = 3,
    }
#endif

    // Built from the copy in DortaTor.EvalClient.Adrv9001ProfileTypes (one copy only).
#if DUPLICATE_OF_SHARED_ENUM
    public enum adrv9001_InitCalMode_e
    {
        [Description("Run initial calibrations on all profiles.")]
        ADRV9001_INIT_CAL_MODE_ALL = 0,

        [Description("Run initial calibrations for the system and on Rx profiles.")]
        ADRV9001_INIT_CAL_MODE_SYSTEM_AND_RX = 1,

        [Description("Run initial calibrations on Loopback (Internal & External) and Tx profiles.")]
        ADRV9001_INIT_CAL_MODE_LOOPBACK_AND_TX = 2,

        [Description("Run initial calibrations only on External Loop Back (ELB) profiles. 'RALDAREN_ADRV9001_INIT_CAL_MODE_ELB_ONLY' can be selected only when external path delay calibration is run")]
        ADRV9001_INIT_CAL_MODE_ELB_ONLY = 3,
    }
#endif

    // Built from the copy in DortaTor.EvalClient.Adrv9001ProfileTypes (one copy only).
#if DUPLICATE_OF_SHARED_ENUM
    public enum adrv9001_InitCalibrations_e
    {
        [Description("Tx Quadrature Error Correction.")]
        ADRV9001_INIT_CAL_TX_QEC = 1,

        [Description("Tx LO Leakage.")]
        ADRV9001_INIT_CAL_TX_LO_LEAKAGE = 2,

        [Description("Tx Loopback path delay.")]
        ADRV9001_INIT_CAL_TX_LB_PD = 4,

        [Description("Tx Duty Cycle Correction.")]
        ADRV9001_INIT_CAL_TX_DCC = 8,

        [Description("Tx Baseband Analog Filter.")]
        ADRV9001_INIT_CAL_TX_BBAF = 16,

        [Description("Tx Baseband Analog Filter Group Delay.")]
        ADRV9001_INIT_CAL_TX_BBAF_GD = 32,

        [Description("Tx Attenuation Delay.")]
        ADRV9001_INIT_CAL_TX_ATTEN_DELAY = 64,

        [Description("Tx DAC.")]
        ADRV9001_INIT_CAL_TX_DAC = 128,

        [Description("Tx Path Delay.")]
        ADRV9001_INIT_CAL_TX_PATH_DELAY = 256,

        [Description("Rx HP ADC Resistance and Capacitance.")]
        ADRV9001_INIT_CAL_RX_HPADC_RC = 512,

        [Description("Rx HP ADC Flash.")]
        ADRV9001_INIT_CAL_RX_HPADC_FLASH = 1024,

        [Description("Rx HP ADC DAC.")]
        ADRV9001_INIT_CAL_RX_HPADC_DAC = 2048,

        [Description("Rx Duty Cycle Correction.")]
        ADRV9001_INIT_CAL_RX_DCC = 4096,

        [Description("Rx LP ADC.")]
        ADRV9001_INIT_CAL_RX_LPADC = 8192,

        [Description("Rx Trans-Impedance Amplifier Cutoff.")]
        ADRV9001_INIT_CAL_RX_TIA_CUTOFF = 16384,

        [Description("Rx Trans-Impedance Amplifier Group Delay.")]
        ADRV9001_INIT_CAL_RX_GROUP_DELAY = 32768,

        [Description("Rx QEC Tone Calibration.")]
        ADRV9001_INIT_CAL_RX_QEC_TCAL = 65536,

        [Description("Rx QEC Frequency-Independent.")]
        ADRV9001_INIT_CAL_RX_QEC_FIC = 131072,

        [Description("Rx Internal Loopback LO Delay.")]
        ADRV9001_INIT_CAL_RX_QEC_ILB_LO_DELAY = 262144,

        [Description("Rx RF DC Offset.")]
        ADRV9001_INIT_CAL_RX_RF_DC_OFFSET = 524288,

        [Description("Rx Gain Path Delay.")]
        ADRV9001_INIT_CAL_RX_GAIN_PATH_DELAY = 1048576,

        [Description("PLL.")]
        ADRV9001_INIT_CAL_PLL = 2097152,

        [Description("AUX PLL.")]
        ADRV9001_INIT_CAL_AUX_PLL = 4194304,

        [Description("Tx all Init Cals.")]
        ADRV9001_INIT_CAL_TX_ALL = 511,

        [Description("Rx all Init Cals.")]
        ADRV9001_INIT_CAL_RX_ALL = 2096640,

        [Description("Rx / Tx all Init Cals.")]
        ADRV9001_INIT_CAL_RX_TX_ALL = 2097151,

        [Description("All system Init Cals.")]
        ADRV9001_INIT_CAL_SYSTEM_ALL = 6291456,
    }
#endif

    public enum adrv9001_McsAction_e
    {
        [Description("Indicates ADRV9001 is ready for MCS after BBIC initiates")]
        ADRV9001_MCS_READY = 6,

        [Description("ADRV9001 requested internal sync of digital CLK and SSI")]
        ADRV9001_MCS_INT_DIGITAL_ALL = 7,

        [Description("ADRV9001 requested internal sync of digital CLK")]
        ADRV9001_MCS_INT_DIGITAL_CLK = 8,

        [Description("ADRV9001 requested internal sync of digital SSI")]
        ADRV9001_MCS_INT_DIGITAL_SSI = 9,

        [Description("ADRV9001 requested external sync of digital CLK and SSI")]
        ADRV9001_MCS_EXT_DIGITAL_ALL = 10,

        [Description("ADRV9001 requested external sync of digital CLK")]
        ADRV9001_MCS_EXT_DIGITAL_CLK = 11,

        [Description("ADRV9001 requested external sync of digital SSI")]
        ADRV9001_MCS_EXT_DIGITAL_SSI = 12,

        [Description("ADRV9001 requested external sync of all 4 analog stages")]
        ADRV9001_MCS_EXT_ANALOG_ALL = 13,

        [Description("ADRV9001 requested external sync of first 2 analog stages")]
        ADRV9001_MCS_EXT_ANALOG_1 = 14,

        [Description("ADRV9001 requested external sync of analog stage 3")]
        ADRV9001_MCS_EXT_ANALOG_2 = 15,

        [Description("ADRV9001 requested external sync of analog stage 4")]
        ADRV9001_MCS_EXT_ANALOG_3 = 16,
    }

    public enum adrv9001_MonitorDetectionMode_e
    {
        [Description("RSSI detection only")]
        ADRV9001_MONITOR_DETECTION_MODE_RSSI = 0,

        [Description("Sync detection only")]
        ADRV9001_MONITOR_DETECTION_MODE_SYNC = 1,

        [Description("FFT detection only")]
        ADRV9001_MONITOR_DETECTION_MODE_FFT = 2,

        [Description("RSSI and Sync detection")]
        ADRV9001_MONITOR_DETECTION_MODE_RSSI_SYNC = 3,

        [Description("RSSI and FFT detection")]
        ADRV9001_MONITOR_DETECTION_MODE_RSSI_FFT = 4,
    }

    public enum adrv9001_MonitorModePatternLength_e
    {
        [Description("240 I/Q sample pairs")]
        ADRV9001_MONITOR_MODE_PATTERN_LENGTH_240 = 0,

        [Description("480 I/Q sample pairs")]
        ADRV9001_MONITOR_MODE_PATTERN_LENGTH_480 = 1,
    }

    // Built from the copy in DortaTor.EvalClient.Adrv9001ProfileTypes (one copy only).
#if DUPLICATE_OF_SHARED_ENUM
    public enum adrv9001_RxGainTableType_e
    {
        [Description("Gain table to use digital gain to adjust for coarse analog gain steps and maintain a constant gain")]
        ADRV9001_RX_GAIN_CORRECTION_TABLE = 0,

        [Description("Gain table to adjust digital gain when analog gain changes to maintain a constant gain")]
        ADRV9001_RX_GAIN_COMPENSATION_TABLE = 1,
    }
#endif

    public enum adrv9001_SystemPowerDownMode_e
    {
        [Description("CLK PLL power down")]
        ADRV9001_SYSTEM_POWER_DOWN_MODE_CLKPLL = 3,

        [Description("LDO power down")]
        ADRV9001_SYSTEM_POWER_DOWN_MODE_LDO = 4,

        [Description("ARM power down")]
        ADRV9001_SYSTEM_POWER_DOWN_MODE_ARM = 5,
    }

    // Built from the copy in DortaTor.EvalClient.Adrv9001ProfileTypes (one copy only).
#if DUPLICATE_OF_SHARED_ENUM
    public enum adrv9001_TrackingCalibrations_e
    {
        [Description("Tx Quadrature Error Correction.")]
        ADRV9001_TRACKING_CAL_TX_QEC = 1,

        [Description("Tx LO Leakage.")]
        ADRV9001_TRACKING_CAL_TX_LO_LEAKAGE = 2,

        [Description("Tx Loopback path delay.")]
        ADRV9001_TRACKING_CAL_TX_LB_PD = 4,

        [Description("Tx Power Amplifier Correction.")]
        ADRV9001_TRACKING_CAL_TX_PAC = 8,

        [Description("Tx Digital Pre Distortion.")]
        ADRV9001_TRACKING_CAL_TX_DPD = 16,

        [Description("Tx Close Loop Gain Control.")]
        ADRV9001_TRACKING_CAL_TX_CLGC = 32,

        [Description("Rx Harmonic Distortion.")]
        ADRV9001_TRACKING_CAL_RX_HD2 = 256,

        [Description("Rx Quadrature Error Correction Wideband Poly.")]
        ADRV9001_TRACKING_CAL_RX_QEC_WBPOLY = 512,

        [Description("ORx Quadrature Error Correction Wideband Poly.")]
        ADRV9001_TRACKING_CAL_ORX_QEC_WBPOLY = 4096,

        [Description("Rx Baseband DC rejection.")]
        ADRV9001_TRACKING_CAL_RX_BBDC = 524288,

        [Description("Rx RF DC.")]
        ADRV9001_TRACKING_CAL_RX_RFDC = 1048576,

        [Description("Rx Quadrature Error Correction FIC.")]
        ADRV9001_TRACKING_CAL_RX_QEC_FIC = 2097152,

        [Description("Rx Automatic Gain Control.")]
        ADRV9001_TRACKING_CAL_RX_AGC = 4194304,

        [Description("Rx RSSI.")]
        ADRV9001_TRACKING_CAL_RX_RSSI = 8388608,
    }
#endif

    public enum adrv9001_gpMaskSelect_e
    {
        ADRV9001_GPINT = 0,

        ADRV9001_GPINT_NUMBER_OF_CHANNELS = 1,
    }
}
