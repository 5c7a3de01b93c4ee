// Stands in for the native side of DortaTor.Adrv9001: the C++ profile-generator library whose
// Native.* structures the handle classes of DortaTor.Adrv9001 point at (not in the tree). These are plain
// unmanaged structures that keep the blueprint's data for real; the functions that allocate,
// free, copy and reach into them are in Module1.cs beside this file.
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace DortaTor.Adrv9001.Native
{
    /// <summary>Same numeric values as DortaTor.Adrv9001.AdcRate (the setter casts by number).</summary>
    public enum AdcRate : int
    {
        Low = 0,
        High = 1,
    }

    public struct LoExternalBlueprint
    {
        public ushort loDivisor;
        public adrv9001_ExtLoType_e loSignalingType;
    }

    public struct LoMapping
    {
        public adrv9001_LoSel_e rxChannel1;
        public adrv9001_LoSel_e rxChannel2;
        public adrv9001_LoSel_e txChannel1;
        public adrv9001_LoSel_e txChannel2;
        public bool isLo1External;
        public bool isLo2External;
    }

    public unsafe struct RxChannelBlueprint
    {
        public bool enabled;
        public DortaTor.Adrv9001.AnalogFilterOrder analogFilterOrder;
        public adrv9001_RxSignalType_e channelSignalType;
        public DortaTor.Adrv9001.RxChannelSignalSetup channelSignalSetup;
        public adrv9001_AdcType_e adcType;
        public uint analogFilterCorner_kHz;
        public adrv9001_RxGainTableType_e gainTableType;
        public bool ncoEnable;
        public int intermediateFrequency_Hz;
        public DortaTor.Adrv9001.ChannelFilterType channelFilterType;
        public DortaTor.Adrv9001.LoSource loSource;
        public bool frequencyOffsetCorrectionEnable;
        public adrv9001_ComponentPowerLevel_e lowPassFilterPower;
        public uint rfChannelBandwidth_Hz;
        public adrv9001_RxRfInputSel_e rfInput;
        public uint samplingRate_Hz;
        public adrv9001_SsiDataFormat_e ssiDataFormat;
        public DortaTor.Adrv9001.SsiDataRate ssiDataRate;
        public uint ssiInterfaceRate_Hz;
        public adrv9001_SsiNumLane_e ssiNumLane;
        public adrv9001_SsiStrobeType_e ssiStrobeType;
        public adrv9001_SsiType_e ssiType;
        public DortaTor.Adrv9001.WidebandFilterSelect widebandFilter;
        /// <summary>Number of coefficients given, -1 when none; at most MaxCoefficients are kept.</summary>
        public int channelFilterLength;
        public fixed int channelFilter[Module1.MaxCoefficients];
    }

    public unsafe struct TxChannelBlueprint
    {
        public bool enabled;
        public DortaTor.Adrv9001.ChannelFilterType channelFilterType;
        public DortaTor.Adrv9001.ChannelFilterInterpolation channelFilterInterpolation;
        public adrv9001_TxSignalType_e channelSignalType;
        public uint frequencyDeviation_Hz;
        public bool frequencyOffsetCorrectionEnable;
        public DortaTor.Adrv9001.LoSource loSource;
        public adrv9001_ComponentPowerLevel_e lowPassFilterPower;
        public bool orxEnabled;
        public uint rfChannelBandwidth_Hz;
        public uint samplingRate_Hz;
        public adrv9001_SsiDataFormat_e ssiDataFormat;
        public DortaTor.Adrv9001.SsiDataRate ssiDataRate;
        public uint ssiInterfaceRate_Hz;
        public adrv9001_SsiNumLane_e ssiNumLane;
        public adrv9001_SsiTxRefClockPin_e ssiRefClockPin;
        public adrv9001_SsiStrobeType_e ssiStrobeType;
        public adrv9001_SsiType_e ssiType;
        public DortaTor.Adrv9001.ElbType elbType;
        public short peakLoopbackPower_dBm;
        public int channelFilterLength;
        public fixed int channelFilter[Module1.MaxCoefficients];
    }

    public struct FrequencyHoppingFeature
    {
        public DortaTor.EvalClient.Adrv9001.adrv9001_FhMode_e mode;
        public uint minFrameDuration_us;
        public uint minOperatingFrequency_kHz;
    }

    public struct McsFeature
    {
        public adrv9001_McsMode_e mode;
        public adrv9001_SsiType_e interfaceType;
        public uint minOperatingFrequency_kHz;
    }

    public struct DynamicProfileFeature
    {
        public adrv9001_NumDynamicProfiles_e numDynamicProfiles;
    }

    public unsafe struct LnaConfig
    {
        public bool externalLnaPresent;
        public adrv9001_GpioAnalogPinNibbleSel_e gpioSourceSel;
        public adrv9001_ExternalLnaPinSel_e externalLnaPinSel;
        public byte settlingDelay;
        public byte numberLnaGainSteps;
        public ushort lnaDigitalGainDelay;
        public byte minGainIndex;
        public adrv9001_ExternalLnaType_e lnaType;
        public fixed ushort lnaGainSteps_mdB[4];
    }

    public struct ExternalLnaFeature
    {
        public LnaConfig rxChannel1;
        public LnaConfig rxChannel2;
    }

    public struct MonitorModeSyncFeature
    {
        public uint syncRatio;
    }

    public struct RxPortImpedanceControlFeature
    {
        public bool rxChannel1FastChange;
        public bool rxChannel2FastChange;
    }

    /// <summary>The clock results of a design; allocated with the 128 bytes ClocksHandle asks for.</summary>
    public struct Clocks
    {
        public uint deviceClock_kHz;
        public uint clkPllVco_kHz;
        public uint highSpeedClock_kHz;
        public uint clk1105_kHz;
        public uint armClock_kHz;
        public uint adcClock_kHz;
        public uint dacClock_kHz;
    }

    public struct DesignSummary
    {
        public bool rxChannel1Filter;
        public bool rxChannel2Filter;
    }

    public struct StreamSettings
    {
        public bool tx1IntLo;
        public bool tx1Fmdm;
        public bool tx2IntLo;
        public bool tx2Fmdm;
        public bool rx1IntLo;
        public bool rx1A;
        public bool rx2IntLo;
        public bool rx2A;
        public ushort pll1LockWait;
        public ushort pll2LockWait;
        public ushort pllPhaseSyncWait;
        public ushort ldoPowerUpWait;
        public ushort delay80ns;
        public ushort delay1us;
        public bool rx1PortImpedanceControl;
        public bool rx2PortImpedanceControl;
    }

    public struct Adrv9001Blueprint
    {
        public AdcRate adcRate;
        public bool allowPllRetuning;
        public DortaTor.Adrv9001.ClockPllMode clockPllMode;
        public adrv9001_ComponentPowerLevel_e clockPllPower;
        public uint deviceClockInput_kHz;
        public bool diversity;
        public DortaTor.Adrv9001.Duplex duplex;
        public bool expandedSearchEnable;
        public int pllCalibration;
        public DortaTor.Adrv9001.ProcessorClockDivisor processorClockDivisor;
        public bool swapExternalLoMapping;
        public bool warmBootEnable;

        // The children, copied in by ToNative before the generator reads the blueprint.
        public LoExternalBlueprint loExternal1;
        public LoExternalBlueprint loExternal2;
        public RxChannelBlueprint rxChannel1;
        public RxChannelBlueprint rxChannel2;
        public TxChannelBlueprint txChannel1;
        public TxChannelBlueprint txChannel2;

        public bool loMappingOverwritten;
        public LoMapping loMapping;

        public bool frequencyHoppingEnabled;
        public FrequencyHoppingFeature frequencyHopping;
        public bool mcsEnabled;
        public McsFeature mcs;
        public bool dynamicProfileEnabled;
        public DynamicProfileFeature dynamicProfile;
        public bool externalLnaEnabled;
        public ExternalLnaFeature externalLna;
        public bool monitorModeSyncEnabled;
        public MonitorModeSyncFeature monitorModeSync;
        public bool rxPortImpedanceControlEnabled;
        public RxPortImpedanceControlFeature rxPortImpedanceControl;

        public bool designed;
    }
}
