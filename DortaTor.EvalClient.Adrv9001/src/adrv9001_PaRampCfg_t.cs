/*
 * Holds one Tx PA ramp setup as public fields, with value equality so two setups can be compared
 * by content. The second constructor overrides only the fields it is given. The hash code is
 * produced lazily from the instance on first request and then cached. Equality needs the exact
 * same runtime type, then matching scalar fields, then look-up tables equal element by element.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.EvalClient.Adrv9001
{
    [DortaTor.Peitho.OriginalName("raldaren_adrv9001_PaRampCfg_t")]
    public class adrv9001_PaRampCfg_t: IEquatable<adrv9001_PaRampCfg_t>
    {
        [Description("PA Ramp enable; True = Enable PA ramp of Tx channel; False = Disable")]
        public bool enable;
        [Description("Trigger source")]
        public adrv9001_TxPaRampTrigger_e triggerSelect;
        [Description("PA Ramp look-up-table. 256 depth Array of LUT elements")]
        public ushort[] paRampLUT = new ushort[256];
        [Description("Clock rate of Tx PA Ramp block")]
        public ushort rampClock_kHz;
        [Description("Programmable Delay Enable on the rising edge")]
        public uint triggerDelayRise;
        [Description("Programmable Delay Enable on the falling edge")]
        public uint triggerDelayFall;
        [Description("Desired GPIO pin to be used as source of trigger if gpioTriggered = True")]
        public adrv9001_GpioPin_e gpioSource;
        [Description("8-bit look-up-table index. This index indicates the end of the ramp up waveform.")]
        public byte upEndIndex;
        [Description("False = symmetric, True = Ramp-down waveform is asymmetric to the Ramp-up waveform")]
        public bool asymmetricRamp;
        [Description("8-bit look-up-table index. This index indicates the end of the ramp down waveform. Valid only when asymmetricRamp=1")]
        public byte downEndIndex;
        [Description("Choose the AuxDacChannel [0, 1, 2, 3] to ouptut the Ramp or SPI signal")]
        public adrv9001_AuxDac_e auxDacChannelSelect;

        /// <summary>
        /// Used only by GetHashCode; Peitho.Hashing.Hash runs on the first call and the result is
        /// kept, so fields changed afterwards leave the hash unchanged.
        /// </summary>
        Lazy<int> _hashCode;
        public adrv9001_PaRampCfg_t()
        {
            this._hashCode = new Lazy<int>(() => Peitho.Hashing.Hash(this));
        }
        /// <summary>
        /// Field initializers run before this body, so each null argument keeps the default: false,
        /// zero, the enum's zero value or the fresh table. Passing only upEndIndex: 200 gives
        /// upEndIndex 200, every other scalar zero and an all-zero table.
        /// </summary>
        public adrv9001_PaRampCfg_t(bool? enable = null, adrv9001_TxPaRampTrigger_e? triggerSelect = null, ushort? rampClock_kHz = null, uint? triggerDelayRise = null, uint? triggerDelayFall = null, adrv9001_GpioPin_e? gpioSource = null, byte? upEndIndex = null, bool? asymmetricRamp = null, byte? downEndIndex = null, adrv9001_AuxDac_e? auxDacChannelSelect = null, ushort[] paRampLUT = null)
        {
            this._hashCode = new Lazy<int>(() => Peitho.Hashing.Hash(this));
            this.enable = enable ?? this.enable;
            this.triggerSelect = triggerSelect ?? this.triggerSelect;
            this.rampClock_kHz = rampClock_kHz ?? this.rampClock_kHz;
            this.triggerDelayRise = triggerDelayRise ?? this.triggerDelayRise;
            this.triggerDelayFall = triggerDelayFall ?? this.triggerDelayFall;
            this.gpioSource = gpioSource ?? this.gpioSource;
            this.upEndIndex = upEndIndex ?? this.upEndIndex;
            this.asymmetricRamp = asymmetricRamp ?? this.asymmetricRamp;
            this.downEndIndex = downEndIndex ?? this.downEndIndex;
            this.auxDacChannelSelect = auxDacChannelSelect ?? this.auxDacChannelSelect;
            // The caller's array is kept by reference, so later writes to it show up in this
            // config.
            this.paRampLUT = paRampLUT ?? this.paRampLUT;
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as adrv9001_PaRampCfg_t);
        }

        public bool Equals(adrv9001_PaRampCfg_t other)
        {
            if (other is null)
                return false;
            if (object.ReferenceEquals(this, other))
                return true;
            if (this.GetType() != other.GetType())
                return false;

            // SequenceEqual compares the tables by length and contents; when this table is null
            // the fallback compares references, which holds only if the other table is null too.
            return enable == other.enable && triggerSelect == other.triggerSelect && rampClock_kHz == other.rampClock_kHz && triggerDelayRise == other.triggerDelayRise && triggerDelayFall == other.triggerDelayFall && gpioSource == other.gpioSource && upEndIndex == other.upEndIndex && asymmetricRamp == other.asymmetricRamp && downEndIndex == other.downEndIndex && auxDacChannelSelect == other.auxDacChannelSelect && (paRampLUT?.SequenceEqual(other.paRampLUT) ?? (paRampLUT == other.paRampLUT));
        }

        public static bool operator ==(adrv9001_PaRampCfg_t lhs, adrv9001_PaRampCfg_t rhs)
        {
            // Null on the left is settled here because calling Equals on it would throw; a null
            // right side goes to Equals, which returns false.
            if (lhs is null)
            {
                if (rhs is null)
                    return true;
                // Only the left side is null.
                return false;
            }
            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_PaRampCfg_t lhs, adrv9001_PaRampCfg_t rhs) => !(lhs == rhs);

        public override int GetHashCode()
        {
            return _hashCode.Value;
        }

    }
}
