using DortaTor.Peitho;
using System;
using System.Linq;

namespace DortaTor.EvalClient.Fpga9001
{
    /// <summary>
    /// Top level structure that defines TDD timing configuration
    /// </summary>    
    [OriginalName("raldaren_fpga9001_TddConfig_t")]
    public class fpga9001_TddConfig_t : IEquatable<fpga9001_TddConfig_t>
    {
        /// <summary>
        /// As in the enable timing type, the hash is fixed on the first GetHashCode call. Later
        /// changes to frameTiming, to enables, or to any element inside the array do not alter it.
        /// </summary>
        private Lazy<int> _hashCode;

        /// <summary>
        /// Initialize the frameTiming structure that defines the timing parameters for a TDD frame.
        /// </summary>
        public fpga9001_TddFrameTiming_t frameTiming = new fpga9001_TddFrameTiming_t();

        /// <summary>
        /// Initialize the enable structure that configures each of the 28 TDD enable signals.
        /// </summary>
        public fpga9001_TddEnableTiming_t[] enables = new fpga9001_TddEnableTiming_t[28].Populate();

        /// <summary>
        /// Creates an instance of the struct configure all fields to 0s
        /// </summary>
        public fpga9001_TddConfig_t()
        {
            // Field initializers run before this body, so frameTiming and enables already hold
            // fresh objects here.
            _hashCode = new Lazy<int>(() => Peitho.Hashing.Hash(this));
        }

        /// <summary>
        /// Creates an instance of the struct with some fields initialized.
        /// </summary>
        /// <param name="frameTiming">Initialize the frameTiming structure that defines the timing parameters for a TDD frame.</param>
        /// <param name="enables">Initialize the enable structure that configures each of the 28 TDD enable signals</param>
        public fpga9001_TddConfig_t(fpga9001_TddFrameTiming_t frameTiming = default,
            fpga9001_TddEnableTiming_t[] enables = default)
        {
            _hashCode = new Lazy<int>(() => Peitho.Hashing.Hash(this));
            // Null arguments keep the objects made by the field initializers. A supplied array is
            // stored by reference, not copied, and its length is not checked against 28. Later
            // edits the caller makes to that array show up in this instance.
            this.frameTiming = frameTiming ?? this.frameTiming;
            this.enables = enables ?? this.enables;
        }

        /// <summary>
        /// Returns bool value that indicates whether this instance is equal to the specified object.
        /// </summary>
        /// <param name="obj">The object to compare to this instance.</param>
        /// <returns>True if obj has the same value as this instance; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as fpga9001_TddConfig_t);
        }

        /// <summary>
        /// Returns bool value that indicates whether this instance is equal to the specified fpga9001_TddConfig_t object.
        /// </summary>
        /// <param name="other">The fpga9001_TddConfig_t to compare to this instance.</param>
        /// <returns>True if "other" has the same value as this instance; otherwise, false.</returns>
        public bool Equals(fpga9001_TddConfig_t other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            if (GetType() != other.GetType()) return false;
            // enables is compared element by element, in order, through each element's own Equals.
            // Reordering the enable signals therefore makes two configs unequal. Two null arrays
            // also count as equal.
            return frameTiming == other.frameTiming && (enables?.SequenceEqual(other.enables) == true
                || (enables == null && other.enables == null));
        }

        /// <summary>
        /// Returns bool value that indicates whether fpga9001_TddConfig_t instance lhs is equal to fpga9001_TddConfig_t instance rhs. 
        /// First checks if references are eqaul then checks if values are equal.
        /// </summary>
        /// <param name="lhs">The first fpga9001_TddConfig_t instance.</param>
        /// <param name="rhs">The second fpga9001_TddConfig_t instance.</param>
        /// <returns>True if the values are equal; otherwise, false.</returns>
        public static bool operator ==(fpga9001_TddConfig_t lhs, fpga9001_TddConfig_t rhs)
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
        /// Returns bool value whether fpga9001_TddConfig_t instance lhs is not equal to fpga9001_TddConfig_t instance rhs. 
        /// First checks if references are eqaul then checks if values are equal.
        /// </summary>
        /// <param name="lhs">The first fpga9001_TddConfig_t instance.</param>
        /// <param name="rhs">The second fpga9001_TddConfig_t instance.</param>
        /// <returns>True if the instances are not equal; otherwise, false.</returns>
        public static bool operator !=(fpga9001_TddConfig_t lhs, fpga9001_TddConfig_t rhs) => !(lhs == rhs);

        /// <summary>
        /// Returns hash value.
        /// </summary>
        /// <returns>return hash value.</returns>
        /// 
        public override int GetHashCode() => this._hashCode.Value;
    }
}
