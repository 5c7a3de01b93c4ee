using DortaTor.Peitho;
using System;

namespace DortaTor.EvalClient.Fpga9001
{
    /// <summary>
    /// Version information.
    /// </summary>    
    [OriginalName("raldaren_fpga9001_Version_t")]
    public class fpga9001_Version_t : IEquatable<fpga9001_Version_t>
    {
        /// <summary> Major Version. </summary>
        public Byte major;
        /// <summary> Minor Version. </summary>
        public Byte minor;
        /// <summary> Bug Fix Version. </summary>
        public Byte patch;
        /// <summary>
        /// The hash is fixed on the first GetHashCode call. Setting major, minor or patch after
        /// that leaves the hash unchanged, while Equals follows the new values.
        /// </summary>
        private Lazy<int> _hashCode;

        /// <summary>
        /// Creates an instance of the struct configure all fields to 0
        /// </summary>
        public fpga9001_Version_t()
        {
            _hashCode = new Lazy<int>(() => Peitho.Hashing.Hash(this));
        }

        /// <summary>
        /// Creates an instance of the struct with some fields initialized
        /// </summary>
        /// <param name="major">Major Version</param>
        /// <param name="minor">Minor Version</param>
        /// <param name="patch">Bug Fix Version</param>
        public fpga9001_Version_t(Byte? major = default(Byte?), Byte? minor = default(Byte?), Byte? patch = default(Byte?))
        {
            // This line runs first, but the hash is lazy, so the values assigned below are still
            // included.
            _hashCode = new Lazy<int>(() => Peitho.Hashing.Hash(this));
            // Null keeps the byte default of 0, so new fpga9001_Version_t(major: 1) gives version
            // 1.0.0. Each part holds 0 to 255.
            this.major = major ?? this.major;
            this.minor = minor ?? this.minor;
            this.patch = patch ?? this.patch;
        }

        /// <summary>
        /// Returns bool value that indicates whether this instance is equal to the specified object.
        /// </summary>
        /// <param name="obj">The object to compare to this instance.</param>
        /// <returns>True if obj has the same value as this instance; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as fpga9001_Version_t);
        }

        /// <summary>
        /// Returns bool value that indicates whether this instance is equal to the specified fpga9001_Version_t object.
        /// </summary>
        /// <param name="other">The fpga9001_Version_t to compare to this instance.</param>
        /// <returns>True if "other" has the same value as this instance; otherwise, false.</returns>
        public bool Equals(fpga9001_Version_t other)
        {
            // As in the other types, this calls the overloaded operator. The call ends because a
            // null left side returns without calling Equals.
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            if (GetType() != other.GetType()) return false;
            // Only equality is defined, not ordering. So 1.2.3 and 1.3.0 are simply unequal;
            // neither counts as less or greater.
            return major == other.major && minor == other.minor && patch == other.patch;
        }

        /// <summary>
        /// Returns bool value that indicates whether fpga9001_Version_t instance lhs is equal to fpga9001_Version_t instance rhs. 
        /// First checks if references are eqaul then checks if values are equal.
        /// </summary>
        /// <param name="lhs">The first fpga9001_Version_t instance.</param>
        /// <param name="rhs">The second fpga9001_Version_t instance.</param>
        /// <returns>True if the values are equal; otherwise, false.</returns>
        public static bool operator ==(fpga9001_Version_t lhs, fpga9001_Version_t rhs)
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

        /// <summary>
        /// Returns bool value whether fpga9001_Version_t instance lhs is not equal to fpga9001_Version_t instance rhs. 
        /// First checks if references are eqaul then checks if values are equal.
        /// </summary>
        /// <param name="lhs">The first fpga9001_Version_t instance.</param>
        /// <param name="rhs">The second fpga9001_Version_t instance.</param>
        /// <returns>True if the instances are not equal; otherwise, false.</returns>
        public static bool operator !=(fpga9001_Version_t lhs, fpga9001_Version_t rhs) => !(lhs == rhs);

        /// <summary>
        /// Returns hash value.
        /// </summary>
        /// <returns>return hash value.</returns>
        /// 
        public override int GetHashCode() => this._hashCode.Value;
    }
}
