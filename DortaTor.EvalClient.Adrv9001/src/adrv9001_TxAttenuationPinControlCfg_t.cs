/*
 * Describes GPIO pin control of Tx attenuation: one step size and the two pins whose rising edges
 * raise or lower it. Instances compare equal when all three fields match, and the hash code is
 * computed lazily once and cached.
 */
using System;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    [DortaTor.Peitho.OriginalName("raldaren_adrv9001_TxAttenuationPinControlCfg_t")]
    public class adrv9001_TxAttenuationPinControlCfg_t: IEquatable<adrv9001_TxAttenuationPinControlCfg_t>
    {
        /// <summary>
        /// With a 50 mdB LSB, a 150 mdB step is 3 LSB and the 1550 mdB maximum is 31 LSB; the
        /// ushort itself accepts up to 65535, and this class checks neither the range nor the
        /// multiple of 50.
        /// </summary>
        [Description("Step size of change in txAttenuation when a rising edge occurs on on either incrementPin or decrementPin. Range: 0 mdB to 1550 mdB, LSB =50 mdB")]
        public ushort stepSize_mdB;
        [Description("When a rising edge occurs on this GPIO pin, txAttenuation will increment by stepSize_mdB . Once txAttenuation has reached index 839(2094 mdB) subsequent rising edges on incrementPin will not change the txAttenuation")]
        public adrv9001_GpioPin_e incrementPin;
        [Description("When a rising edge occurs on this GPIO pin, txAttenuation will decrement by stepSize_mdB . Once txAttenuation has reached index 0 subsequent rising edges on decrementPin will not change the txAttenuation")]
        public adrv9001_GpioPin_e decrementPin;

        /// <summary>
        /// Evaluated on the first GetHashCode call only; later edits to the pins or step leave the
        /// cached hash unchanged.
        /// </summary>
        Lazy<int> _hashCode;
        public adrv9001_TxAttenuationPinControlCfg_t()
        {
            this._hashCode = new Lazy<int>(() => Peitho.Hashing.Hash(this));
        }
        /// <summary>
        /// Null arguments keep zero or the enum's zero value, so supplying only stepSize_mdB leaves
        /// both pins at that zero value.
        /// </summary>
        public adrv9001_TxAttenuationPinControlCfg_t(ushort? stepSize_mdB = null, adrv9001_GpioPin_e? incrementPin = null, adrv9001_GpioPin_e? decrementPin = null)
        {
            this._hashCode = new Lazy<int>(() => Peitho.Hashing.Hash(this));
            this.stepSize_mdB = stepSize_mdB ?? this.stepSize_mdB;
            this.incrementPin = incrementPin ?? this.incrementPin;
            this.decrementPin = decrementPin ?? this.decrementPin;
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as adrv9001_TxAttenuationPinControlCfg_t);
        }

        public bool Equals(adrv9001_TxAttenuationPinControlCfg_t other)
        {
            if (other is null)
                return false;
            if (object.ReferenceEquals(this, other))
                return true;
            // Exact runtime type match is required before fields are compared.
            if (this.GetType() != other.GetType())
                return false;

            return stepSize_mdB == other.stepSize_mdB && incrementPin == other.incrementPin && decrementPin == other.decrementPin;
        }

        public static bool operator ==(adrv9001_TxAttenuationPinControlCfg_t lhs, adrv9001_TxAttenuationPinControlCfg_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                    return true;
                // Only the left side is null.
                return false;
            }
            // Reached only with a non-null left side; Equals returns false when the right side is
            // null.
            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_TxAttenuationPinControlCfg_t lhs, adrv9001_TxAttenuationPinControlCfg_t rhs) => !(lhs == rhs);

        public override int GetHashCode()
        {
            return _hashCode.Value;
        }

    }
}
