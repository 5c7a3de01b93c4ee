using System;
using System.ComponentModel;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Fpga9001
{
    /// <summary>
    /// The configuration of one tdd enable signal.
    /// </summary>    
    [OriginalName("raldaren_fpga9001_TddEnableTiming_t")]
    public class fpga9001_TddEnableTiming_t : IEquatable<fpga9001_TddEnableTiming_t>
    {
        #region Fields
        /// <summary>
        /// Enable TDD auto or keep TDD enable asserted low.
        /// </summary>
        [Description("Enable TDD auto or keep TDD enable asserted low.")]
        public bool enable;

        /// <summary>
        /// Number of tdd_clk cycles after start of TDD frame to perform primary assert
        /// </summary>
        [Description("Number of tdd_clk cycles after start of TDD frame to perform primary assert")]
        public UInt32 primaryAssert;

        /// <summary>
        /// First frame in primary sequence in which enable is asserted        
        /// </summary>
        [Description("First frame in primary sequence in which enable is asserted")]
        public UInt32 primaryFrameAssert;

        /// <summary>
        /// Number of tdd_clk cycles after start of TDD frame to perform primary deassert        
        /// </summary>
        [Description("Number of tdd_clk cycles after start of TDD frame to perform primary deassert")]
        public UInt32 primaryDeassert;
             
        /// <summary>
        /// Final frame in primary sequence in which enable is deasserted        
        /// </summary>
        [Description("Final frame in primary sequence in which enable is deasserted")]
        public UInt32 primaryFrameDeassert;

        /// <summary>
        /// Number of tdd_clk cycles after start of TDD frame to perform secondary assert
        /// </summary>
        [Description("Number of tdd_clk cycles after start of TDD frame to perform secondary assert")]
        public UInt32 secondaryAssert;

        /// <summary>
        /// First frame in secondary sequence in which enable is asserted        
        /// </summary>
        [Description("First frame in secondary sequence in which enable is asserted")]
        public UInt32 secondaryFrameAssert;

        /// <summary>
        /// Number of tdd_clk cycles after start of TDD frame to perform secondary deassert        
        /// </summary>
        [Description("Number of tdd_clk cycles after start of TDD frame to perform secondary deassert")]
        public UInt32 secondaryDeassert;
             
        /// <summary>
        /// Final frame in secondary sequence in which enable is deasserted        
        /// </summary>
        [Description("Final frame in secondary sequence in which enable is deasserted")]
        public UInt32 secondaryFrameDeassert;

        /// <summary>
        /// Set this to true if all parameters are in micro seconds otherwise counts.
        /// </summary>
        [Description("Set this to true if all parameters are in micro seconds otherwise counts.")]
        public bool inMicroSeconds;

        /// <summary>
        /// If true, enables are synchronized with the datapath clocks, enable-on-time is rounded to the nearest sample count. If false, enable-on-time is as specified
        /// </summary>
        [Description("If true, enables are synchronized with the datapath clocks, enable-on-time is rounded to the nearest sample count. If false, enable-on-time is as specified")]
        public bool enableSyncToSample;

        /// <summary>
        /// Holds the hash for the life of the object. It is computed on the first GetHashCode call
        /// and never recomputed. Later writes to the public fields do not change it, though they do
        /// change what Equals returns. Finish setting fields before using an instance as a
        /// dictionary key or set member.
        /// </summary>
        private Lazy<int> _hashCode;
        #endregion

        #region Constructors/Destructors
        /// <summary>
        /// Creates an instance of the struct configure all fields to 0
        /// </summary>
        public fpga9001_TddEnableTiming_t()
        {
            // The lambda captures this and runs only on first use. The hash therefore reflects the
            // field values at that moment, not the all-zero state at construction.
            _hashCode = new Lazy<int>(() => Peitho.Hashing.Hash(this));
        }

        /// <summary>
        /// Creates an instance of the struct with some fields initialized
        /// </summary>
        /// <param name="enable">Enable TDD auto or keep TDD enable asserted low. </param>
        /// <param name="primaryAssert">Number of tdd_clk cycles after start of TDD frame to perform primary assert </param>
        /// <param name="primaryFrameAssert">First frame in primary sequence in which enable is asserted        </param>
        /// <param name="primaryDeassert">Number of tdd_clk cycles after start of TDD frame to perform primary deassert        </param>
        /// <param name="primaryFrameDeassert">Final frame in primary sequence in which enable is deasserted        </param>
        /// <param name="secondaryAssert">Number of tdd_clk cycles after start of TDD frame to perform secondary assert </param>
        /// <param name="secondaryFrameAssert">First frame in secondary sequence in which enable is asserted        </param>
        /// <param name="secondaryDeassert">Number of tdd_clk cycles after start of TDD frame to perform secondary deassert        </param>
        /// <param name="secondaryFrameDeassert">Final frame in secondary sequence in which enable is deasserted        </param>
        /// <param name="inMicroSeconds"> Set this to true if all parameters are in micro seconds otherwise counts. </param>
        /// <param name="enableSyncToSample">If true, enables are synchronized with the datapath clocks, enable-on-time is rounded to the nearest sample count. If false, enable-on-time is as specified</param>
        public fpga9001_TddEnableTiming_t(Boolean? enable = default(Boolean?),
            UInt32? primaryAssert = default(UInt32?),
            UInt32? primaryFrameAssert = default(UInt32?),
            UInt32? primaryDeassert = default(UInt32?), 
            UInt32? primaryFrameDeassert = default(UInt32?),
            UInt32? secondaryAssert = default(UInt32?),
            UInt32? secondaryFrameAssert = default(UInt32?),
            UInt32? secondaryDeassert = default(UInt32?), 
            UInt32? secondaryFrameDeassert = default(UInt32?),
            Boolean? inMicroSeconds = default(Boolean?), Boolean? enableSyncToSample = default(Boolean?))
        {
            // This is created before the fields are assigned. Because it is lazy, the hash still
            // sees the assignments below, as long as nothing reads it first.
            _hashCode = new Lazy<int>(() => Peitho.Hashing.Hash(this));
            // A null argument keeps the field's current value. Here that is always the type
            // default (false or 0), because these fields have no initializers. So new
            // fpga9001_TddEnableTiming_t(primaryAssert: 10) leaves every other field at 0 or
            // false, and passing 0 or false explicitly gives the same result as omitting it.
            this.enable = enable ?? this.enable;
            this.primaryAssert = primaryAssert ?? this.primaryAssert;
            this.primaryFrameAssert = primaryFrameAssert ?? this.primaryFrameAssert;
            this.primaryDeassert = primaryDeassert ?? this.primaryDeassert;
            this.primaryFrameDeassert = primaryFrameDeassert ?? this.primaryFrameDeassert;
            this.secondaryAssert = secondaryAssert ?? this.secondaryAssert;
            this.secondaryFrameAssert = secondaryFrameAssert ?? this.secondaryFrameAssert;
            this.secondaryDeassert = secondaryDeassert ?? this.secondaryDeassert;
            this.secondaryFrameDeassert = secondaryFrameDeassert ?? this.secondaryFrameDeassert;
            this.inMicroSeconds = inMicroSeconds ?? this.inMicroSeconds;
            this.enableSyncToSample = enableSyncToSample ?? this.enableSyncToSample;
        }
        #endregion

        /// <summary>
        /// Returns bool value that indicates whether this instance is equal to the specified object.
        /// </summary>
        /// <param name="obj">The object to compare to this instance.</param>
        /// <returns>True if obj has the same value as this instance; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            // A non-null object of another type becomes null through as, so it compares unequal
            // rather than throwing.
            return Equals(obj as fpga9001_TddEnableTiming_t);
        }

        /// <summary>
        /// Returns bool value that indicates whether this instance is equal to the specified fpga9001_TddEnableTiming_t object.
        /// </summary>
        /// <param name="other">The fpga9001_TddEnableTiming_t to compare to this instance.</param>
        /// <returns>True if "other" has the same value as this instance; otherwise, false.</returns>
        public bool Equals(fpga9001_TddEnableTiming_t other)
        {
            // This uses the overloaded == operator, not a reference check. It cannot recurse
            // endlessly. When other is null, the operator returns true without calling Equals.
            // When other is set, the operator calls other.Equals(null), and that call's own check
            // reaches the null-null case.
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // The exact runtime type must match, so a subclass instance never equals a base
            // instance. This keeps a.Equals(b) and b.Equals(a) in agreement.
            if (GetType() != other.GetType()) return false;
            // All eleven public fields take part. A field added to the class must be added here
            // too, or two instances differing only in that field will compare equal.
            return enable == other.enable &&
                primaryAssert == other.primaryAssert &&
                primaryFrameAssert == other.primaryFrameAssert &&
                primaryDeassert == other.primaryDeassert &&
                primaryFrameDeassert == other.primaryFrameDeassert &&
                secondaryAssert == other.secondaryAssert &&
                secondaryFrameAssert == other.secondaryFrameAssert &&
                secondaryDeassert == other.secondaryDeassert &&
                secondaryFrameDeassert == other.secondaryFrameDeassert &&
                inMicroSeconds == other.inMicroSeconds &&
                enableSyncToSample == other.enableSyncToSample;
        }

        /// <summary>
        /// Returns bool value that indicates whether fpga9001_TddEnableTiming_t instance lhs is equal to fpga9001_TddEnableTiming_t instance rhs. 
        /// First checks if references are eqaul then checks if values are equal.
        /// </summary>
        /// <param name="lhs">The first fpga9001_TddEnableTiming_t instance.</param>
        /// <param name="rhs">The second fpga9001_TddEnableTiming_t instance.</param>
        /// <returns>True if the values are equal; otherwise, false.</returns>
        public static bool operator ==(fpga9001_TddEnableTiming_t lhs, fpga9001_TddEnableTiming_t rhs)
        {
            // is null checks the reference without calling this operator again, which writing ==
            // null here would do recursively.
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
        /// Returns bool value whether fpga9001_TddEnableTiming_t instance lhs is not equal to fpga9001_TddEnableTiming_t instance rhs. 
        /// First checks if references are eqaul then checks if values are equal.
        /// </summary>
        /// <param name="lhs">The first fpga9001_TddEnableTiming_t instance.</param>
        /// <param name="rhs">The second fpga9001_TddEnableTiming_t instance.</param>
        /// <returns>True if the instances are not equal; otherwise, false.</returns>
        public static bool operator !=(fpga9001_TddEnableTiming_t lhs, fpga9001_TddEnableTiming_t rhs) => !(lhs == rhs);

        /// <summary>
        /// Returns hash value.
        /// </summary>
        /// <returns>return hash value.</returns>
        /// 
        public override int GetHashCode() => this._hashCode.Value;
    }
}
