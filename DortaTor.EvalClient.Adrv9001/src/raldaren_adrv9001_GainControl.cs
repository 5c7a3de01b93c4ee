/*
 * Holds the adrv9001 settings for automatic gain control, pin-stepped gain, gain-table rows, Rx
 * interface gain, ADC switching and gain-index pin selection, each as a mutable class with public
 * fields. Every class has a parameterless constructor and one taking nullable optional arguments,
 * where a null argument keeps the field's starting value. That starting value comes from a
 * Defaults method in the two classes that have one, and otherwise from the C# zero value of the
 * field's type. Equality compares the classes field by field: Equals(object) casts, then the typed
 * Equals checks null, reference and exact type before comparing fields, and == and != delegate to
 * it. GetHashCode returns a value that this.Hash() produces through a Lazy on first request.
 */
using System;
using System.ComponentModel;
using DortaTor.EvalClient;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{

    #region Structures and Enums

    /// <summary>
    /// AGC settings
    /// </summary>
    [OriginalName("raldaren_adrv9001_GainControlCfg_t")]
    public class adrv9001_GainControlCfg_t : IEquatable<adrv9001_GainControlCfg_t>
    {

        [Description("AGC peak wait time. Valid range is from 0 to 31")]
		public byte peakWaitTime;

        [Description("AGC Rx max gain index. Valid range is from minGainIndex to 255")]
		public byte maxGainIndex;    

        [Description("AGC Rx min gain index. Valid range is from 0 to maxGainIndex")]
		public byte minGainIndex;

        /// <summary>
        /// A uint is needed here because the upper bound 4194303 (2^22 − 1) does not fit in a byte
        /// or ushort.
        /// </summary>
        [Description("AGC gain update time denominated in AGC clock cycles; Valid range is from 0 to 4194303.")]
		public uint gainUpdateCounter;    

        [Description("Delay time, denominated in microseconds, before starting AGC, after starting Rx. Valid range is from 0 to 63")]
		public byte attackDelay_us;

        [Description("On any gain change, the AGC waits for the time (range 0 to 127) specified in AGC clock cycles to allow gain transients to flow through the Rx path before starting any measurements.")]
		public byte slowLoopSettlingDelay;

        [Description("Prevent gain index from incrementing while peak thresholds are exceeded")]
		public bool lowThreshPreventGainInc;

        /// <summary>
        /// Read as a bit mask, not a count: 0 enables neither threshold, 1 only ULB, 2 only HB, and
        /// 3 both.
        /// </summary>
        [Description("Enable immediate gain change if high threshold counter is exceeded. Bit 0 enables ULB high threshold, Bit 1 enables HB high threshold")]
		public byte changeGainIfThreshHigh;

        [Description("Enable gain change based only on the signal peak threshold over-ranges. Power-based AGC changes are disabled in this mode.")]
		public adrv9001_RxGainControlDetectionMode_e agcMode;

        [Description("Reset the AGC slow loop state machine to max gain when the Rx Enable is taken low")]
		public bool resetOnRxon;

        [Description("AGC Reset On gain index. Valid range is from minGainIndex to maxGainIndex")]
		public byte resetOnRxonGainIndex;

        [Description("Enable the AGC gain update counter to be sync'ed to a time-slot boundary.")]
		public bool enableSyncPulseForGainCounter;

        [Description("Enable multiple time constants in AGC loop for fast attack and fast recovery.")]
		public bool enableFastRecoveryLoop;

        /// <summary>
        /// The instance created here is replaced by Defaults in both constructors, so a new config
        /// never holds this initializer object.
        /// </summary>
        public adrv9001_PowerDetector_t power = new adrv9001_PowerDetector_t();

        public adrv9001_PeakDetector_t peak = new adrv9001_PeakDetector_t();

        /// <summary>
        /// Defaults does not assign extLna, so this initializer instance is the one a new config
        /// keeps unless the optional constructor receives a non-null extLna.
        /// </summary>
        public adrv9001_ExtLna_t extLna = new adrv9001_ExtLna_t();


        [Description("RXQEC Freeze Enable/Disable, only applies in AGC mode")]
		public bool rxQecFreezeEnable;

        [Description("GPIO pin to activate to freeze AGC - set to 0/UNASSIGNED if unused")]
		public adrv9001_GpioPin_e gpioFreezePin;

        [Description("HW_FREEZE = 0 or SW_FREEZE = 1")]
		public adrv9001_AgcFreezeType_e agcFreezeType;

        /// <summary>
        /// Wrapping Hash in a Lazy defers it to the first GetHashCode call; every later call
        /// returns that same stored value.
        /// </summary>
        private Lazy<int> _hashCode;

        /// <summary>
        /// Defaults runs first so all fields it covers hold their default values before the hash
        /// closure is set up.
        /// </summary>
        public adrv9001_GainControlCfg_t()
        {
            Defaults();
            _hashCode = new Lazy<int>(() => this.Hash());
        }

        /// <summary>
        /// Sets the default AGC values shared by both constructors; rxQecFreezeEnable,
        /// gpioFreezePin and agcFreezeType are not assigned here and keep their zero values.
        /// </summary>
        void Defaults()
        {
            peakWaitTime = 4;
            maxGainIndex = 255;
            minGainIndex = 195;
            // 0x2D00 is 11520 clock cycles, inside the 0 to 4194303 range given for this field.
            gainUpdateCounter = 0x2D00;
            attackDelay_us = 10;
            slowLoopSettlingDelay = 16;
            lowThreshPreventGainInc = false;
            // 3 sets both bit 0 and bit 1, so by default the ULB and HB high thresholds both
            // trigger an immediate gain change.
            changeGainIfThreshHigh = 3;
            agcMode = adrv9001_RxGainControlDetectionMode_e.ADRV9001_RX_GAIN_CONTROL_DETECTION_MODE_PEAK_AND_POWER;
            resetOnRxon = false;
            // 255 meets the rule for this field, which must lie between minGainIndex (195) and
            // maxGainIndex (255).
            resetOnRxonGainIndex = 255;
            enableSyncPulseForGainCounter = false;
            enableFastRecoveryLoop = false;

            // Builds a fresh detector with an object initializer, so each config owns its own
            // power settings rather than sharing one instance.
            power = new adrv9001_PowerDetector_t
            {
                powerEnableMeasurement = true,
                underRangeHighPowerThresh = 4,
                underRangeLowPowerThresh = 0,
                underRangeHighPowerGainStepRecovery = 4,
                powerMeasurementDelay = 3,
                rxTddPowerMeasDelay = 0x5C,
                overRangeLowPowerThresh = 1,
                overRangeHighPowerGainStepAttack = 4,
                underRangeLowPowerGainStepRecovery = 4,
                powerMeasurementDuration = 10,
                rxTddPowerMeasDuration = 0,
                overRangeHighPowerThresh = 0,
                overRangeLowPowerGainStepAttack = 4
            };

            // The HB thresholds here rise in order: hbUnderRangeLowThresh 0x3d (61) < mid 0x72
            // (114) < high 0xa1 (161) < hbHighThresh 0xb5 (181), and apdLowThresh 26 sits below
            // apdHighThresh 38.
            peak = new adrv9001_PeakDetector_t
            {
                agcUnderRangeLowInterval = 0x32,
                agcUnderRangeMidInterval = 2,
                agcUnderRangeHighInterval = 4,
                apdHighThresh = 38,
                apdLowThresh = 26,
                apdUpperThreshPeakExceededCount = 6,
                apdLowerThreshPeakExceededCount = 3,
                apdGainStepAttack = 4,
                apdGainStepRecovery = 0,
                enableHbOverload = true,
                hbOverloadDurationCount = 1,
                hbOverloadThreshCount = 1,
                hbHighThresh = 0xb5,
                hbUnderRangeLowThresh = 0x3d,
                hbUnderRangeMidThresh = 0x72,
                hbUnderRangeHighThresh = 0xa1,
                hbUpperThreshPeakExceededCount = 6,
                hbUnderRangeHighThreshExceededCount = 3,
                hbGainStepHighRecovery = 4,
                hbGainStepLowRecovery = 6,
                hbGainStepMidRecovery = 4,
                hbGainStepAttack = 4,
                hbOverloadPowerMode = 0,
                hbUnderRangeMidThreshExceededCount = 3,
                hbUnderRangeLowThreshExceededCount = 3
            };

        }

        /// <summary>
        /// Lets a caller change only some fields: for example, new
        /// adrv9001_GainControlCfg_t(maxGainIndex: 240) gives maxGainIndex 240 while minGainIndex
        /// stays 195, peakWaitTime stays 4 and every other field keeps its default.
        /// </summary>
        public adrv9001_GainControlCfg_t(
            byte? peakWaitTime = null,
            byte? maxGainIndex = null,
            byte? minGainIndex = null,
            uint? gainUpdateCounter = null,
            byte? attackDelay_us = null,
            byte? slowLoopSettlingDelay = null,
            bool? lowThreshPreventGainInc = null,
            byte? changeGainIfThreshHigh = null,
            adrv9001_RxGainControlDetectionMode_e? agcMode = null,
            bool? resetOnRxon = null,
            byte? resetOnRxonGainIndex = null,
            bool? enableSyncPulseForGainCounter = null,
            bool? enableFastRecoveryLoop = null,
            adrv9001_PowerDetector_t power = null,
            adrv9001_PeakDetector_t peak = null,
            adrv9001_ExtLna_t extLna = null,
            bool? rxQecFreezeEnable = null,
            adrv9001_GpioPin_e? gpioFreezePin = null,
            adrv9001_AgcFreezeType_e? agcFreezeType = null
        )
        {
            // Defaults must run before the assignments below, because each `?? this.field`
            // fallback reads the value Defaults just stored.
            Defaults();
            _hashCode = new Lazy<int>(() => this.Hash());
            this.peakWaitTime = peakWaitTime ?? this.peakWaitTime;
            this.maxGainIndex = maxGainIndex ?? this.maxGainIndex;
            this.minGainIndex = minGainIndex ?? this.minGainIndex;
            this.gainUpdateCounter = gainUpdateCounter ?? this.gainUpdateCounter;
            this.attackDelay_us = attackDelay_us ?? this.attackDelay_us;
            this.slowLoopSettlingDelay = slowLoopSettlingDelay ?? this.slowLoopSettlingDelay;
            this.lowThreshPreventGainInc = lowThreshPreventGainInc ?? this.lowThreshPreventGainInc;
            this.changeGainIfThreshHigh = changeGainIfThreshHigh ?? this.changeGainIfThreshHigh;
            this.agcMode = agcMode ?? this.agcMode;
            this.resetOnRxon = resetOnRxon ?? this.resetOnRxon;
            this.resetOnRxonGainIndex = resetOnRxonGainIndex ?? this.resetOnRxonGainIndex;
            this.enableSyncPulseForGainCounter = enableSyncPulseForGainCounter ?? this.enableSyncPulseForGainCounter;
            this.enableFastRecoveryLoop = enableFastRecoveryLoop ?? this.enableFastRecoveryLoop;
            // A null object argument keeps the default instance, and a non-null one is stored as a
            // reference, so later changes the caller makes to that object show through this
            // config.
            this.power = power ?? this.power;
            this.peak = peak ?? this.peak;
            this.extLna = extLna ?? this.extLna;
            this.rxQecFreezeEnable = rxQecFreezeEnable ?? this.rxQecFreezeEnable;
            this.gpioFreezePin = gpioFreezePin ?? this.gpioFreezePin;
            this.agcFreezeType = agcFreezeType ?? this.agcFreezeType;
        }

        /// <summary>
        /// The `as` cast turns an object of any other type into null, which the typed Equals then
        /// rejects.
        /// </summary>
        public override bool Equals(object obj) => Equals(obj as adrv9001_GainControlCfg_t);

        /// <summary>
        /// Checks null first, then reference identity as a shortcut, then exact runtime type, so an
        /// instance of a derived type never equals a base instance even when all fields match.
        /// </summary>
        public bool Equals(adrv9001_GainControlCfg_t other)
        {
            if (other is null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            if (GetType() != other.GetType())
                return false;
            // Every field takes part, including the nested power, peak and extLna objects, which
            // are compared with their own == operators, so adding a field means adding it here as
            // well.
            return peakWaitTime == other.peakWaitTime
                && maxGainIndex == other.maxGainIndex
                && minGainIndex == other.minGainIndex
                && gainUpdateCounter == other.gainUpdateCounter
                && attackDelay_us == other.attackDelay_us
                && slowLoopSettlingDelay == other.slowLoopSettlingDelay
                && lowThreshPreventGainInc == other.lowThreshPreventGainInc
                && changeGainIfThreshHigh == other.changeGainIfThreshHigh
                && agcMode == other.agcMode
                && resetOnRxon == other.resetOnRxon
                && resetOnRxonGainIndex == other.resetOnRxonGainIndex
                && enableSyncPulseForGainCounter == other.enableSyncPulseForGainCounter
                && enableFastRecoveryLoop == other.enableFastRecoveryLoop
                && power == other.power
                && peak == other.peak
                && extLna == other.extLna
                && rxQecFreezeEnable == other.rxQecFreezeEnable
                && gpioFreezePin == other.gpioFreezePin
                && agcFreezeType == other.agcFreezeType;
        }

        /// <summary>
        /// Only a null left side needs special handling: null == null is true and null == cfg is
        /// false, while cfg == null reaches Equals, which returns false.
        /// </summary>
        public static bool operator ==(adrv9001_GainControlCfg_t lhs, adrv9001_GainControlCfg_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                    return true;
                return false;
            }
            return lhs.Equals(rhs);
        }
        public static bool operator !=(adrv9001_GainControlCfg_t lhs, adrv9001_GainControlCfg_t rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// Returns the value Hash produced on first use; because of the Lazy, later calls reuse it
        /// without calling Hash again.
        /// </summary>
        public override int GetHashCode() => _hashCode.Value;
    }

    /// <summary>
    /// RX Gain Control Pin Settings
    /// </summary>
    [OriginalName("raldaren_adrv9001_RxGainControlPinCfg_t")]
    public class adrv9001_RxGainControlPinCfg_t : IEquatable<adrv9001_RxGainControlPinCfg_t>
    {

        /// <summary>
        /// The description ties this field to maxGainIndex and the gain table bounds; nothing in
        /// this class checks them.
        /// </summary>
        [Description("Minimum gain index. Must be >= gainTableMinGainIndex and < maxGainIndex.")]
		public byte minGainIndex;

        [Description("Maximum gain index. Must be > minGainIndex and <= gainTableMaxGainIndex.")]
		public byte maxGainIndex;    

        [Description("Number of indices to increase gain on rising edge on incrementPin (Range: 0 to 7)")]
		public byte incrementStepSize;

        [Description("Number of indices to decrease gain on rising edge on decrementPin (Range: 0 to 7)")]
		public byte decrementStepSize;    

        [Description("A rising edge on this pin will increment gain by incrementStepSize. Once gainIndex has reached maxGainIndex subsequent rising edges will not change the gainIndex")]
		public adrv9001_GpioPin_e incrementPin;  

        [Description("A rising edge on this pin will decrement gain by decrementStepSize. Once gainIndex has reached minGainIndex subsequent rising edges will not change the gainIndex")]
		public adrv9001_GpioPin_e decrementPin; 

        private Lazy<int> _hashCode;

        /// <summary>
        /// There is no Defaults method in this class, so every field starts at its C# zero value,
        /// which means index 0, step 0 and the zero value of adrv9001_GpioPin_e.
        /// </summary>
        public adrv9001_RxGainControlPinCfg_t()
        {
            _hashCode = new Lazy<int>(() => this.Hash());
        }

        /// <summary>
        /// With no Defaults to fall back on, an omitted argument leaves its field at zero; for
        /// example, new adrv9001_RxGainControlPinCfg_t(maxGainIndex: 200) gives minGainIndex 0 and
        /// both step sizes 0.
        /// </summary>
        public adrv9001_RxGainControlPinCfg_t(
            byte? minGainIndex = null,
            byte? maxGainIndex = null,
            byte? incrementStepSize = null,
            byte? decrementStepSize = null,
            adrv9001_GpioPin_e? incrementPin = null,
            adrv9001_GpioPin_e? decrementPin = null
        )
        {
            _hashCode = new Lazy<int>(() => this.Hash());

            this.minGainIndex = minGainIndex ?? this.minGainIndex;
            this.maxGainIndex = maxGainIndex ?? this.maxGainIndex;
            this.incrementStepSize = incrementStepSize ?? this.incrementStepSize;
            this.decrementStepSize = decrementStepSize ?? this.decrementStepSize;
            this.incrementPin = incrementPin ?? this.incrementPin;
            this.decrementPin = decrementPin ?? this.decrementPin;
        }

        public override bool Equals(object obj) => Equals(obj as adrv9001_RxGainControlPinCfg_t);

        public bool Equals(adrv9001_RxGainControlPinCfg_t other)
        {
            if (other is null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            if (GetType() != other.GetType())
                return false;
            return minGainIndex == other.minGainIndex
                && maxGainIndex == other.maxGainIndex
                && incrementStepSize == other.incrementStepSize
                && decrementStepSize == other.decrementStepSize
                && incrementPin == other.incrementPin
                && decrementPin == other.decrementPin;
        }

        /// <summary>
        /// Uses the same null handling as the other classes here, so two null references are equal
        /// and a single null one is not.
        /// </summary>
        public static bool operator ==(adrv9001_RxGainControlPinCfg_t lhs, adrv9001_RxGainControlPinCfg_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                    return true;
                return false;
            }
            return lhs.Equals(rhs);
        }
        public static bool operator !=(adrv9001_RxGainControlPinCfg_t lhs, adrv9001_RxGainControlPinCfg_t rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode() => _hashCode.Value;
    }

    /// <summary>
    /// Rx gain table row definition
    /// </summary>
    [OriginalName("raldaren_adrv9001_RxGainTableRow_t")]
    public class adrv9001_RxGainTableRow_t : IEquatable<adrv9001_RxGainTableRow_t>
    {

        [Description("Rx Front End gain for a given gain index")]
		public byte rxFeGain;    

        [Description("External LNA control word")]
		public byte extControl;    

        [Description("ADC and TIA control for a given gain index")]
		public byte adcTiaGain; 

        /// <summary>
        /// A signed short is used because the stated range starts below zero, at -18dB.
        /// </summary>
        [Description("Digital gain ranging from -18dB to 50dB (68dB total range)")]
		public short digGain;    

        /// <summary>
        /// Stored as an unsigned 16-bit value, matching the 16-bit phase offset named in the
        /// description.
        /// </summary>
        [Description("16 bit phase offset from 0 - 2pi in resolution of 0.005 degrees")]
		public ushort phaseOffset;

        private Lazy<int> _hashCode;

        /// <summary>
        /// A new row starts with all five fields at zero until the caller assigns them.
        /// </summary>
        public adrv9001_RxGainTableRow_t()
        {
            _hashCode = new Lazy<int>(() => this.Hash());
        }

        /// <summary>
        /// Omitted arguments leave their fields at zero, since this class has no Defaults method.
        /// </summary>
        public adrv9001_RxGainTableRow_t(
            byte? rxFeGain = null,
            byte? extControl = null,
            byte? adcTiaGain = null,
            short? digGain = null,
            ushort? phaseOffset = null
        )
        {
            _hashCode = new Lazy<int>(() => this.Hash());

            this.rxFeGain = rxFeGain ?? this.rxFeGain;
            this.extControl = extControl ?? this.extControl;
            this.adcTiaGain = adcTiaGain ?? this.adcTiaGain;
            this.digGain = digGain ?? this.digGain;
            this.phaseOffset = phaseOffset ?? this.phaseOffset;
        }

        public override bool Equals(object obj) => Equals(obj as adrv9001_RxGainTableRow_t);

        /// <summary>
        /// The five compared fields are the whole row, so two rows with the same gain values and
        /// phase offset are equal even when they are separate objects.
        /// </summary>
        public bool Equals(adrv9001_RxGainTableRow_t other)
        {
            if (other is null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            if (GetType() != other.GetType())
                return false;
            return rxFeGain == other.rxFeGain
                && extControl == other.extControl
                && adcTiaGain == other.adcTiaGain
                && digGain == other.digGain
                && phaseOffset == other.phaseOffset;
        }

        public static bool operator ==(adrv9001_RxGainTableRow_t lhs, adrv9001_RxGainTableRow_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                    return true;
                return false;
            }
            return lhs.Equals(rhs);
        }
        public static bool operator !=(adrv9001_RxGainTableRow_t lhs, adrv9001_RxGainTableRow_t rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode() => _hashCode.Value;
    }

    /// <summary>
    /// Rx interface gain control
    /// </summary>
    [OriginalName("raldaren_adrv9001_RxInterfaceGainCtrl_t")]
    public class adrv9001_RxInterfaceGainCtrl_t : IEquatable<adrv9001_RxInterfaceGainCtrl_t>
    {

        public adrv9001_RxInterfaceGainUpdateTiming_e updateInstance;
        public adrv9001_RxInterfaceGainCtrlMode_e controlMode;
        public adrv9001_RxInterfaceGain_e gain;
        public byte rssiDuration;
        public byte rssiMovingAverageDuration;
        /// <summary>
        /// Signed so the dBFS threshold can be negative.
        /// </summary>
        public sbyte gainControlAutomaticThreshold_dBFS;
        public byte signalPAR;
        public bool enableFastAttack;

        private Lazy<int> _hashCode;

        /// <summary>
        /// Defaults runs before the Lazy is set up, matching the order used in the optional
        /// constructor below.
        /// </summary>
        public adrv9001_RxInterfaceGainCtrl_t()
        {
            Defaults();
            _hashCode = new Lazy<int>(() => this.Hash());
        }

        /// <summary>
        /// Assigns only five of the eight fields; gainControlAutomaticThreshold_dBFS, signalPAR and
        /// enableFastAttack stay at 0, 0 and false.
        /// </summary>
        void Defaults()
        {
            updateInstance = adrv9001_RxInterfaceGainUpdateTiming_e.ADRV9001_RX_INTERFACE_GAIN_UPDATE_TIMING_NOW;
            controlMode = adrv9001_RxInterfaceGainCtrlMode_e.ADRV9001_RX_INTERFACE_GAIN_CONTROL_MANUAL;
            gain = adrv9001_RxInterfaceGain_e.ADRV9001_RX_INTERFACE_GAIN_0_DB;
            rssiDuration = 255;
            rssiMovingAverageDuration = 10;
        }

        /// <summary>
        /// For example, passing only controlMode keeps gain at 0 dB and rssiDuration at 255, while
        /// signalPAR stays 0 because Defaults never sets it.
        /// </summary>
        public adrv9001_RxInterfaceGainCtrl_t(
            adrv9001_RxInterfaceGainUpdateTiming_e? updateInstance = null,
            adrv9001_RxInterfaceGainCtrlMode_e? controlMode = null,
            adrv9001_RxInterfaceGain_e? gain = null,
            byte? rssiDuration = null,
            byte? rssiMovingAverageDuration = null,
            sbyte? gainControlAutomaticThreshold_dBFS = null,
            byte? signalPAR = null,
            bool? enableFastAttack = null
        )
        {
            Defaults();
            _hashCode = new Lazy<int>(() => this.Hash());

            this.updateInstance = updateInstance ?? this.updateInstance;
            this.controlMode = controlMode ?? this.controlMode;
            this.gain = gain ?? this.gain;
            this.rssiDuration = rssiDuration ?? this.rssiDuration;
            this.rssiMovingAverageDuration = rssiMovingAverageDuration ?? this.rssiMovingAverageDuration;
            this.gainControlAutomaticThreshold_dBFS = gainControlAutomaticThreshold_dBFS ?? this.gainControlAutomaticThreshold_dBFS;
            this.signalPAR = signalPAR ?? this.signalPAR;
            this.enableFastAttack = enableFastAttack ?? this.enableFastAttack;
        }

        public override bool Equals(object obj) => Equals(obj as adrv9001_RxInterfaceGainCtrl_t);

        /// <summary>
        /// All eight fields are compared, including the three that Defaults leaves at zero.
        /// </summary>
        public bool Equals(adrv9001_RxInterfaceGainCtrl_t other)
        {
            if (other is null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            if (GetType() != other.GetType())
                return false;
            return updateInstance == other.updateInstance
                && controlMode == other.controlMode
                && gain == other.gain
                && rssiDuration == other.rssiDuration
                && rssiMovingAverageDuration == other.rssiMovingAverageDuration
                && gainControlAutomaticThreshold_dBFS == other.gainControlAutomaticThreshold_dBFS
                && signalPAR == other.signalPAR
                && enableFastAttack == other.enableFastAttack;
        }

        public static bool operator ==(adrv9001_RxInterfaceGainCtrl_t lhs, adrv9001_RxInterfaceGainCtrl_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                    return true;
                return false;
            }
            return lhs.Equals(rhs);
        }
        public static bool operator !=(adrv9001_RxInterfaceGainCtrl_t lhs, adrv9001_RxInterfaceGainCtrl_t rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode() => _hashCode.Value;
    }

    /// <summary>
    /// Pairs an ADC switch mode with the GPIO configuration it uses; it has no Defaults, so the
    /// mode starts at the enum's zero value.
    /// </summary>
    [OriginalName("raldaren_adrv9001_AdcSwitchCfg_t")]
    public class adrv9001_AdcSwitchCfg_t : IEquatable<adrv9001_AdcSwitchCfg_t>
    {

        public adrv9001_AdcTypeSwitchMode_e adcSwitchMode;
        /// <summary>
        /// This initializer instance stays in place unless the optional constructor receives a
        /// non-null adcSwitchGpio, which is then stored as a reference.
        /// </summary>
        public adrv9001_GpioCfg_t adcSwitchGpio = new adrv9001_GpioCfg_t();

        private Lazy<int> _hashCode;

        public adrv9001_AdcSwitchCfg_t()
        {
            _hashCode = new Lazy<int>(() => this.Hash());
        }

        public adrv9001_AdcSwitchCfg_t(
            adrv9001_AdcTypeSwitchMode_e? adcSwitchMode = null,
            adrv9001_GpioCfg_t adcSwitchGpio = null
        )
        {
            _hashCode = new Lazy<int>(() => this.Hash());

            this.adcSwitchMode = adcSwitchMode ?? this.adcSwitchMode;
            this.adcSwitchGpio = adcSwitchGpio ?? this.adcSwitchGpio;
        }

        public override bool Equals(object obj) => Equals(obj as adrv9001_AdcSwitchCfg_t);

        public bool Equals(adrv9001_AdcSwitchCfg_t other)
        {
            if (other is null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            if (GetType() != other.GetType())
                return false;
            // The nested GPIO settings are compared with adrv9001_GpioCfg_t's == operator, so that
            // type decides when two switch configurations match.
            return adcSwitchMode == other.adcSwitchMode
                && adcSwitchGpio == other.adcSwitchGpio;
        }

        /// <summary>
        /// A null left side equals only a null right side; any other case goes to the typed Equals.
        /// </summary>
        public static bool operator ==(adrv9001_AdcSwitchCfg_t lhs, adrv9001_AdcSwitchCfg_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                    return true;
                return false;
            }
            return lhs.Equals(rhs);
        }
        public static bool operator !=(adrv9001_AdcSwitchCfg_t lhs, adrv9001_AdcSwitchCfg_t rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode() => _hashCode.Value;
    }

    /// <summary>
    /// GPIO pin selection
    /// </summary>
    [OriginalName("raldaren_adrv9001_GainIndexPinCfg_t")]
    public class adrv9001_GainIndexPinCfg_t : IEquatable<adrv9001_GainIndexPinCfg_t>
    {

		/// <summary>
		/// Each of the four fields holds an adrv9001_GpioPinCrumbSel_e value, and all four start at
		/// that enum's zero value.
		/// </summary>
		public adrv9001_GpioPinCrumbSel_e gainIndex_01_00;

		public adrv9001_GpioPinCrumbSel_e gainIndex_03_02;    

		public adrv9001_GpioPinCrumbSel_e gainIndex_05_04;    

		public adrv9001_GpioPinCrumbSel_e gainChange_gainIndex_06;

        private Lazy<int> _hashCode;

        public adrv9001_GainIndexPinCfg_t()
        {
            _hashCode = new Lazy<int>(() => this.Hash());
        }

        /// <summary>
        /// Omitted selections stay at the enum's zero value because there is no Defaults method to
        /// supply others.
        /// </summary>
        public adrv9001_GainIndexPinCfg_t(
            adrv9001_GpioPinCrumbSel_e? gainIndex_01_00 = null,
            adrv9001_GpioPinCrumbSel_e? gainIndex_03_02 = null,
            adrv9001_GpioPinCrumbSel_e? gainIndex_05_04 = null,
            adrv9001_GpioPinCrumbSel_e? gainChange_gainIndex_06 = null
        )
        {
            _hashCode = new Lazy<int>(() => this.Hash());

            this.gainIndex_01_00 = gainIndex_01_00 ?? this.gainIndex_01_00;
            this.gainIndex_03_02 = gainIndex_03_02 ?? this.gainIndex_03_02;
            this.gainIndex_05_04 = gainIndex_05_04 ?? this.gainIndex_05_04;
            this.gainChange_gainIndex_06 = gainChange_gainIndex_06 ?? this.gainChange_gainIndex_06;
        }

        public override bool Equals(object obj) => Equals(obj as adrv9001_GainIndexPinCfg_t);

        /// <summary>
        /// All four pin selections must match for two configurations to count as equal.
        /// </summary>
        public bool Equals(adrv9001_GainIndexPinCfg_t other)
        {
            if (other is null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            if (GetType() != other.GetType())
                return false;
            return gainIndex_01_00 == other.gainIndex_01_00
                && gainIndex_03_02 == other.gainIndex_03_02
                && gainIndex_05_04 == other.gainIndex_05_04
                && gainChange_gainIndex_06 == other.gainChange_gainIndex_06;
        }

        public static bool operator ==(adrv9001_GainIndexPinCfg_t lhs, adrv9001_GainIndexPinCfg_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                    return true;
                return false;
            }
            return lhs.Equals(rhs);
        }
        public static bool operator !=(adrv9001_GainIndexPinCfg_t lhs, adrv9001_GainIndexPinCfg_t rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// Same caching as the other classes: the value comes from this.Hash() on the first call
        /// and is reused afterward.
        /// </summary>
        public override int GetHashCode() => _hashCode.Value;
    }
    #endregion

}
