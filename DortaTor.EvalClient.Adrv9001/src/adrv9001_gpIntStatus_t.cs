/*
 * Carries four unsigned 32-bit values, gpIntStatus, gpIntMask, gpIntActiveSources and
 * gpIntSaveIrqMask, as a mutable object with value equality. Equals is true only when the runtime
 * types match and all four values are equal. The == and != operators build on Equals, with null on
 * both sides counting as equal. GetHashCode returns a value from Hashing.Hash that is computed on
 * first use and then kept.
 */
using System;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    [OriginalName("raldaren_adrv9001_gpIntStatus_t")]
    public class adrv9001_gpIntStatus_t : IEquatable<adrv9001_gpIntStatus_t>
    {

        public uint gpIntStatus;
        public uint gpIntMask;
        public uint gpIntActiveSources;
        public uint gpIntSaveIrqMask;

        public adrv9001_gpIntStatus_t()
        {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
        }
        /// <summary>
        /// Each argument left null keeps zero, so new adrv9001_gpIntStatus_t(gpIntMask: 0xFF) has
        /// gpIntStatus, gpIntActiveSources and gpIntSaveIrqMask at 0.
        /// </summary>
        public adrv9001_gpIntStatus_t(uint? gpIntStatus = null, uint? gpIntMask = null, uint? gpIntActiveSources = null, uint? gpIntSaveIrqMask = null)
        {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
            this.gpIntStatus = gpIntStatus ?? this.gpIntStatus;
            this.gpIntMask = gpIntMask ?? this.gpIntMask;
            this.gpIntActiveSources = gpIntActiveSources ?? this.gpIntActiveSources;
            this.gpIntSaveIrqMask = gpIntSaveIrqMask ?? this.gpIntSaveIrqMask;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as adrv9001_gpIntStatus_t);
        }

        public bool Equals(adrv9001_gpIntStatus_t other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            if (GetType() != other.GetType())
            {
                return false;
            }
            // This is a plain numeric comparison of all four fields; with no arrays here, there is
            // no element-wise step.
            return gpIntStatus == other.gpIntStatus && gpIntMask == other.gpIntMask && gpIntActiveSources == other.gpIntActiveSources && gpIntSaveIrqMask == other.gpIntSaveIrqMask;
        }

        public static bool operator ==(adrv9001_gpIntStatus_t lhs, adrv9001_gpIntStatus_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                {
                    return true;
                }

                // Only the left side is null.
                return false;
            }
            // Equals handles case of null on right side.
            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_gpIntStatus_t lhs, adrv9001_gpIntStatus_t rhs) => !(lhs == rhs);

        /// <summary>
        /// Set the four fields before this object is first hashed, because later changes do not
        /// alter the kept value.
        /// </summary>
        private readonly Lazy<int> _hashCode;
        public override int GetHashCode() { return _hashCode.Value; }
    }
}
