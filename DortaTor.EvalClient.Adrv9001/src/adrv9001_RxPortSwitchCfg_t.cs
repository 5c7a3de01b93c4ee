/*
 * Holds a receive port-switch setting: two frequency windows in Hz, one for port A and one for
 * port B, plus two flags, with value equality over all six fields. Both constructors run Defaults
 * first, so every instance starts with the A window at 990000000..1100000000 Hz, the B window at
 * 1990000000..2100000000 Hz and enable false. The constructor with optional arguments then
 * overwrites only the fields whose arguments are non-null. GetHashCode hands the instance to
 * Hashing.Hash once and reuses that result.
 */
using DortaTor.Peitho;
using System;

namespace DortaTor.EvalClient.Adrv9001
{
    [OriginalName("raldaren_adrv9001_RxPortSwitchCfg_t")]
    public class adrv9001_RxPortSwitchCfg_t : IEquatable<adrv9001_RxPortSwitchCfg_t>
    {
        public ulong minFreqPortA_Hz;
        public ulong maxFreqPortA_Hz;
        public ulong minFreqPortB_Hz;
        public ulong maxFreqPortB_Hz;
        public bool enable;
        public bool manualRxPortSwitch;

        /// <summary>
        /// Computed on the first GetHashCode call and returned unchanged on later calls.
        /// </summary>
        private Lazy<int> _hashCode;
        public adrv9001_RxPortSwitchCfg_t()
        {
            Defaults();
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
        }

        /// <summary>
        /// manualRxPortSwitch is not assigned here, so it keeps the bool default of false.
        /// </summary>
        private void Defaults()
        {
            this.minFreqPortA_Hz = 990000000UL;
            this.maxFreqPortA_Hz = 1100000000UL;
            this.minFreqPortB_Hz = 1990000000UL;
            this.maxFreqPortB_Hz = 2100000000UL;
            this.enable = false;
        }
        public adrv9001_RxPortSwitchCfg_t(ulong? minFreqPortA_Hz = null, ulong? maxFreqPortA_Hz = null, ulong? minFreqPortB_Hz = null, ulong? maxFreqPortB_Hz = null, bool? enable = null, bool? manualRxPortSwitch = null)
        {
            Defaults();
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
            // Defaults must run first because each ?? falls back to the value it set. For example,
            // passing only maxFreqPortA_Hz: 1200000000 gives an A window of 990000000..1200000000
            // Hz and leaves the B window at its default.
            this.minFreqPortA_Hz = minFreqPortA_Hz ?? this.minFreqPortA_Hz;
            this.maxFreqPortA_Hz = maxFreqPortA_Hz ?? this.maxFreqPortA_Hz;
            this.minFreqPortB_Hz = minFreqPortB_Hz ?? this.minFreqPortB_Hz;
            this.maxFreqPortB_Hz = maxFreqPortB_Hz ?? this.maxFreqPortB_Hz;
            this.enable = enable ?? this.enable;
            this.manualRxPortSwitch = manualRxPortSwitch ?? this.manualRxPortSwitch;
        }

        public override bool Equals(object obj) => Equals(obj as adrv9001_RxPortSwitchCfg_t);

        public bool Equals(adrv9001_RxPortSwitchCfg_t other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            // The exact runtime types must match, so an instance of a derived type never equals a
            // base instance, even when all fields agree.
            if (GetType() != other.GetType()) return false;
            return this.minFreqPortA_Hz == other.minFreqPortA_Hz && this.maxFreqPortA_Hz == other.maxFreqPortA_Hz && this.minFreqPortB_Hz == other.minFreqPortB_Hz && this.maxFreqPortB_Hz == other.maxFreqPortB_Hz && this.enable == other.enable && this.manualRxPortSwitch == other.manualRxPortSwitch;
        }

        public static bool operator ==(adrv9001_RxPortSwitchCfg_t lhs, adrv9001_RxPortSwitchCfg_t rhs)
        {
            if (lhs is null)
            {
                return rhs is null;
            }
            return lhs.Equals(rhs);
        }
        public static bool operator !=(adrv9001_RxPortSwitchCfg_t lhs, adrv9001_RxPortSwitchCfg_t rhs) => !(lhs == rhs);

        public override int GetHashCode() => _hashCode.Value;
    }
}
