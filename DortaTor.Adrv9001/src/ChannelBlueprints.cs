/*
 * Gives the Rx, Tx and external-LO child wrappers properties that go straight to their native
 * objects, so a value is stored the moment it is set and is not buffered.
 * Adrv9001Blueprint.ToNative later copies these native objects into the parent blueprint, and only
 * then does the generator see them. Filter coefficients live in a fixed native array plus a
 * length, and they are converted to and from managed arrays on every access. The Tx operational
 * bandwidth is not stored. It is recomputed from the rate and the bandwidth each time it is read.
 */
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace DortaTor.Adrv9001
{
    // The fields of the channel and external-LO blueprints. Like loDivisor, each property reads and
    // writes the native object, so wrappers sharing one instance see each other's changes.

    public partial class RxChannelBlueprint
    {
        public RxChannelBlueprint() { }

        /// <summary>
        /// Only enabled channels are validated, get profile slots and set bits in the init channel
        /// mask during Profile_Develop.
        /// </summary>
        public unsafe bool enabled { get => GetInstance()->enabled; set => GetInstance()->enabled = value; }
        public unsafe AnalogFilterOrder analogFilterOrder { get => GetInstance()->analogFilterOrder; set => GetInstance()->analogFilterOrder = value; }
        public unsafe adrv9001_RxSignalType_e channelSignalType { get => GetInstance()->channelSignalType; set => GetInstance()->channelSignalType = value; }
        public unsafe RxChannelSignalSetup channelSignalSetup { get => GetInstance()->channelSignalSetup; set => GetInstance()->channelSignalSetup = value; }
        public unsafe adrv9001_AdcType_e adcType { get => GetInstance()->adcType; set => GetInstance()->adcType = value; }
        /// <summary>
        /// Zero means the Rx 3 dB corner is taken from the RF bandwidth in kHz, with a floor of 1
        /// kHz.
        /// </summary>
        public unsafe uint analogFilterCorner_kHz { get => GetInstance()->analogFilterCorner_kHz; set => GetInstance()->analogFilterCorner_kHz = value; }
        public unsafe adrv9001_RxGainTableType_e gainTableType { get => GetInstance()->gainTableType; set => GetInstance()->gainTableType = value; }
        public unsafe bool ncoEnable { get => GetInstance()->ncoEnable; set => GetInstance()->ncoEnable = value; }
        /// <summary>
        /// Used only while ncoEnable is set. Profile_Develop divides it by 1000 with integer
        /// truncation, so 12,345 Hz gives an LO offset of 12 kHz.
        /// </summary>
        public unsafe int intermediateFrequency_Hz { get => GetInstance()->intermediateFrequency_Hz; set => GetInstance()->intermediateFrequency_Hz = value; }
        public unsafe ChannelFilterType channelFilterType { get => GetInstance()->channelFilterType; set => GetInstance()->channelFilterType = value; }
        /// <summary>
        /// On an enabled channel, External marks the LO that channel is mapped to as external in
        /// LoMapping_Compute. The stream settings compare against Internal whether or not the
        /// channel is enabled.
        /// </summary>
        public unsafe LoSource loSource { get => GetInstance()->loSource; set => GetInstance()->loSource = value; }
        public unsafe bool frequencyOffsetCorrectionEnable { get => GetInstance()->frequencyOffsetCorrectionEnable; set => GetInstance()->frequencyOffsetCorrectionEnable = value; }
        public unsafe adrv9001_ComponentPowerLevel_e lowPassFilterPower { get => GetInstance()->lowPassFilterPower; set => GetInstance()->lowPassFilterPower = value; }
        /// <summary>
        /// Must not exceed samplingRate_Hz on an enabled channel. It also sets the default filter's
        /// cutoff at half the bandwidth.
        /// </summary>
        public unsafe uint rfChannelBandwidth_Hz { get => GetInstance()->rfChannelBandwidth_Hz; set => GetInstance()->rfChannelBandwidth_Hz = value; }
        public unsafe adrv9001_RxRfInputSel_e rfInput { get => GetInstance()->rfInput; set => GetInstance()->rfInput = value; }
        /// <summary>
        /// Must be above zero and must divide the ADC clock exactly. Decimation is the ADC clock
        /// divided by this rate.
        /// </summary>
        public unsafe uint samplingRate_Hz { get => GetInstance()->samplingRate_Hz; set => GetInstance()->samplingRate_Hz = value; }
        public unsafe adrv9001_SsiDataFormat_e ssiDataFormat { get => GetInstance()->ssiDataFormat; set => GetInstance()->ssiDataFormat = value; }
        public unsafe SsiDataRate ssiDataRate { get => GetInstance()->ssiDataRate; set => GetInstance()->ssiDataRate = value; }
        /// <summary>
        /// Zero makes samplingRate_Hz the interface sample rate.
        /// </summary>
        public unsafe uint ssiInterfaceRate_Hz { get => GetInstance()->ssiInterfaceRate_Hz; set => GetInstance()->ssiInterfaceRate_Hz = value; }
        public unsafe adrv9001_SsiNumLane_e ssiNumLane { get => GetInstance()->ssiNumLane; set => GetInstance()->ssiNumLane = value; }
        public unsafe adrv9001_SsiStrobeType_e ssiStrobeType { get => GetInstance()->ssiStrobeType; set => GetInstance()->ssiStrobeType = value; }
        public unsafe adrv9001_SsiType_e ssiType { get => GetInstance()->ssiType; set => GetInstance()->ssiType = value; }
        public unsafe WidebandFilterSelect widebandFilter { get => GetInstance()->widebandFilter; set => GetInstance()->widebandFilter = value; }

        /// <summary>
        /// Channel filter coefficients; null when none are given. At most 128 are kept.
        /// </summary>
        public unsafe int[] channelFilter
        {
            get => Module1.GetCoefficients(GetInstance()->channelFilter, GetInstance()->channelFilterLength);
            // Setting writes both the fixed native array and its length through the ref. Validate
            // rejects a stored length above Module1.MaxCoefficients.
            set => Module1.SetCoefficients(GetInstance()->channelFilter, ref GetInstance()->channelFilterLength, value);
        }
    }

    public partial class TxChannelBlueprint
    {
        public TxChannelBlueprint() { }

        public unsafe bool enabled { get => GetInstance()->enabled; set => GetInstance()->enabled = value; }
        public unsafe ChannelFilterType channelFilterType { get => GetInstance()->channelFilterType; set => GetInstance()->channelFilterType = value; }
        /// <summary>
        /// Multiplies the sampling rate in Validate's divisibility check. For example, x4 at
        /// 1,920,000 Hz needs 7,680,000 Hz to divide the 184,320,000 Hz DAC clock, which it does 24
        /// times.
        /// </summary>
        public unsafe ChannelFilterInterpolation channelFilterInterpolation { get => GetInstance()->channelFilterInterpolation; set => GetInstance()->channelFilterInterpolation = value; }
        public unsafe adrv9001_TxSignalType_e channelSignalType { get => GetInstance()->channelSignalType; set => GetInstance()->channelSignalType = value; }
        public unsafe uint frequencyDeviation_Hz { get => GetInstance()->frequencyDeviation_Hz; set => GetInstance()->frequencyDeviation_Hz = value; }
        public unsafe bool frequencyOffsetCorrectionEnable { get => GetInstance()->frequencyOffsetCorrectionEnable; set => GetInstance()->frequencyOffsetCorrectionEnable = value; }
        public unsafe LoSource loSource { get => GetInstance()->loSource; set => GetInstance()->loSource = value; }
        public unsafe adrv9001_ComponentPowerLevel_e lowPassFilterPower { get => GetInstance()->lowPassFilterPower; set => GetInstance()->lowPassFilterPower = value; }
        /// <summary>
        /// On an enabled channel, this adds an ORx profile slot and the ORx tracking calibration.
        /// </summary>
        public unsafe bool orxEnabled { get => GetInstance()->orxEnabled; set => GetInstance()->orxEnabled = value; }
        public unsafe uint rfChannelBandwidth_Hz { get => GetInstance()->rfChannelBandwidth_Hz; set => GetInstance()->rfChannelBandwidth_Hz = value; }
        public unsafe uint samplingRate_Hz { get => GetInstance()->samplingRate_Hz; set => GetInstance()->samplingRate_Hz = value; }
        public unsafe adrv9001_SsiDataFormat_e ssiDataFormat { get => GetInstance()->ssiDataFormat; set => GetInstance()->ssiDataFormat = value; }
        public unsafe SsiDataRate ssiDataRate { get => GetInstance()->ssiDataRate; set => GetInstance()->ssiDataRate = value; }
        public unsafe uint ssiInterfaceRate_Hz { get => GetInstance()->ssiInterfaceRate_Hz; set => GetInstance()->ssiInterfaceRate_Hz = value; }
        public unsafe adrv9001_SsiNumLane_e ssiNumLane { get => GetInstance()->ssiNumLane; set => GetInstance()->ssiNumLane = value; }
        public unsafe adrv9001_SsiTxRefClockPin_e ssiRefClockPin { get => GetInstance()->ssiRefClockPin; set => GetInstance()->ssiRefClockPin = value; }
        public unsafe adrv9001_SsiStrobeType_e ssiStrobeType { get => GetInstance()->ssiStrobeType; set => GetInstance()->ssiStrobeType = value; }
        public unsafe adrv9001_SsiType_e ssiType { get => GetInstance()->ssiType; set => GetInstance()->ssiType = value; }
        /// <summary>
        /// Any value other than None makes the generator require a two-stage init calibration and
        /// flags the loopback for init cal. Internal also fills an internal-loopback Rx slot.
        /// </summary>
        public unsafe ElbType elbType { get => GetInstance()->elbType; set => GetInstance()->elbType = value; }
        /// <summary>
        /// Copied unchanged into the Tx profile's peak loopback power.
        /// </summary>
        public unsafe short peakLoopbackPower_dBm { get => GetInstance()->peakLoopbackPower_dBm; set => GetInstance()->peakLoopbackPower_dBm = value; }

        /// <summary>
        /// Follows from the ratio of RF bandwidth to sampling rate (see ProfileArchitect).
        /// </summary>
        public unsafe OperationalBandwidth operationalBandwidth { get => ProfileArchitect.TxOperationalBandwidth(GetInstance()); }

        /// <summary>
        /// Same storage as the Rx filter. Profile_Develop passes it to ChannelFilter_Design, so an
        /// empty array gets the default design unless filtering is disabled.
        /// </summary>
        public unsafe int[] channelFilter
        {
            get => Module1.GetCoefficients(GetInstance()->channelFilter, GetInstance()->channelFilterLength);
            set => Module1.SetCoefficients(GetInstance()->channelFilter, ref GetInstance()->channelFilterLength, value);
        }
    }

    public partial class LoExternalBlueprint
    {
        public LoExternalBlueprint() { }

        /// <summary>
        /// Written to the clock settings' external LO type whether or not the LO is actually
        /// external. The divisor is used only when it is.
        /// </summary>
        public unsafe adrv9001_ExtLoType_e loSignalingType { get => GetInstance()->loSignalingType; set => GetInstance()->loSignalingType = value; }
    }
}
