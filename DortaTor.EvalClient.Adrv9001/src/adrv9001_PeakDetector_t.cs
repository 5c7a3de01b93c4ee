/*
 * Carries the AGC peak-detector settings as a mutable object compared field by field: APD
 * thresholds and counts, HB overload and under-range thresholds, gain steps, and two GPIO feedback
 * pin pairs. Both constructors first create the lazily computed hash. The parameterised one then
 * copies each non-null argument over the field's default. Equals(object), == and != all end in the
 * typed Equals, which needs the same runtime type and all 27 fields equal. The fields are public,
 * so callers can change them after construction, but the hash is fixed at its first use.
 */
using DortaTor.Peitho;
using System;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    [OriginalName("raldaren_adrv9001_PeakDetector_t")]
    public class adrv9001_PeakDetector_t : IEquatable<adrv9001_PeakDetector_t>
    {
        [Description("Update interval for AGC loop mode in AGC clock cycles. Valid range is 0 to 65535")]
        public ushort agcUnderRangeLowInterval;

        /// <summary>
        /// A worked example of the stated formula: with agcUnderRangeLowInterval giving 100 ns and
        /// this field at 3, the 2nd interval is (3+1)*100 = 400 ns. The byte type allows values up
        /// to 255, so the 0 to 63 limit is not enforced here.
        /// </summary>
        [Description("2nd update interval for multiple time constant AGC mode. Calculated as (agcUnderRangeMidInterval+1)*agcUnderRangeLowInterval_ns. Valid range is 0 to 63")]
        public byte agcUnderRangeMidInterval;

        /// <summary>
        /// Continuing the example above, a value of 1 makes the 3rd interval (1+1)*400 = 800 ns.
        /// Like the other range-limited bytes, nothing in this class rejects values above 63.
        /// </summary>
        [Description("3rd update interval for multiple time constant AGC mode. Calculated as (agcUnderRangeHighInterval+1)*2nd update interval. Valid range is 0 to 63")]
        public byte agcUnderRangeHighInterval;

        [Description("AGC APD high threshold. Valid range is 0 to 63")]
        public byte apdHighThresh;

        /// <summary>
        /// Kept separate from apdHighThresh: no code here checks that the low threshold stays below
        /// the high one.
        /// </summary>
        [Description("AGC APD low threshold. Valid range is 0 to 63. Recommended to be 3dB below apdHighThresh")]
        public byte apdLowThresh;

        [Description("AGC APD peak detect upper threshold count. Valid range is 0 to 255")]
        public byte apdUpperThreshPeakExceededCount;

        [Description("AGC APD peak detect lower threshold count. Valid range is 0 to 255")]
        public byte apdLowerThreshPeakExceededCount;

        [Description("AGC APD peak detect attack gain step. Valid range is 0 to 31")]
        public byte apdGainStepAttack;

        [Description("AGC APD gain index step size for recovery. Valid range is 0 to 31")]
        public byte apdGainStepRecovery;

        [Description("Enable or disables the HB overload detector.")]
        public bool enableHbOverload;

        /// <summary>
        /// The value is a code, not a cycle count: for example 4 selects 16 cycles and 6 selects
        /// 32. Codes above 6 have no listed meaning, and this class does not reject them.
        /// </summary>
        [Description("Sets the window of clock cycles (at the HB output rate) to meet the overload count. (0 = 2 cycles, 1 = 4 cycles, 2 = 8 cycles, 3 = 12 cycles, 4 = 16 cycles, 5 = 24 cycles, 6 = 32 cycles)")]
        public byte hbOverloadDurationCount;

        /// <summary>
        /// Zero fits in the byte but lies outside the stated 1 to 15 range, and a
        /// default-constructed instance leaves this field at 0.
        /// </summary>
        [Description("Sets the number of actual overloads required to trigger the overload signal. Valid range from 1 to 15")]
        public byte hbOverloadThreshCount;

        [Description("AGC HB output high threshold. Valid range from 0 to 16383")]
        public ushort hbHighThresh;

        [Description("AGC HB output low threshold. Valid range from 0 to 16383")]
        public ushort hbUnderRangeLowThresh;

        /// <summary>
        /// Stored as a ushort so that the larger of the two stated limits fits; this class does not
        /// decide which limit applies.
        /// </summary>
        [Description("AGC HB output low threshold for 2nd interval for multiple time constant AGC mode. Valid range from 0 to (A0: 255, B0: 16383)")]
        public ushort hbUnderRangeMidThresh;

        [Description("AGC HB output low threshold for 3rd interval for multiple time constant AGC mode. Valid range from 0 to (A0: 255, B0: 16383)")]
        public ushort hbUnderRangeHighThresh;

        [Description("AGC HB output upper threshold count. Valid range from 0 to 255")]
        public byte hbUpperThreshPeakExceededCount;

        [Description("AGC HB output lower threshold count. Valid range from 0 to 255")]
        public byte hbUnderRangeHighThreshExceededCount;

        [Description("AGC HB gain index step size. Valid range from 0 to 31")]
        public byte hbGainStepHighRecovery;

        [Description("AGC HB gain index step size, when the HB Low Overrange interval 2 triggers. Valid range from 0 to 31")]
        public byte hbGainStepLowRecovery;

        [Description("AGC HB gain index step size, when the HB Low Overrange interval 3 triggers. Valid range from 0 to 31")]
        public byte hbGainStepMidRecovery;

        [Description("AGC HB output attack gain step. Valid range from 0 to 31")]
        public byte hbGainStepAttack;

        /// <summary>
        /// Only 0 and 1 are described, but any other byte is stored and compared like a valid one.
        /// </summary>
        [Description("Select magnitude measurements or power mearurements. 0 = enable peak mode 1 = enable I2 + Q2 power mode")]
        public byte hbOverloadPowerMode;

        [Description("AGC HB output upper threshold count. Valid range from 0 to 255")]
        public byte hbUnderRangeMidThreshExceededCount;

        [Description("AGC HB output lower threshold count. Valid range from 0 to 255")]
        public byte hbUnderRangeLowThreshExceededCount;

        /// <summary>
        /// When no pin pair is supplied, this field holds the enum's zero value, because the
        /// constructor falls back to the field default.
        /// </summary>
        [Description("A pair of DGPIO pins - RALDAREN_ADRV9001_GPIO_PIN_CRUMB_XX_YY - where pin XX is the apd low threshold counter exceeded status and pin YY is the hb low threshold counter exceeded status")]
        public adrv9001_GpioPinCrumbSel_e feedback_apd_low_hb_low;

        [Description("A pair of DGPIO pins - RALDAREN_ADRV9001_GPIO_PIN_CRUMB_XX_YY - where pin XX is the apd high threshold counter exceeded status and pin YY is the hb high threshold counter exceeded status")]
        public adrv9001_GpioPinCrumbSel_e feedback_apd_high_hb_high;

        /// <summary>
        /// Built in each constructor. Lazy in its default mode runs Hashing.Hash once, on the first
        /// GetHashCode call, even when several threads call at once, and returns that same number
        /// afterwards, so later field writes do not change it.
        /// </summary>
        private Lazy<int> _hashCode;

        /// <summary>
        /// Leaves every field at its default: 0 for the numbers, false for enableHbOverload and the
        /// enum's zero value for both pin pairs.
        /// </summary>
        public adrv9001_PeakDetector_t()
        {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
        }

        /// <summary>
        /// Every parameter is optional and nullable, so callers can name only the settings they
        /// need. For example, new adrv9001_PeakDetector_t(apdHighThresh: 40, apdLowThresh: 30) sets
        /// those two fields and leaves the other 25 at their defaults.
        /// </summary>
        public adrv9001_PeakDetector_t(
            ushort? agcUnderRangeLowInterval = null,
            byte? agcUnderRangeMidInterval = null,
            byte? agcUnderRangeHighInterval = null,
            byte? apdHighThresh = null,
            byte? apdLowThresh = null,
            byte? apdUpperThreshPeakExceededCount = null,
            byte? apdLowerThreshPeakExceededCount = null,
            byte? apdGainStepAttack = null,
            byte? apdGainStepRecovery = null,
            bool? enableHbOverload = null,
            byte? hbOverloadDurationCount = null,
            byte? hbOverloadThreshCount = null,
            ushort? hbHighThresh = null,
            ushort? hbUnderRangeLowThresh = null,
            ushort? hbUnderRangeMidThresh = null,
            ushort? hbUnderRangeHighThresh = null,
            byte? hbUpperThreshPeakExceededCount = null,
            byte? hbUnderRangeHighThreshExceededCount = null,
            byte? hbGainStepHighRecovery = null,
            byte? hbGainStepLowRecovery = null,
            byte? hbGainStepMidRecovery = null,
            byte? hbGainStepAttack = null,
            byte? hbOverloadPowerMode = null,
            byte? hbUnderRangeMidThreshExceededCount = null,
            byte? hbUnderRangeLowThreshExceededCount = null,
            adrv9001_GpioPinCrumbSel_e? feedback_apd_low_hb_low = null,
            adrv9001_GpioPinCrumbSel_e? feedback_apd_high_hb_high = null)
        {
            // The lambda captures this rather than the arguments, so the hash comes from whatever
            // the fields hold at the first GetHashCode call, not at this point before the
            // assignments run.
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
            // When the matching argument is null, each line keeps the field's current value, which
            // is still its default because no field has an initializer. A non-null argument,
            // including 0, replaces it.
            this.agcUnderRangeLowInterval = agcUnderRangeLowInterval ?? this.agcUnderRangeLowInterval;
            this.agcUnderRangeMidInterval = agcUnderRangeMidInterval ?? this.agcUnderRangeMidInterval;
            this.agcUnderRangeHighInterval = agcUnderRangeHighInterval ?? this.agcUnderRangeHighInterval;
            this.apdHighThresh = apdHighThresh ?? this.apdHighThresh;
            this.apdLowThresh = apdLowThresh ?? this.apdLowThresh;
            this.apdUpperThreshPeakExceededCount = apdUpperThreshPeakExceededCount ?? this.apdUpperThreshPeakExceededCount;
            this.apdLowerThreshPeakExceededCount = apdLowerThreshPeakExceededCount ?? this.apdLowerThreshPeakExceededCount;
            this.apdGainStepAttack = apdGainStepAttack ?? this.apdGainStepAttack;
            this.apdGainStepRecovery = apdGainStepRecovery ?? this.apdGainStepRecovery;
            this.enableHbOverload = enableHbOverload ?? this.enableHbOverload;
            this.hbOverloadDurationCount = hbOverloadDurationCount ?? this.hbOverloadDurationCount;
            this.hbOverloadThreshCount = hbOverloadThreshCount ?? this.hbOverloadThreshCount;
            this.hbHighThresh = hbHighThresh ?? this.hbHighThresh;
            this.hbUnderRangeLowThresh = hbUnderRangeLowThresh ?? this.hbUnderRangeLowThresh;
            this.hbUnderRangeMidThresh = hbUnderRangeMidThresh ?? this.hbUnderRangeMidThresh;
            this.hbUnderRangeHighThresh = hbUnderRangeHighThresh ?? this.hbUnderRangeHighThresh;
            this.hbUpperThreshPeakExceededCount = hbUpperThreshPeakExceededCount ?? this.hbUpperThreshPeakExceededCount;
            this.hbUnderRangeHighThreshExceededCount = hbUnderRangeHighThreshExceededCount ?? this.hbUnderRangeHighThreshExceededCount;
            this.hbGainStepHighRecovery = hbGainStepHighRecovery ?? this.hbGainStepHighRecovery;
            this.hbGainStepLowRecovery = hbGainStepLowRecovery ?? this.hbGainStepLowRecovery;
            this.hbGainStepMidRecovery = hbGainStepMidRecovery ?? this.hbGainStepMidRecovery;
            this.hbGainStepAttack = hbGainStepAttack ?? this.hbGainStepAttack;
            this.hbOverloadPowerMode = hbOverloadPowerMode ?? this.hbOverloadPowerMode;
            this.hbUnderRangeMidThreshExceededCount = hbUnderRangeMidThreshExceededCount ?? this.hbUnderRangeMidThreshExceededCount;
            this.hbUnderRangeLowThreshExceededCount = hbUnderRangeLowThreshExceededCount ?? this.hbUnderRangeLowThreshExceededCount;
            this.feedback_apd_low_hb_low = feedback_apd_low_hb_low ?? this.feedback_apd_low_hb_low;
            this.feedback_apd_high_hb_high = feedback_apd_high_hb_high ?? this.feedback_apd_high_hb_high;
        }

        /// <summary>
        /// obj as adrv9001_PeakDetector_t yields null for null and for any other type, and the
        /// typed Equals turns that null into false.
        /// </summary>
        public override bool Equals(object obj) => Equals(obj as adrv9001_PeakDetector_t);
        public bool Equals(adrv9001_PeakDetector_t other)
        {
            // This uses the overloaded ==. For a non-null argument that becomes
            // argument.Equals(null), whose own check is null == null. The operator answers that
            // with true and makes no further calls, so the recursion ends one level down.
            if (other == null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            // Compares runtime types, so an instance of a derived class never equals a base
            // instance, even when every shared field matches.
            if (GetType() != other.GetType())
                return false;
            // Fields are compared in declaration order with &&, so evaluation stops at the first
            // difference. A field added to the class takes part in equality only if it is also
            // added here, and it can be set by the constructor only if it is added there too.
            return
                (agcUnderRangeLowInterval == other.agcUnderRangeLowInterval) &&
                (agcUnderRangeMidInterval == other.agcUnderRangeMidInterval) &&
                (agcUnderRangeHighInterval == other.agcUnderRangeHighInterval) &&
                (apdHighThresh == other.apdHighThresh) &&
                (apdLowThresh == other.apdLowThresh) &&
                (apdUpperThreshPeakExceededCount == other.apdUpperThreshPeakExceededCount) &&
                (apdLowerThreshPeakExceededCount == other.apdLowerThreshPeakExceededCount) &&
                (apdGainStepAttack == other.apdGainStepAttack) &&
                (apdGainStepRecovery == other.apdGainStepRecovery) &&
                (enableHbOverload == other.enableHbOverload) &&
                (hbOverloadDurationCount == other.hbOverloadDurationCount) &&
                (hbOverloadThreshCount == other.hbOverloadThreshCount) &&
                (hbHighThresh == other.hbHighThresh) &&
                (hbUnderRangeLowThresh == other.hbUnderRangeLowThresh) &&
                (hbUnderRangeMidThresh == other.hbUnderRangeMidThresh) &&
                (hbUnderRangeHighThresh == other.hbUnderRangeHighThresh) &&
                (hbUpperThreshPeakExceededCount == other.hbUpperThreshPeakExceededCount) &&
                (hbUnderRangeHighThreshExceededCount == other.hbUnderRangeHighThreshExceededCount) &&
                (hbGainStepHighRecovery == other.hbGainStepHighRecovery) &&
                (hbGainStepLowRecovery == other.hbGainStepLowRecovery) &&
                (hbGainStepMidRecovery == other.hbGainStepMidRecovery) &&
                (hbGainStepAttack == other.hbGainStepAttack) &&
                (hbOverloadPowerMode == other.hbOverloadPowerMode) &&
                (hbUnderRangeMidThreshExceededCount == other.hbUnderRangeMidThreshExceededCount) &&
                (hbUnderRangeLowThreshExceededCount == other.hbUnderRangeLowThreshExceededCount) &&
                (feedback_apd_low_hb_low == other.feedback_apd_low_hb_low) &&
                (feedback_apd_high_hb_high == other.feedback_apd_high_hb_high);
        }

        /// <summary>
        /// Two null references are equal, and a null left side never equals a non-null right side.
        /// Otherwise lhs.Equals decides, and it also handles a null right side.
        /// </summary>
        public static bool operator ==(adrv9001_PeakDetector_t lhs, adrv9001_PeakDetector_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                    return true;
                return false;
            }
            return lhs.Equals(rhs);
        }

        /// <summary>
        /// Defined as the negation of ==, so it shares the same null handling and field comparison.
        /// </summary>
        public static bool operator !=(adrv9001_PeakDetector_t lhs, adrv9001_PeakDetector_t rhs) => !(lhs == rhs);

        /// <summary>
        /// Reads _hashCode.Value, which triggers the one-time Hashing.Hash call on first use.
        /// </summary>
        public override int GetHashCode() => _hashCode.Value;
    }
}
