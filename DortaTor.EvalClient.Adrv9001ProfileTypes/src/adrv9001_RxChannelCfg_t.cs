/*
 * Wraps one Rx channel's settings around a single nested Rx profile and gives it value equality:
 * Equals and the == and != operators compare the wrapped profile through that profile's own
 * field-by-field ==, while hashing goes to Hashing.Hash.
 */
using System;
using System.ComponentModel;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    public class adrv9001_RxChannelCfg_t : IEquatable<adrv9001_RxChannelCfg_t>
    {
        [Description("Rx datapath profile, 3dB corner frequencies, and digital filter enables ")]
        public adrv9001_RxProfile_t profile = new adrv9001_RxProfile_t();

		public adrv9001_RxChannelCfg_t()
		{
		}

		public adrv9001_RxChannelCfg_t(adrv9001_RxProfile_t profile)
		{
			// Stores the reference as given, so caller and object share one profile instance, and
			// a null argument is kept.
			this.profile = profile;
		}

        public override bool Equals(Object obj) => Equals(obj as adrv9001_RxChannelCfg_t);

        public bool Equals(adrv9001_RxChannelCfg_t other)
        {
            if (other is null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // Exact runtime types must match, so a derived instance never equals a base one, even
            // with an equal profile.
            if (GetType() != other.GetType())
                return false;

            return this.profile == other.profile;
        }

        public static bool operator ==(adrv9001_RxChannelCfg_t lhs, adrv9001_RxChannelCfg_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                    return true;

                return false;
            }

            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_RxChannelCfg_t lhs, adrv9001_RxChannelCfg_t rhs) => !(lhs == rhs);

        public override int GetHashCode() => Hashing.Hash(this);
    }
}
