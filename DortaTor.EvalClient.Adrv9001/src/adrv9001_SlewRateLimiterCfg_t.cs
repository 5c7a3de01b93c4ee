/*
 * Holds slew rate limiter settings in five value-type fields, compared field by field for
 * equality. Fields left unset take the C# defaults of false, zero or the enum's zero value; the
 * defaults named in the descriptions are not applied by this code.
 */
using System;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    [DortaTor.Peitho.OriginalName("raldaren_adrv9001_SlewRateLimiterCfg_t")]
    public class adrv9001_SlewRateLimiterCfg_t: IEquatable<adrv9001_SlewRateLimiterCfg_t>
    {
        [Description("default = true")]
        public bool srlEnable;
        [Description("default = true")]
        public bool srlStatisticsEnable;
        [Description("default = raldaren_adrv9001_srl_table3")]
        public adrv9001_SrlTableSel_e srlTableSelect;
        /// <summary>
        /// A byte holds 0 to 255, and nothing here limits it to the described 0 to 15.
        /// </summary>
        [Description("0 (default), 1, . . ., 15")]
        public byte srlSlewOffset;
        [Description("default = raldaren_adrv9001_srl_statistics_clear_to_zero")]
        public adrv9001_SrlStatisticsMode_e srlStatisticsMode;

        /// <summary>
        /// Filled on the first GetHashCode call and kept, so edits made after an instance is hashed
        /// do not change its hash.
        /// </summary>
        Lazy<int> _hashCode;
        public adrv9001_SlewRateLimiterCfg_t()
        {
            this._hashCode = new Lazy<int>(() => Peitho.Hashing.Hash(this));
        }
        /// <summary>
        /// Each null argument leaves its field as it was; new
        /// adrv9001_SlewRateLimiterCfg_t(srlSlewOffset: 3) gives offset 3 with both enable flags
        /// false.
        /// </summary>
        public adrv9001_SlewRateLimiterCfg_t(bool? srlEnable = null, bool? srlStatisticsEnable = null, adrv9001_SrlTableSel_e? srlTableSelect = null, byte? srlSlewOffset = null, adrv9001_SrlStatisticsMode_e? srlStatisticsMode = null)
        {
            this._hashCode = new Lazy<int>(() => Peitho.Hashing.Hash(this));
            this.srlEnable = srlEnable ?? this.srlEnable;
            this.srlStatisticsEnable = srlStatisticsEnable ?? this.srlStatisticsEnable;
            this.srlTableSelect = srlTableSelect ?? this.srlTableSelect;
            this.srlSlewOffset = srlSlewOffset ?? this.srlSlewOffset;
            this.srlStatisticsMode = srlStatisticsMode ?? this.srlStatisticsMode;
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as adrv9001_SlewRateLimiterCfg_t);
        }

        public bool Equals(adrv9001_SlewRateLimiterCfg_t other)
        {
            if (other is null)
                return false;
            if (object.ReferenceEquals(this, other))
                return true;
            // Exact runtime type is required, so a derived instance never equals a base one.
            if (this.GetType() != other.GetType())
                return false;

            // All five fields are value types, so no null case arises in the comparison.
            return srlEnable == other.srlEnable && srlStatisticsEnable == other.srlStatisticsEnable && srlTableSelect == other.srlTableSelect && srlSlewOffset == other.srlSlewOffset && srlStatisticsMode == other.srlStatisticsMode;
        }

        public static bool operator ==(adrv9001_SlewRateLimiterCfg_t lhs, adrv9001_SlewRateLimiterCfg_t rhs)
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

        public static bool operator !=(adrv9001_SlewRateLimiterCfg_t lhs, adrv9001_SlewRateLimiterCfg_t rhs) => !(lhs == rhs);

        public override int GetHashCode()
        {
            return _hashCode.Value;
        }

    }
}
