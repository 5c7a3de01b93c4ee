/*
 * Carries the AGC power-measurement settings as a mutable object compared field by field: the
 * enable flag, under-range and over-range thresholds with their recovery and attack gain steps,
 * measurement timing, and two GPIO feedback pin pairs. Construction follows the same pattern as
 * the peak-detector settings: create the lazy hash, then overwrite each field whose nullable
 * argument is non-null. Equals(object), == and != all end in the typed Equals, which needs the
 * same runtime type and all 15 fields equal. GetHashCode returns a value cached on its first use.
 */
using DortaTor.Peitho;
using System;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    [OriginalName("raldaren_adrv9001_PowerDetector_t")]
    public class adrv9001_PowerDetector_t : IEquatable<adrv9001_PowerDetector_t>
    {
        [Description("Enable the Rx power measurement block")]
        public bool powerEnableMeasurement;

        /// <summary>
        /// No check here keeps the value within 0 to 127; any byte is stored and compared as given.
        /// </summary>
        [Description("AGC power measurement detect lower 0 threshold. Valid Range from 0 to 127.")]
        public byte underRangeHighPowerThresh;

        [Description("AGC power measurement detect lower 1 threshold. Valid offset from 0 to 15")]
        public byte underRangeLowPowerThresh;

        [Description("AGC power measurement detect lower 0 recovery gain step. Valid range from 0 to 31")]
        public byte underRangeHighPowerGainStepRecovery;

        [Description("AGC power measurement detect lower 1 recovery gain step. Valid range from 0 to 31")]
        public byte underRangeLowPowerGainStepRecovery;

        /// <summary>
        /// A worked example of the stated formula: 0 gives 8, 3 gives 8*2^3 = 64 and 5 gives 256,
        /// so each step up doubles the measurement duration.
        /// </summary>
        [Description("Average power measurement duration = 8*2^powerMeasurementDuration. Valid range from 0 to 31")]
        public byte powerMeasurementDuration;

        [Description("Average power measurement delay between sucessive measurement. Valid range from 0 to 255")]
        public byte powerMeasurementDelay;

        /// <summary>
        /// A ushort with no stated range, so any value from 0 to 65535 is accepted.
        /// </summary>
        [Description("Measurement duration to detect power for specific slice of the gain update counter.")]
        public ushort rxTddPowerMeasDuration;

        [Description("Measurement delay to detect power for specific slice of the gain update counter.")]
        public ushort rxTddPowerMeasDelay;

        /// <summary>
        /// The ranges are swapped compared with the under-range pair: this upper-0 threshold is
        /// limited to 0 to 15, while overRangeLowPowerThresh below allows up to 127. Nothing here
        /// checks either limit.
        /// </summary>
        [Description("AGC upper 0 (overRangeHighPowerThreshold) threshold for power measurement. Valid Range from 0 to 15.")]
        public byte overRangeHighPowerThresh;

        [Description("AGC upper 1 (overRangeLowPowerThreshold) threshold for power measurement. Valid offset from 0 to 127")]
        public byte overRangeLowPowerThresh;

        [Description("AGC power measurement detect lower 0 attack gain step. Valid range from 0 to 31")]
        public byte overRangeHighPowerGainStepAttack;

        [Description("AGC power measurement detect lower 1 attack gain step. Valid range from 0 to 31")]
        public byte overRangeLowPowerGainStepAttack;

        /// <summary>
        /// Holds the enum's zero value when it is not supplied to the constructor.
        /// </summary>
        [Description("A pair of DGPIO pins - RALDAREN_ADRV9001_GPIO_PIN_CRUMB_XX_YY - where pin XX is the power detector inner high threshold exceeded status and pin YY is the power detector inner low threshold exceeded status")]
        public adrv9001_GpioPinCrumbSel_e feedback_inner_high_inner_low;

        [Description("A pair of DGPIO pins - RALDAREN_ADRV9001_GPIO_PIN_CRUMB_XX_YY - where pin XX is the apd high threshold counter exceeded status and pin YY is the apd low threshold counter exceeded status")]
        public adrv9001_GpioPinCrumbSel_e feedback_apd_high_apd_low;

        /// <summary>
        /// Created in each constructor. Lazy runs Hashing.Hash once, on the first GetHashCode call,
        /// and keeps that result even if fields are written later.
        /// </summary>
        private Lazy<int> _hashCode;

        public adrv9001_PowerDetector_t()
        {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
        }

        /// <summary>
        /// All parameters are optional and nullable. For example, new
        /// adrv9001_PowerDetector_t(powerEnableMeasurement: true, powerMeasurementDuration: 3)
        /// enables measurement with a duration of 8*2^3 = 64 and leaves the other 13 fields at 0,
        /// false or the enum's zero value.
        /// </summary>
        public adrv9001_PowerDetector_t(
            bool? powerEnableMeasurement = null,
            byte? underRangeHighPowerThresh = null,
            byte? underRangeLowPowerThresh = null,
            byte? underRangeHighPowerGainStepRecovery = null,
            byte? underRangeLowPowerGainStepRecovery = null,
            byte? powerMeasurementDuration = null,
            byte? powerMeasurementDelay = null,
            ushort? rxTddPowerMeasDuration = null,
            ushort? rxTddPowerMeasDelay = null,
            byte? overRangeHighPowerThresh = null,
            byte? overRangeLowPowerThresh = null,
            byte? overRangeHighPowerGainStepAttack = null,
            byte? overRangeLowPowerGainStepAttack = null,
            adrv9001_GpioPinCrumbSel_e? feedback_inner_high_inner_low = null,
            adrv9001_GpioPinCrumbSel_e? feedback_apd_high_apd_low = null)
        {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
            // A null argument keeps the field's default, since no field has an initializer. A
            // non-null argument, even false or 0, overwrites it.
            this.powerEnableMeasurement = powerEnableMeasurement ?? this.powerEnableMeasurement;
            this.underRangeHighPowerThresh = underRangeHighPowerThresh ?? this.underRangeHighPowerThresh;
            this.underRangeLowPowerThresh = underRangeLowPowerThresh ?? this.underRangeLowPowerThresh;
            this.underRangeHighPowerGainStepRecovery = underRangeHighPowerGainStepRecovery ?? this.underRangeHighPowerGainStepRecovery;
            this.underRangeLowPowerGainStepRecovery = underRangeLowPowerGainStepRecovery ?? this.underRangeLowPowerGainStepRecovery;
            this.powerMeasurementDuration = powerMeasurementDuration ?? this.powerMeasurementDuration;
            this.powerMeasurementDelay = powerMeasurementDelay ?? this.powerMeasurementDelay;
            this.rxTddPowerMeasDuration = rxTddPowerMeasDuration ?? this.rxTddPowerMeasDuration;
            this.rxTddPowerMeasDelay = rxTddPowerMeasDelay ?? this.rxTddPowerMeasDelay;
            this.overRangeHighPowerThresh = overRangeHighPowerThresh ?? this.overRangeHighPowerThresh;
            this.overRangeLowPowerThresh = overRangeLowPowerThresh ?? this.overRangeLowPowerThresh;
            this.overRangeHighPowerGainStepAttack = overRangeHighPowerGainStepAttack ?? this.overRangeHighPowerGainStepAttack;
            this.overRangeLowPowerGainStepAttack = overRangeLowPowerGainStepAttack ?? this.overRangeLowPowerGainStepAttack;
            this.feedback_inner_high_inner_low = feedback_inner_high_inner_low ?? this.feedback_inner_high_inner_low;
            this.feedback_apd_high_apd_low = feedback_apd_high_apd_low ?? this.feedback_apd_high_apd_low;
        }

        public override bool Equals(object obj) => Equals(obj as adrv9001_PowerDetector_t);
        public bool Equals(adrv9001_PowerDetector_t other)
        {
            // This runs the overloaded == with a null right side. For a non-null argument that
            // calls argument.Equals(null), which ends at null == null returning true, so the
            // recursion is only one level deep.
            if (other == null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            // An exact runtime-type match is required, so an instance of a derived class never
            // equals a base instance.
            if (GetType() != other.GetType())
                return false;
            // Stops at the first field that differs. A new field takes part in equality only if it
            // is added here, and it can be set by the constructor only if it is added there too.
            return
                (powerEnableMeasurement == other.powerEnableMeasurement) &&
                (underRangeHighPowerThresh == other.underRangeHighPowerThresh) &&
                (underRangeLowPowerThresh == other.underRangeLowPowerThresh) &&
                (underRangeHighPowerGainStepRecovery == other.underRangeHighPowerGainStepRecovery) &&
                (underRangeLowPowerGainStepRecovery == other.underRangeLowPowerGainStepRecovery) &&
                (powerMeasurementDuration == other.powerMeasurementDuration) &&
                (powerMeasurementDelay == other.powerMeasurementDelay) &&
                (rxTddPowerMeasDuration == other.rxTddPowerMeasDuration) &&
                (rxTddPowerMeasDelay == other.rxTddPowerMeasDelay) &&
                (overRangeHighPowerThresh == other.overRangeHighPowerThresh) &&
                (overRangeLowPowerThresh == other.overRangeLowPowerThresh) &&
                (overRangeHighPowerGainStepAttack == other.overRangeHighPowerGainStepAttack) &&
                (overRangeLowPowerGainStepAttack == other.overRangeLowPowerGainStepAttack) &&
                (feedback_inner_high_inner_low == other.feedback_inner_high_inner_low) &&
                (feedback_apd_high_apd_low == other.feedback_apd_high_apd_low);
        }

        /// <summary>
        /// Null on both sides is equal, and null on the left only is unequal. Otherwise lhs.Equals
        /// decides, including the case of a null right side.
        /// </summary>
        public static bool operator ==(adrv9001_PowerDetector_t lhs, adrv9001_PowerDetector_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                    return true;
                return false;
            }
            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_PowerDetector_t lhs, adrv9001_PowerDetector_t rhs) => !(lhs == rhs);

        public override int GetHashCode() => _hashCode.Value;
    }
}
