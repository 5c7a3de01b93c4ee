/*
 * Holds one external LNA setting, a settling delay byte, as a mutable object compared by value,
 * with a hash that is computed once and then cached. Both constructors create the lazy hash first.
 * Equals(object), == and != all end in the typed Equals, which needs the same runtime type and an
 * equal settlingDelay.
 */
using DortaTor.Peitho;
using System;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    [OriginalName("raldaren_adrv9001_ExtLna_t")]
    public class adrv9001_ExtLna_t : IEquatable<adrv9001_ExtLna_t>
    {
        [Description("External LNA Settling Delay. Valid range is from 0 to 255")]
        public byte settlingDelay;

        /// <summary>
        /// Created in each constructor. Lazy runs Hashing.Hash on the first GetHashCode call and
        /// returns that same value afterwards, even if settlingDelay is written later.
        /// </summary>
        private Lazy<int> _hashCode;

        public adrv9001_ExtLna_t()
        {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
        }

        public adrv9001_ExtLna_t(
            byte settlingDelay)
        {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
            this.settlingDelay = settlingDelay;
        }

        public override bool Equals(object obj) => Equals(obj as adrv9001_ExtLna_t);
        public bool Equals(adrv9001_ExtLna_t other)
        {
            if (other == null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            if (GetType() != other.GetType())
                return false;
            return
                (settlingDelay == other.settlingDelay);
        }

        public static bool operator ==(adrv9001_ExtLna_t lhs, adrv9001_ExtLna_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                    return true;
                return false;
            }
            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_ExtLna_t lhs, adrv9001_ExtLna_t rhs) => !(lhs == rhs);

        public override int GetHashCode() => _hashCode.Value;
    }
}
