/*
 * Holds receive-side SSI test settings, the kind of test data to check and a fixed pattern to
 * check against, with value equality over both fields. The hash is computed from the current
 * fields on first request and then kept.
 */
using System;
using System.ComponentModel;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Fpga9001
{
    [DortaTor.Peitho.OriginalName("raldaren_fpga9001_RxSsiTestModeCfg_t")]
    public class fpga9001_RxSsiTestModeCfg_t : IEquatable<fpga9001_RxSsiTestModeCfg_t>
    {
        [Description("Type of data to receive over SSI and check")]
        public fpga9001_SsiTestModeData_e testData;
        [Description("Value of Fixed pattern to check against pattern recevied over interface")]
        public UInt32 fixedDataPatternToCheck;
        /// <summary>
        /// Evaluated on the first GetHashCode call and kept afterwards, so later changes to the
        /// public fields do not alter the returned hash.
        /// </summary>
        private System.Lazy<int> _hashCode;
        public fpga9001_RxSsiTestModeCfg_t () { _hashCode = new System.Lazy<int>(() => DortaTor.Peitho.Hashing.Hash(this)); }
        /// <summary>
        /// A null argument keeps the field's type default, so passing only fixedDataPatternToCheck:
        /// 5 leaves testData at the enum's default value.
        /// </summary>
        public fpga9001_RxSsiTestModeCfg_t (
            fpga9001_SsiTestModeData_e? testData = null, 
            UInt32? fixedDataPatternToCheck = null
        ) {
            _hashCode = new System.Lazy<int>(() => DortaTor.Peitho.Hashing.Hash(this));
            this.testData = testData ?? this.testData;
            this.fixedDataPatternToCheck = fixedDataPatternToCheck ?? this.fixedDataPatternToCheck;
        }

        public override bool Equals(object obj) => this.Equals(obj as fpga9001_RxSsiTestModeCfg_t);
        public bool Equals(fpga9001_RxSsiTestModeCfg_t other)
        {
            if (other is null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            // Exact runtime types must match, so a derived instance never equals a base instance
            // even with identical fields.
            if (GetType() != other . GetType())
                return false;
            return (testData == other.testData) && 
            	(fixedDataPatternToCheck == other.fixedDataPatternToCheck);
        }
        /// <summary>
        /// Two nulls are equal and a null left side never equals an instance; otherwise Equals
        /// decides, including for a null right side.
        /// </summary>
        public static bool operator ==(fpga9001_RxSsiTestModeCfg_t lhs, fpga9001_RxSsiTestModeCfg_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                    return true;
                return false;
            }
            return lhs.Equals(rhs);
        }

        public static bool operator !=(fpga9001_RxSsiTestModeCfg_t lhs, fpga9001_RxSsiTestModeCfg_t rhs) => !(lhs == rhs);

        public override int GetHashCode() => _hashCode.Value;
    }
}
