/*
 * Holds one channel's DPD status counters and capture power readings as plain public fields, with
 * value equality over all six fields. Either constructor first runs the parameterless one, which
 * sets up a lazily computed hash code. The `Equals`, `==` and `!=` members all go through the
 * typed `Equals`, so they always agree. The hash is built once, on the first `GetHashCode` call,
 * and is then reused.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;
using DortaTor.EvalClient;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    [OriginalName("raldaren_adrv9001_DpdChannelStatus_t")]
    public class adrv9001_DpdChannelStatus_t : IEquatable<adrv9001_DpdChannelStatus_t>
    {
        [Description("a count of successful estimations for DPD")]
        public uint numberOfSuccessfulIterations;

        [Description("a count of successful captures for DPD and CLGC")]
        public uint numberOfIterations;

        /// <summary>
        /// The four power fields share one unit, hundredths of a dB. For example, -1250 stands for
        /// -12.50 dBFS, so divide by 100 for display.
        /// </summary>
        [Description("peak TX power of capture in 100th of dBFS")]
        public int txPeakPower_100th_dB;

        [Description("peak RX power of capture in 100th of dBFS")]
        public int rxPeakPower_100th_dB;

        [Description("average TX power of capture in 100th of dBFS")]
        public int txAvgPower_100th_dB;

        [Description("average RX power of capture in 100th of dBFS")]
        public int rxAvgPower_100th_dB;
        /// <summary>
        /// Filled on the first `GetHashCode` call and never recomputed, so the hash reflects the
        /// field values as they stood at that first call.
        /// </summary>
        private Lazy<int> _hashCode;
        public adrv9001_DpdChannelStatus_t()
        {
            _hashCode = new Lazy<int>(() => this.Hash());
        }

        /// <summary>
        /// Each argument left null keeps the field's default of zero. A call such as `new
        /// adrv9001_DpdChannelStatus_t(numberOfIterations: 5)` sets only that counter.
        /// </summary>
        public adrv9001_DpdChannelStatus_t(uint? numberOfSuccessfulIterations = null, uint? numberOfIterations = null, int? txPeakPower_100th_dB = null, int? rxPeakPower_100th_dB = null, int? txAvgPower_100th_dB = null, int? rxAvgPower_100th_dB = null) : this()
        {
            this.numberOfSuccessfulIterations = numberOfSuccessfulIterations ?? this.numberOfSuccessfulIterations;
            this.numberOfIterations = numberOfIterations ?? this.numberOfIterations;
            this.txPeakPower_100th_dB = txPeakPower_100th_dB ?? this.txPeakPower_100th_dB;
            this.rxPeakPower_100th_dB = rxPeakPower_100th_dB ?? this.rxPeakPower_100th_dB;
            this.txAvgPower_100th_dB = txAvgPower_100th_dB ?? this.txAvgPower_100th_dB;
            this.rxAvgPower_100th_dB = rxAvgPower_100th_dB ?? this.rxAvgPower_100th_dB;
        }

        public override bool Equals(object obj)
            => Equals(obj as adrv9001_DpdChannelStatus_t);

        public bool Equals(adrv9001_DpdChannelStatus_t other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            // Because the runtime types must match, an instance of a derived class is never equal
            // to a base instance, even when all six fields match.
            if (GetType() != other.GetType()) return false;
            return  numberOfSuccessfulIterations == other.numberOfSuccessfulIterations &&   
                    numberOfIterations == other.numberOfIterations &&   
                    txPeakPower_100th_dB == other.txPeakPower_100th_dB &&   
                    rxPeakPower_100th_dB == other.rxPeakPower_100th_dB &&   
                    txAvgPower_100th_dB == other.txAvgPower_100th_dB &&   
                    rxAvgPower_100th_dB == other.rxAvgPower_100th_dB;
        }

        /// <summary>
        /// Two null operands compare equal, and exactly one null compares unequal. Otherwise the
        /// operator defers to the typed `Equals`.
        /// </summary>
        public static bool operator==(adrv9001_DpdChannelStatus_t lhs, adrv9001_DpdChannelStatus_t rhs)
        {
            if (lhs is null)
            {
                return rhs is null;
            }
            return lhs.Equals(rhs);
        }
        public static bool operator!=(adrv9001_DpdChannelStatus_t lhs, adrv9001_DpdChannelStatus_t rhs) => !(lhs == rhs);
        public override int GetHashCode() => _hashCode.Value;
    }
}
