/*
 * Holds the settings of the Tx PA protection block: measurement durations, thresholds, a peak
 * count, enable flags, ramp fields and the input source. The second constructor copies only the
 * arguments given, leaving the rest at zero, false or the enum's zero value. Equality needs the
 * exact same runtime type and all fourteen fields equal, and the hash code is computed once on
 * first request and cached.
 */
using System;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    [DortaTor.Peitho.OriginalName("raldaren_adrv9001_TxPaProtectCfg_t")]
    public class adrv9001_TxPaProtectCfg_t: IEquatable<adrv9001_TxPaProtectCfg_t>
    {
        [Description("PA Protection Average Power Measurement Duration.")]
        public byte avgDuration;
        [Description("PA Protection Peak Power Measurement Duration")]
        public byte peakDuration;
        /// <summary>
        /// Although described as not used actively, this and the other inactive fields still take
        /// part in Equals, so two configs differing only here compare unequal.
        /// </summary>
        [Description("PA Protection Attenuation gain step. Gain step down is not allowed for Tokelau device. This field is not being used actively.")]
        public byte txAttenStep;
        [Description("PA Protection Gain Step Down Enable. Gain step down is not allowed for Tokelau device. This field is not being used actively.")]
        public bool gainStepDownEn;
        [Description("PA Protection Average Power Threshold.")]
        public ushort powerThreshold;
        /// <summary>
        /// 8191 is the largest 13-bit value; the ushort itself accepts up to 65535, and no range
        /// check is made here.
        /// </summary>
        [Description("PA Protection Peak Power Threshold (Valid: 0 to 8191)")]
        public ushort peakThreshold;
        [Description("Peak Count Causing PA Error.")]
        public byte peakCount;
        [Description("PA Protection Ramp Step duration. This field is not being used actively. It is set to a hardcoded value by PaPllDfrmEventRampDownEnableSet API")]
        public byte rampStepDuration;
        [Description("PA Protection Ramp Step Size. This field is not being used actively. It is set to a hardcoded value by PaPllDfrmEventRampDownEnableSet API")]
        public byte rampStepSize;
        [Description("PA Protection Ramp Max Attenuation. This field is not being used actively. It is set to a hardcoded value by PaPllDfrmEventRampDownEnableSet API")]
        public byte rampMaxAtten;
        [Description("This enables average power measurement block. If enabled, PA error is flagged when average power measurement is above average power threshold")]
        public bool avgPowerEnable;
        [Description("This enables peak power measurement block. If enabled, PA error is flagged when peak power count is above peak count threshold")]
        public bool peakPowerEnable;
        /// <summary>
        /// The need for avgPowerEnable and peakPowerEnable is not checked by this class; the three
        /// flags can be set in any order and any combination.
        /// </summary>
        [Description("This enables average to peak power ratio calculation block, both avgPower and peakPower calculations must be enabled before enabling ratio calculation")]
        public bool avgPeakRatioEnable;
        [Description("This selects the source of input signal for Pa protection block")]
        public adrv9001_PaProtectionInputSel_e inputSel;

        /// <summary>
        /// Filled on the first GetHashCode call and kept for the object's life, so a config changed
        /// after being hashed keeps its old hash.
        /// </summary>
        Lazy<int> _hashCode;
        public adrv9001_TxPaProtectCfg_t()
        {
            this._hashCode = new Lazy<int>(() => Peitho.Hashing.Hash(this));
        }
        /// <summary>
        /// Each argument is nullable so a caller can set any subset; new
        /// adrv9001_TxPaProtectCfg_t(peakThreshold: 8191, peakCount: 4) sets those two and leaves
        /// the other twelve at their defaults.
        /// </summary>
        public adrv9001_TxPaProtectCfg_t(byte? avgDuration = null, byte? peakDuration = null, byte? txAttenStep = null, bool? gainStepDownEn = null, ushort? powerThreshold = null, ushort? peakThreshold = null, byte? peakCount = null, byte? rampStepDuration = null, byte? rampStepSize = null, byte? rampMaxAtten = null, bool? avgPowerEnable = null, bool? peakPowerEnable = null, bool? avgPeakRatioEnable = null, adrv9001_PaProtectionInputSel_e? inputSel = null)
        {
            this._hashCode = new Lazy<int>(() => Peitho.Hashing.Hash(this));
            this.avgDuration = avgDuration ?? this.avgDuration;
            this.peakDuration = peakDuration ?? this.peakDuration;
            this.txAttenStep = txAttenStep ?? this.txAttenStep;
            this.gainStepDownEn = gainStepDownEn ?? this.gainStepDownEn;
            this.powerThreshold = powerThreshold ?? this.powerThreshold;
            this.peakThreshold = peakThreshold ?? this.peakThreshold;
            this.peakCount = peakCount ?? this.peakCount;
            this.rampStepDuration = rampStepDuration ?? this.rampStepDuration;
            this.rampStepSize = rampStepSize ?? this.rampStepSize;
            this.rampMaxAtten = rampMaxAtten ?? this.rampMaxAtten;
            this.avgPowerEnable = avgPowerEnable ?? this.avgPowerEnable;
            this.peakPowerEnable = peakPowerEnable ?? this.peakPowerEnable;
            this.avgPeakRatioEnable = avgPeakRatioEnable ?? this.avgPeakRatioEnable;
            this.inputSel = inputSel ?? this.inputSel;
        }

        public override bool Equals(object obj)
        {
            // A null or differently typed argument turns into null here and yields false.
            return this.Equals(obj as adrv9001_TxPaProtectCfg_t);
        }

        public bool Equals(adrv9001_TxPaProtectCfg_t other)
        {
            if (other is null)
                return false;
            if (object.ReferenceEquals(this, other))
                return true;
            if (this.GetType() != other.GetType())
                return false;

            // All fourteen fields are value types and are compared in declaration order, stopping
            // at the first mismatch.
            return avgDuration == other.avgDuration && peakDuration == other.peakDuration && txAttenStep == other.txAttenStep && gainStepDownEn == other.gainStepDownEn && powerThreshold == other.powerThreshold && peakThreshold == other.peakThreshold && peakCount == other.peakCount && rampStepDuration == other.rampStepDuration && rampStepSize == other.rampStepSize && rampMaxAtten == other.rampMaxAtten && avgPowerEnable == other.avgPowerEnable && peakPowerEnable == other.peakPowerEnable && avgPeakRatioEnable == other.avgPeakRatioEnable && inputSel == other.inputSel;
        }

        public static bool operator ==(adrv9001_TxPaProtectCfg_t lhs, adrv9001_TxPaProtectCfg_t rhs)
        {
            // Settles the null-left case before Equals is called, since invoking Equals on null
            // would throw.
            if (lhs is null)
            {
                if (rhs is null)
                    return true;
                // Only the left side is null.
                return false;
            }
            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_TxPaProtectCfg_t lhs, adrv9001_TxPaProtectCfg_t rhs) => !(lhs == rhs);

        public override int GetHashCode()
        {
            return _hashCode.Value;
        }

    }
}
