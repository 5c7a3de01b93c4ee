/*
 * Groups the Rx channel-init mask with an eight-slot array of per-channel configurations and
 * compares two settings objects by mask and by element-wise array equality, with == and !=
 * delegating to Equals.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    public class adrv9001_RxSettings_t : IEquatable<adrv9001_RxSettings_t>
    {
        [Description("Rx channel mask of which channels to initialize ")]
        public UInt32 rxInitChannelMask;

        [Description("Rx settings per Rx channel ")]
        public adrv9001_RxChannelCfg_t[] rxChannelCfg = new adrv9001_RxChannelCfg_t[8].Populate();

		public adrv9001_RxSettings_t()
		{
		}

		public adrv9001_RxSettings_t(UInt32 rxInitChannelMask, adrv9001_RxChannelCfg_t[] rxChannelCfg)
		{
			this.rxInitChannelMask = rxInitChannelMask;
			// The array reference is kept, so later changes to the caller's array show up here.
			this.rxChannelCfg = rxChannelCfg;
		}

        public override bool Equals(Object obj) => Equals(obj as adrv9001_RxSettings_t);

        public bool Equals(adrv9001_RxSettings_t other)
        {
            if (other is null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            if (GetType() != other.GetType())
                return false;

            // SequenceEqual needs equal lengths and compares element by element through each
            // element's IEquatable Equals; it throws if either array is null.
            return true && this.rxInitChannelMask == other.rxInitChannelMask && this.rxChannelCfg.SequenceEqual(other.rxChannelCfg);
        }

        public static bool operator ==(adrv9001_RxSettings_t lhs, adrv9001_RxSettings_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                    return true;

                return false;
            }

            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_RxSettings_t lhs, adrv9001_RxSettings_t rhs) => !(lhs == rhs);

        public override int GetHashCode() => Hashing.Hash(this);
    }
}
