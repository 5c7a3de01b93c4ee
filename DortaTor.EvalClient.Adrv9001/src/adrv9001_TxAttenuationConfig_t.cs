/*
 * Holds three Tx attenuation settings, a PLL-unlock flag, a step size and a control mode, and
 * compares instances by those values. The second constructor sets only the arguments supplied, and
 * the hash code is computed on first use and cached.
 */
using System;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    [DortaTor.Peitho.OriginalName("raldaren_adrv9001_TxAttenuationConfig_t")]
    public class adrv9001_TxAttenuationConfig_t: IEquatable<adrv9001_TxAttenuationConfig_t>
    {
        [Description("If true, the PA will ramp down to the max attenuation if an RF1 or RF2 PLL unlock occurs NOTE: Currently read-only")]
        public bool disableTxOnPllUnlock;
        [Description("Tx Attenuation step size")]
        public adrv9001_TxAttenStepSize_e txAttenStepSize;
        [Description("The mode to control Tx attenuation")]
        public adrv9001_TxAttenuationControlMode_e attenMode;

        /// <summary>
        /// Produced by Peitho.Hashing.Hash on the first GetHashCode call and never refreshed, so
        /// changing a setting afterwards does not change the hash.
        /// </summary>
        Lazy<int> _hashCode;
        public adrv9001_TxAttenuationConfig_t()
        {
            this._hashCode = new Lazy<int>(() => Peitho.Hashing.Hash(this));
        }
        /// <summary>
        /// A null argument keeps the field's default, false or the enum's zero value, so new
        /// adrv9001_TxAttenuationConfig_t(attenMode: m) changes only attenMode.
        /// </summary>
        public adrv9001_TxAttenuationConfig_t(bool? disableTxOnPllUnlock = null, adrv9001_TxAttenStepSize_e? txAttenStepSize = null, adrv9001_TxAttenuationControlMode_e? attenMode = null)
        {
            this._hashCode = new Lazy<int>(() => Peitho.Hashing.Hash(this));
            this.disableTxOnPllUnlock = disableTxOnPllUnlock ?? this.disableTxOnPllUnlock;
            this.txAttenStepSize = txAttenStepSize ?? this.txAttenStepSize;
            this.attenMode = attenMode ?? this.attenMode;
        }

        public override bool Equals(object obj)
        {
            // Any object that is not this type becomes null through as, and the typed overload
            // then returns false.
            return this.Equals(obj as adrv9001_TxAttenuationConfig_t);
        }

        public bool Equals(adrv9001_TxAttenuationConfig_t other)
        {
            if (other is null)
                return false;
            if (object.ReferenceEquals(this, other))
                return true;
            if (this.GetType() != other.GetType())
                return false;

            // Both enums are compared by their underlying values.
            return disableTxOnPllUnlock == other.disableTxOnPllUnlock && txAttenStepSize == other.txAttenStepSize && attenMode == other.attenMode;
        }

        public static bool operator ==(adrv9001_TxAttenuationConfig_t lhs, adrv9001_TxAttenuationConfig_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                    return true;
                // Only the left side is null.
                return false;
            }
            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_TxAttenuationConfig_t lhs, adrv9001_TxAttenuationConfig_t rhs) => !(lhs == rhs);

        public override int GetHashCode()
        {
            return _hashCode.Value;
        }

    }
}
