/*
 * Carries a four-part version as four bytes, with equality only when all four parts match. No
 * ordering is defined, so it tells versions apart but cannot say which is newer.
 */
using System;

namespace DortaTor.EvalClient.Adrv9001
{
    [DortaTor.Peitho.OriginalName("raldaren_adrv9001_StreamVersion_t")]
    public class adrv9001_StreamVersion_t: IEquatable<adrv9001_StreamVersion_t>
    {
        public byte majorVer;
        public byte minorVer;
        public byte maintVer;
        public byte buildVer;

        /// <summary>
        /// Computed once on the first GetHashCode call and then reused.
        /// </summary>
        Lazy<int> _hashCode;
        public adrv9001_StreamVersion_t()
        {
            this._hashCode = new Lazy<int>(() => Peitho.Hashing.Hash(this));
        }
        /// <summary>
        /// Parts left null stay 0; passing majorVer: 2 and minorVer: 1 gives 2.1.0.0.
        /// </summary>
        public adrv9001_StreamVersion_t(byte? majorVer = null, byte? minorVer = null, byte? maintVer = null, byte? buildVer = null)
        {
            this._hashCode = new Lazy<int>(() => Peitho.Hashing.Hash(this));
            this.majorVer = majorVer ?? this.majorVer;
            this.minorVer = minorVer ?? this.minorVer;
            this.maintVer = maintVer ?? this.maintVer;
            this.buildVer = buildVer ?? this.buildVer;
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as adrv9001_StreamVersion_t);
        }

        public bool Equals(adrv9001_StreamVersion_t other)
        {
            if (other is null)
                return false;
            if (object.ReferenceEquals(this, other))
                return true;
            if (this.GetType() != other.GetType())
                return false;

            return majorVer == other.majorVer && minorVer == other.minorVer && maintVer == other.maintVer && buildVer == other.buildVer;
        }

        /// <summary>
        /// Two nulls are equal; a null and a non-null instance are not, whichever side the null is
        /// on.
        /// </summary>
        public static bool operator ==(adrv9001_StreamVersion_t lhs, adrv9001_StreamVersion_t rhs)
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

        public static bool operator !=(adrv9001_StreamVersion_t lhs, adrv9001_StreamVersion_t rhs) => !(lhs == rhs);

        public override int GetHashCode()
        {
            return _hashCode.Value;
        }

    }
}
