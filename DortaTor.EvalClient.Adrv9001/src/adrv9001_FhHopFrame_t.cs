/*
 * Carries the settings for one frequency-hop frame: the hop frequency, per-channel Rx offset
 * frequencies and gain indices, and per-channel Tx attenuation. All fields are value types, so
 * equality is a straight field-by-field comparison, shared by `Equals`, `==` and `!=`. The
 * optional-argument constructor overrides only the fields it is given, and the hash code is
 * computed once on the first request.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;
using DortaTor.EvalClient;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    [OriginalName("raldaren_adrv9001_FhHopFrame_t")]
    public class adrv9001_FhHopFrame_t : IEquatable<adrv9001_FhHopFrame_t>
    {
        [Description("Rx1 Offset frequency. This field is ignored by firmware if frame is not Rx")]
        public int rx1OffsetFrequencyHz;

        [Description("Rx2 Offset frequency. This field is ignored by firmware if frame is not Rx")]
        public int rx2OffsetFrequencyHz;

        /// <summary>
        /// One step equals 0.2 dB, so a value of 50 means 10 dB and 209 means 41.8 dB. The byte
        /// type allows values up to 255, and nothing in this class enforces the 209 limit.
        /// </summary>
        [Description("Tx1 attenuation expressed in 0.2dBs. LSB = 0.2dB. Range 0 to 209 (0 to 41.8 dB). This field is ignored if frame is Rx")]
        public byte tx1Attenuation_fifthdB;

        [Description("Tx2 attenuation expressed in 0.2dBs. Range 0 to 209 (0 to 41.8 dB). This field is ignored if frame is Rx")]
        public byte tx2Attenuation_fifthdB;

        [Description("Starting Rx1 gain index for hop frame. This field is ignored if frame is Tx")]
        public byte rx1GainIndex;

        [Description("Starting Rx2 gain index for hop frame. This field is ignored if frame is Tx")]
        public byte rx2GainIndex;

        /// <summary>
        /// Unsigned 64-bit Hz, so it can hold carrier frequencies well above 4 GHz. The Rx offsets
        /// are signed 32-bit Hz values and may be negative.
        /// </summary>
        [Description("Operating frequency in Hz")]
        public ulong hopFrequencyHz;
        private Lazy<int> _hashCode;
        public adrv9001_FhHopFrame_t()
        {
            _hashCode = new Lazy<int>(() => this.Hash());
        }

        /// <summary>
        /// A null argument keeps the zero default. For example, `new
        /// adrv9001_FhHopFrame_t(hopFrequencyHz: 2400000000)` leaves the gains, attenuations and
        /// offsets at 0.
        /// </summary>
        public adrv9001_FhHopFrame_t(int? rx1OffsetFrequencyHz = null, int? rx2OffsetFrequencyHz = null, byte? tx1Attenuation_fifthdB = null, byte? tx2Attenuation_fifthdB = null, byte? rx1GainIndex = null, byte? rx2GainIndex = null, ulong? hopFrequencyHz = null) : this()
        {
            this.rx1OffsetFrequencyHz = rx1OffsetFrequencyHz ?? this.rx1OffsetFrequencyHz;
            this.rx2OffsetFrequencyHz = rx2OffsetFrequencyHz ?? this.rx2OffsetFrequencyHz;
            this.tx1Attenuation_fifthdB = tx1Attenuation_fifthdB ?? this.tx1Attenuation_fifthdB;
            this.tx2Attenuation_fifthdB = tx2Attenuation_fifthdB ?? this.tx2Attenuation_fifthdB;
            this.rx1GainIndex = rx1GainIndex ?? this.rx1GainIndex;
            this.rx2GainIndex = rx2GainIndex ?? this.rx2GainIndex;
            this.hopFrequencyHz = hopFrequencyHz ?? this.hopFrequencyHz;
        }

        public override bool Equals(object obj)
            => Equals(obj as adrv9001_FhHopFrame_t);

        public bool Equals(adrv9001_FhHopFrame_t other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            if (GetType() != other.GetType()) return false;
            // Every one of the seven fields must match. Frames that differ only in a field the
            // firmware ignores for that frame type, such as the Tx attenuation on an Rx frame,
            // still compare unequal.
            return  rx1OffsetFrequencyHz == other.rx1OffsetFrequencyHz &&   
                    rx2OffsetFrequencyHz == other.rx2OffsetFrequencyHz &&   
                    tx1Attenuation_fifthdB == other.tx1Attenuation_fifthdB &&   
                    tx2Attenuation_fifthdB == other.tx2Attenuation_fifthdB &&   
                    rx1GainIndex == other.rx1GainIndex &&   
                    rx2GainIndex == other.rx2GainIndex &&   
                    hopFrequencyHz == other.hopFrequencyHz;
        }

        public static bool operator==(adrv9001_FhHopFrame_t lhs, adrv9001_FhHopFrame_t rhs)
        {
            if (lhs is null)
            {
                return rhs is null;
            }
            return lhs.Equals(rhs);
        }
        public static bool operator!=(adrv9001_FhHopFrame_t lhs, adrv9001_FhHopFrame_t rhs) => !(lhs == rhs);
        /// <summary>
        /// Computed once on the first call. Fields set after that point do not change the returned
        /// value.
        /// </summary>
        public override int GetHashCode() => _hashCode.Value;
    }
}
