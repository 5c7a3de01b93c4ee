/*
 * Holds frequency-hopping precalibration settings as a mutable data class with value equality. Two
 * instances are equal when their band and gain counts match and both arrays hold the same elements
 * in the same order. The hash code comes from Hashing.Hash on first request and is then cached.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Newtonsoft.Json;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
	[OriginalName("raldaren_adrv9001_FhCalibrationCfg_t")]
	public class adrv9001_FhCalibrationCfg_t : IEquatable<adrv9001_FhCalibrationCfg_t>
	{
		[Description("Number of frequencies for precalibration, 1 to RALDAREN_ADRV9001_FH_MAX_NUM_BANDS.")]
		public byte numBands;
		[Description("Number of gain levels for precalibration. TODO KM: Determine range of gain levels")]
		public byte numGains;
		[Description("Array of the frequencies for precalibration in Hz. One for every frequency band, and must be in order.")]
		public UInt64[] bandFreqList = new UInt64[64]; // '64' is/are hard-coded in Firmware_Source/adrv9001_init.h. Reference #define RALDAREN_ADRV9001_FH_MAX_NUM_BANDS
		[Description("For each initcal, shows which bands to calibrate. Each element gives the mask for a specific algorithm, and each bit of the mask indicates if the corresponding frequency shall be calibrated (1), or skipped (0). If skipped, the algorithm will substitute a suitable value, usually from the previous frequency.")]
		public UInt64[] bandMaskList = new UInt64[4]; // #define RALDAREN_ADRV9001_NUM_INIT_CALS 4u [in raldaren_adrv9001_cal_types.h]

        /// <summary>
        /// Both constructors create this, so no hash is computed until GetHashCode is first called.
        /// </summary>
        Lazy<int> _hashCode;
		public adrv9001_FhCalibrationCfg_t()
		{
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
		}
		public adrv9001_FhCalibrationCfg_t(
			byte? numBands = null,
			byte? numGains = null,
			UInt64[] bandFreqList = null,
			UInt64[] bandMaskList = null)
		{
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
            // A null argument keeps the field initializer's value. For example, passing only
            // numGains: 3 leaves numBands at 0 and bandFreqList as a 64-element zero array.
            this.numBands = numBands ?? this.numBands;
			this.numGains = numGains ?? this.numGains;
			// A supplied array is stored as given and replaces the default length.
			this.bandFreqList = bandFreqList ?? this.bandFreqList;
			this.bandMaskList = bandMaskList ?? this.bandMaskList;
		}

        public override bool Equals(object obj) => Equals(obj as adrv9001_FhCalibrationCfg_t);
        /// <summary>
        /// The exact-type check means an instance of a derived class never equals a base-class
        /// instance. When this object's array is null, the comparison is true only if the other's
        /// array is also null.
        /// </summary>
        public bool Equals(adrv9001_FhCalibrationCfg_t other) =>
            other is null ? false :
            object.ReferenceEquals(this, other) ? true :
            this.GetType() != other.GetType() ? false :
            this.numBands == other.numBands &&
            this.numGains == other.numGains &&
            (this.bandFreqList?.SequenceEqual(other.bandFreqList) ?? this.bandFreqList == null && other.bandFreqList == null) &&
            (this.bandMaskList?.SequenceEqual(other.bandMaskList) ?? this.bandMaskList == null && other.bandMaskList == null);
        /// <summary>
        /// Two null references compare equal. A null on the left never calls Equals.
        /// </summary>
        public static bool operator ==(adrv9001_FhCalibrationCfg_t lhs, adrv9001_FhCalibrationCfg_t rhs) => lhs is null ? rhs is null : lhs.Equals(rhs);
        public static bool operator !=(adrv9001_FhCalibrationCfg_t lhs, adrv9001_FhCalibrationCfg_t rhs) => !(lhs == rhs);
        public override int GetHashCode() => _hashCode.Value;
	}
}
