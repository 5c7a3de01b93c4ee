/*
 * Holds a flag and a byte threshold, with value equality over both and a hash computed once on
 * first use. There is no defaults step, so any field the caller does not set stays false or 0.
 */
using DortaTor.Peitho;
using System;

namespace DortaTor.EvalClient.Adrv9001
{
    [OriginalName("raldaren_adrv9001_RxrfdcLoidCfg_t")]
    public class adrv9001_RxrfdcLoidCfg_t : IEquatable<adrv9001_RxrfdcLoidCfg_t>
    {
        public bool loidEnable;
        public byte loidThreshold_negdBFS;

        private Lazy<int> _hashCode;
        public adrv9001_RxrfdcLoidCfg_t() => _hashCode = new Lazy<int>(() => Hashing.Hash(this));
        /// <summary>
        /// A null argument keeps the field's default, so new adrv9001_RxrfdcLoidCfg_t(loidEnable:
        /// true) gives a threshold of 0.
        /// </summary>
        public adrv9001_RxrfdcLoidCfg_t(bool? loidEnable = null, byte? loidThreshold_negdBFS = null)
        {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
            this.loidEnable = loidEnable ?? this.loidEnable;
            this.loidThreshold_negdBFS = loidThreshold_negdBFS ?? this.loidThreshold_negdBFS;
        }

        public override bool Equals(object obj) => Equals(obj as adrv9001_RxrfdcLoidCfg_t);

        public bool Equals(adrv9001_RxrfdcLoidCfg_t other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            if (GetType() != other.GetType()) return false;
            return this.loidEnable == other.loidEnable && this.loidThreshold_negdBFS == other.loidThreshold_negdBFS;
        }

        /// <summary>
        /// A null left side equals only a null right side. Otherwise Equals decides, and it returns
        /// false for a null right side.
        /// </summary>
        public static bool operator ==(adrv9001_RxrfdcLoidCfg_t lhs, adrv9001_RxrfdcLoidCfg_t rhs)
        {
            if (lhs is null)
            {
                return rhs is null;
            }
            return lhs.Equals(rhs);
        }
        public static bool operator !=(adrv9001_RxrfdcLoidCfg_t lhs, adrv9001_RxrfdcLoidCfg_t rhs) => !(lhs == rhs);

        public override int GetHashCode() => _hashCode.Value;
    }
}
