/*
 * Holds the settings records for channel and system power saving and for the receiver monitor
 * mode: channel power-down modes, monitor timing, detection patterns, correlator vectors, RSSI
 * detection and DMR sync search. Each record is a mutable class with public fields. Its
 * constructor's nullable arguments overwrite only the fields they supply, and the rest keep their
 * starting values. Equality covers every field, and arrays are compared element by element. The
 * monitor-mode init record nests the RSSI and DMR search records and compares them through their
 * own == operators. Each record's hash is computed by Hashing.Hash on first request and then
 * cached for the life of the object.
 */
using System;
using System.Linq;
using DortaTor.EvalClient;
using DortaTor.Peitho;
using Newtonsoft.Json;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Pairs two channel power-down modes. Two instances are equal only when both modes match, and
    /// two instances built with no arguments are equal because both fields start at the enum's zero
    /// value.
    /// </summary>
    [OriginalName("raldaren_adrv9001_PowerSavingAndMonitorMode_ChannelPowerSavingCfg_t")]
    public class adrv9001_PowerSavingAndMonitorMode_ChannelPowerSavingCfg_t : IEquatable<adrv9001_PowerSavingAndMonitorMode_ChannelPowerSavingCfg_t>
    {
	/// <summary>
	/// Pin power down mode
	/// </summary>
	[System.ComponentModel.Description("Pin power down mode")]
	public adrv9001_PowerSavingAndMonitorMode_ChannelPowerDownMode_e channelDisabledPowerDownMode;

	/// <summary>
	/// Additional GPIO pin power down mode; only valid if greater than channelDisabledPowerDownMode
	/// </summary>
	[System.ComponentModel.Description("Additional GPIO pin power down mode; only valid if greater than channelDisabledPowerDownMode")]
	public adrv9001_PowerSavingAndMonitorMode_ChannelPowerDownMode_e gpioPinPowerDownMode;

	/// <summary>
	/// Holds the hash so Hashing.Hash runs at most once per object. The value is taken on the first
	/// GetHashCode call, so field changes made after that call leave the returned hash unchanged.
	/// </summary>
	private Lazy<int> _hashCode;

        /// <summary>
        /// Leaves both modes at enum value 0. For a plain new with no arguments, C# picks this
        /// constructor rather than the one whose parameters are all optional.
        /// </summary>
        public adrv9001_PowerSavingAndMonitorMode_ChannelPowerSavingCfg_t()
        {
            // The lambda captures this rather than the current field values, so the hash reflects
            // the fields as they stand at first use, not at construction.
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
        }

        /// <summary>
        /// Each argument left null keeps the field's current value, here the enum's zero value. For
        /// example, passing only gpioPinPowerDownMode: m gives channelDisabledPowerDownMode 0 and
        /// gpioPinPowerDownMode m.
        /// </summary>
        public adrv9001_PowerSavingAndMonitorMode_ChannelPowerSavingCfg_t(Nullable<adrv9001_PowerSavingAndMonitorMode_ChannelPowerDownMode_e> channelDisabledPowerDownMode = null, Nullable<adrv9001_PowerSavingAndMonitorMode_ChannelPowerDownMode_e> gpioPinPowerDownMode = null)
        {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
            // The ?? operator unwraps the Nullable when it holds a value. No relation between the
            // two modes is checked here, so any pair of values is stored as given.
            this.channelDisabledPowerDownMode = channelDisabledPowerDownMode ?? this.channelDisabledPowerDownMode;
            this.gpioPinPowerDownMode = gpioPinPowerDownMode ?? this.gpioPinPowerDownMode;
        }

        public override bool Equals(Object obj)
        {
            // The as cast yields null for a null obj or one of another type, and the typed
            // overload then returns false.
            return Equals(obj as adrv9001_PowerSavingAndMonitorMode_ChannelPowerSavingCfg_t);
        }

        public bool Equals(adrv9001_PowerSavingAndMonitorMode_ChannelPowerSavingCfg_t other)
        {
            // Casting to Object makes this a plain reference null check, so the overloaded == is
            // not called and cannot recurse back into Equals.
            if ((Object)other == null)
            {
	            return false;
            }

            // Returns early for the same instance, so x.Equals(x) is true without reading any
            // field.
            if (ReferenceEquals(this, other))
            {
	            return true;
            }
            
            // Requires the exact same runtime type, so a derived-class instance never equals a
            // base instance even with identical fields. This keeps a.Equals(b) and b.Equals(a) in
            // agreement.
            if (GetType() != other.GetType())
            {
	            return false;
            }

            // Enum fields compare by their underlying numeric value.
            return channelDisabledPowerDownMode == other.channelDisabledPowerDownMode && gpioPinPowerDownMode == other.gpioPinPowerDownMode;
        }

        /// <summary>
        /// Two nulls are equal and exactly one null is not. Otherwise the result comes from
        /// lhs.Equals, which itself returns false when rhs is null.
        /// </summary>
        public static bool operator ==(adrv9001_PowerSavingAndMonitorMode_ChannelPowerSavingCfg_t lhs, adrv9001_PowerSavingAndMonitorMode_ChannelPowerSavingCfg_t rhs)
        {
            // The Object cast avoids calling this operator recursively on lhs.
            if ((Object)lhs == null)
            {
                if ((Object)rhs == null)
                {
                    return true;
                }
                return false;
            }
            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_PowerSavingAndMonitorMode_ChannelPowerSavingCfg_t lhs, adrv9001_PowerSavingAndMonitorMode_ChannelPowerSavingCfg_t rhs)
        {
            // Defined as the exact negation of ==, so the two operators can never disagree.
            return !(lhs == rhs);
        }

        public override int GetHashCode()
        {
            // Returns the cached value. A hash set or dictionary therefore files the object under
            // the field values it had when this was first called.
            return _hashCode.Value;
        }

    }

    /// <summary>
    /// Groups the system-wide power-down mode with the monitor-cycle timers and wake-up options.
    /// All eight fields take part in equality.
    /// </summary>
    [OriginalName("raldaren_adrv9001_PowerSavingAndMonitorMode_SystemPowerSavingAndMonitorModeCfg_t")]
    public class adrv9001_PowerSavingAndMonitorMode_SystemPowerSavingAndMonitorModeCfg_t : IEquatable<adrv9001_PowerSavingAndMonitorMode_SystemPowerSavingAndMonitorModeCfg_t>
    {
	/// <summary>
	/// Power down mode for Monitor
	/// </summary>
	[System.ComponentModel.Description("Power down mode for Monitor")]
	public adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e powerDownMode;

	/// <summary>
	/// Delay Timer (us) for detection before entering Monitor Mode
	/// </summary>
	[System.ComponentModel.Description("Delay Timer (us) for detection before entering Monitor Mode")]
	public uint initialBatterySaverDelay_us;

	/// <summary>
	/// Timer for detection state (us)
	/// </summary>
	[System.ComponentModel.Description("Timer for detection state (us)")]
	public uint detectionTime_us;

	/// <summary>
	/// Timer for sleep state (us)
	/// </summary>
	[System.ComponentModel.Description("Timer for sleep state (us)")]
	public uint sleepTime_us;

	/// <summary>
	/// Select first state when entering Monitor Mode, 0-sleep first, 1-detection first
	/// </summary>
	[System.ComponentModel.Description("Select first state when entering Monitor Mode, 0-sleep first, 1-detection first")]
	public byte detectionFirst;

	/// <summary>
	/// Mode of detection in the detect state
	/// </summary>
	[System.ComponentModel.Description("Mode of detection in the detect state")]
	public adrv9001_PowerSavingAndMonitorMode_MonitorDetectionMode_e detectionMode;

	/// <summary>
	/// Enable RALDAREN_ADRV9001_GPIO_SIGNAL_MON_BBIC_WAKEUP as a Level instead of Pulse (0 = Pulse, 1 = Level)
	/// </summary>
	[System.ComponentModel.Description("Enable RALDAREN_ADRV9001_GPIO_SIGNAL_MON_BBIC_WAKEUP as a Level instead of Pulse (0 = Pulse, 1 = Level)")]
	public bool bbicWakeupLevelEnable;

	/// <summary>
	/// External PLL Enable, 0-disable, 1-enable
	/// </summary>
	[System.ComponentModel.Description("External PLL Enable, 0-disable, 1-enable")]
	public bool externalPllEnable;

	/// <summary>
	/// Cached hash, computed once on first use in the same way as in the other records.
	/// </summary>
	private Lazy<int> _hashCode;

        /// <summary>
        /// Starts every timer at 0 us, detectionFirst at 0, both flags at false and both enums at
        /// their zero value.
        /// </summary>
        public adrv9001_PowerSavingAndMonitorMode_SystemPowerSavingAndMonitorModeCfg_t()
        {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
        }

        /// <summary>
        /// Each non-null argument overwrites its field, and the rest keep the zero defaults. For
        /// example, new(sleepTime_us: 1000) yields sleepTime_us 1000 with every other field 0 or
        /// false.
        /// </summary>
        public adrv9001_PowerSavingAndMonitorMode_SystemPowerSavingAndMonitorModeCfg_t(Nullable<adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e> powerDownMode = null, Nullable<uint> initialBatterySaverDelay_us = null, Nullable<uint> detectionTime_us = null, Nullable<uint> sleepTime_us = null, Nullable<byte> detectionFirst = null, Nullable<adrv9001_PowerSavingAndMonitorMode_MonitorDetectionMode_e> detectionMode = null, Nullable<bool> bbicWakeupLevelEnable = null, Nullable<bool> externalPllEnable = null)
        {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
            this.powerDownMode = powerDownMode ?? this.powerDownMode;
            this.initialBatterySaverDelay_us = initialBatterySaverDelay_us ?? this.initialBatterySaverDelay_us;
            this.detectionTime_us = detectionTime_us ?? this.detectionTime_us;
            this.sleepTime_us = sleepTime_us ?? this.sleepTime_us;
            // Stored without a range check, so any byte value is kept, not only 0 or 1.
            this.detectionFirst = detectionFirst ?? this.detectionFirst;
            this.detectionMode = detectionMode ?? this.detectionMode;
            this.bbicWakeupLevelEnable = bbicWakeupLevelEnable ?? this.bbicWakeupLevelEnable;
            this.externalPllEnable = externalPllEnable ?? this.externalPllEnable;
        }

        public override bool Equals(Object obj)
        {
            return Equals(obj as adrv9001_PowerSavingAndMonitorMode_SystemPowerSavingAndMonitorModeCfg_t);
        }

        public bool Equals(adrv9001_PowerSavingAndMonitorMode_SystemPowerSavingAndMonitorModeCfg_t other)
        {
            if ((Object)other == null)
            {
	            return false;
            }

            if (ReferenceEquals(this, other))
            {
	            return true;
            }
            
            // Exact type match is required here, as in the other records.
            if (GetType() != other.GetType())
            {
	            return false;
            }

            // Compares all eight fields with ==, so a single differing timer, flag or mode makes
            // the records unequal.
            return powerDownMode == other.powerDownMode && initialBatterySaverDelay_us == other.initialBatterySaverDelay_us && detectionTime_us == other.detectionTime_us && sleepTime_us == other.sleepTime_us && detectionFirst == other.detectionFirst && detectionMode == other.detectionMode && bbicWakeupLevelEnable == other.bbicWakeupLevelEnable && externalPllEnable == other.externalPllEnable;
        }

        /// <summary>
        /// Null handling follows the other records: two nulls are equal, one null is not, and
        /// otherwise lhs.Equals decides.
        /// </summary>
        public static bool operator ==(adrv9001_PowerSavingAndMonitorMode_SystemPowerSavingAndMonitorModeCfg_t lhs, adrv9001_PowerSavingAndMonitorMode_SystemPowerSavingAndMonitorModeCfg_t rhs)
        {
            if ((Object)lhs == null)
            {
                if ((Object)rhs == null)
                {
                    return true;
                }
                return false;
            }
            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_PowerSavingAndMonitorMode_SystemPowerSavingAndMonitorModeCfg_t lhs, adrv9001_PowerSavingAndMonitorMode_SystemPowerSavingAndMonitorModeCfg_t rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode()
        {
            // Value fixed at first call; later edits to timers or flags do not change it.
            return _hashCode.Value;
        }

    }

    [OriginalName("raldaren_adrv9001_PowerSavingAndMonitorMode_MonitorModePatternCfg_t")]
    public class adrv9001_PowerSavingAndMonitorMode_MonitorModePatternCfg_t : IEquatable<adrv9001_PowerSavingAndMonitorMode_MonitorModePatternCfg_t>
    {
	/// <summary>
	/// 31-bit Monitor Mode I Detection Pattern
	/// </summary>
	[System.ComponentModel.Description("31-bit Monitor Mode I Detection Pattern")]
	public uint[] patternI = new uint[2048];

	/// <summary>
	/// 31-bit Monitor Mode Q Detection Pattern
	/// </summary>
	[System.ComponentModel.Description("31-bit Monitor Mode Q Detection Pattern")]
	public uint[] patternQ = new uint[2048];

	/// <summary>
	/// Length of pattern in I/Q sample pairs
	/// </summary>
	[System.ComponentModel.Description("Length of pattern in I/Q sample pairs")]
	public uint patternLength;

	private Lazy<int> _hashCode;

        /// <summary>
        /// The field initializers give each new instance its own two 2048-element arrays of zeros,
        /// and patternLength starts at 0.
        /// </summary>
        public adrv9001_PowerSavingAndMonitorMode_MonitorModePatternCfg_t()
        {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
        }

        /// <summary>
        /// Any array passed in replaces the default by reference and is stored as it is, whatever
        /// its length. Writes through the caller's array therefore show up in this object, and the
        /// reverse also holds.
        /// </summary>
        public adrv9001_PowerSavingAndMonitorMode_MonitorModePatternCfg_t(Nullable<uint> patternLength = null, uint[] patternI = null, uint[] patternQ = null)
        {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
            // No check ties patternLength to the array lengths.
            this.patternLength = patternLength ?? this.patternLength;
            // A null argument keeps the 2048-element array already made by the field initializer.
            this.patternI = patternI ?? this.patternI;
            this.patternQ = patternQ ?? this.patternQ;
        }

        public override bool Equals(Object obj)
        {
            return Equals(obj as adrv9001_PowerSavingAndMonitorMode_MonitorModePatternCfg_t);
        }

        public bool Equals(adrv9001_PowerSavingAndMonitorMode_MonitorModePatternCfg_t other)
        {
            if ((Object)other == null)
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

            // Each pair of arrays counts as equal when both are null, or when they hold the same
            // elements in the same order. Lengths must match too, so a 2048-entry array and a
            // 31-entry array with the same leading values are unequal.
            return patternLength == other.patternLength && ((patternI == null && other.patternI == null) || (patternI != null && patternI.SequenceEqual(other.patternI))) && ((patternQ == null && other.patternQ == null) || (patternQ != null && patternQ.SequenceEqual(other.patternQ)));
        }

        public static bool operator ==(adrv9001_PowerSavingAndMonitorMode_MonitorModePatternCfg_t lhs, adrv9001_PowerSavingAndMonitorMode_MonitorModePatternCfg_t rhs)
        {
            if ((Object)lhs == null)
            {
                if ((Object)rhs == null)
                {
                    return true;
                }
                return false;
            }
            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_PowerSavingAndMonitorMode_MonitorModePatternCfg_t lhs, adrv9001_PowerSavingAndMonitorMode_MonitorModePatternCfg_t rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode()
        {
            // Cached at first call, so element writes into patternI or patternQ after that call do
            // not change it.
            return _hashCode.Value;
        }

    }

    /// <summary>
    /// Holds a set of correlator vectors and a mask. Equality compares the mask and every element
    /// of the vector array.
    /// </summary>
    [OriginalName("raldaren_adrv9001_PowerSavingAndMonitorMode_MonitorModeVectorCfg_t")]
    public class adrv9001_PowerSavingAndMonitorMode_MonitorModeVectorCfg_t : IEquatable<adrv9001_PowerSavingAndMonitorMode_MonitorModeVectorCfg_t>
    {
	/// <summary>
	/// 12-HEX Character(48 bits) Monitor Mode Correlator Vectors
	/// </summary>
	[System.ComponentModel.Description("12-HEX Character(48 bits) Monitor Mode Correlator Vectors")]
	public ulong[] vector = new ulong[14];

	/// <summary>
	/// 14-bit Monitor Mode Correlator Vector Mask
	/// </summary>
	[System.ComponentModel.Description("14-bit Monitor Mode Correlator Vector Mask")]
	public ushort vectorMask;

	private Lazy<int> _hashCode;

        /// <summary>
        /// vector starts as 14 zeros and vectorMask starts at 0.
        /// </summary>
        public adrv9001_PowerSavingAndMonitorMode_MonitorModeVectorCfg_t()
        {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
        }

        /// <summary>
        /// vectorMask comes before vector in the parameter list, the reverse of the field order.
        /// Named arguments keep calls clear.
        /// </summary>
        public adrv9001_PowerSavingAndMonitorMode_MonitorModeVectorCfg_t(Nullable<ushort> vectorMask = null, ulong[] vector = null)
        {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
            this.vectorMask = vectorMask ?? this.vectorMask;
            // A supplied array is kept by reference and may have any length. Null keeps the
            // 14-element default array.
            this.vector = vector ?? this.vector;
        }

        public override bool Equals(Object obj)
        {
            return Equals(obj as adrv9001_PowerSavingAndMonitorMode_MonitorModeVectorCfg_t);
        }

        public bool Equals(adrv9001_PowerSavingAndMonitorMode_MonitorModeVectorCfg_t other)
        {
            if ((Object)other == null)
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

            // The mask is compared first. The arrays then count as equal when both are null, or
            // when they have the same length and elements in order.
            return vectorMask == other.vectorMask && ((vector == null && other.vector == null) || (vector != null && vector.SequenceEqual(other.vector)));
        }

        public static bool operator ==(adrv9001_PowerSavingAndMonitorMode_MonitorModeVectorCfg_t lhs, adrv9001_PowerSavingAndMonitorMode_MonitorModeVectorCfg_t rhs)
        {
            if ((Object)lhs == null)
            {
                if ((Object)rhs == null)
                {
                    return true;
                }
                return false;
            }
            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_PowerSavingAndMonitorMode_MonitorModeVectorCfg_t lhs, adrv9001_PowerSavingAndMonitorMode_MonitorModeVectorCfg_t rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode()
        {
            return _hashCode.Value;
        }

    }

    /// <summary>
    /// Configures RSSI averaging, timing and the detection threshold. Unlike the records above, it
    /// loads non-zero defaults before any argument is applied.
    /// </summary>
    [OriginalName("raldaren_adrv9001_PowerSavingAndMonitorMode_MonitorModeRssiCfg_t")]
    public class adrv9001_PowerSavingAndMonitorMode_MonitorModeRssiCfg_t : IEquatable<adrv9001_PowerSavingAndMonitorMode_MonitorModeRssiCfg_t>
    {
	/// <summary>
	/// Number of RSSI measurements(1 to 255) to average
	/// </summary>
	[System.ComponentModel.Description("Number of RSSI measurements(1 to 255) to average")]
	public byte numberOfMeasurementsToAverage;

	/// <summary>
	/// Period of consecutive RSSI measurements, denoted in milliseconds (valid: 0 to 255)
	/// </summary>
	[System.ComponentModel.Description("Period of consecutive RSSI measurements, denoted in milliseconds (valid: 0 to 255)")]
	public byte measurementsStartPeriod_ms;

	/// <summary>
	/// Threshold at which to notify BBIC (if exceeded by average RSSI)
	/// </summary>
	[System.ComponentModel.Description("Threshold at which to notify BBIC (if exceeded by average RSSI)")]
	public int detectionThreshold_mdBFS;

	/// <summary>
	/// Duration of a single RSSI measurement denoted in samples ranging from 1 to (2^21 - 1)
	/// </summary>
	[System.ComponentModel.Description("Duration of a single RSSI measurement denoted in samples ranging from 1 to (2^21 - 1)")]
	public uint measurementDuration_samples;

	private Lazy<int> _hashCode;

        /// <summary>
        /// Defaults runs before the Lazy is created. Either order gives the same hash, because the
        /// hash is only computed later, on first use.
        /// </summary>
        public adrv9001_PowerSavingAndMonitorMode_MonitorModeRssiCfg_t()
        {
                        Defaults();
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
        }

	/// <summary>
	/// Sets the defaults: 10 samples per measurement, a threshold of -80000 mdBFS (that is, -80
	/// dBFS), 4 measurements averaged and 1 ms between measurement starts. Both constructors call
	/// this, so a bare new and a call with no arguments give equal records.
	/// </summary>
	private void Defaults()
	{
	        measurementDuration_samples = 10;
	        detectionThreshold_mdBFS = -80000;
	        numberOfMeasurementsToAverage = 4;
	        measurementsStartPeriod_ms = 1;
	}

        /// <summary>
        /// Runs Defaults first so that each null argument falls back to those values rather than to
        /// 0. For example, new(numberOfMeasurementsToAverage: 8) gives 8 averages, 1 ms, -80000
        /// mdBFS and 10 samples.
        /// </summary>
        public adrv9001_PowerSavingAndMonitorMode_MonitorModeRssiCfg_t(Nullable<byte> numberOfMeasurementsToAverage = null, Nullable<byte> measurementsStartPeriod_ms = null, Nullable<int> detectionThreshold_mdBFS = null, Nullable<uint> measurementDuration_samples = null)
        {
                        // Must stay before the ?? assignments. If it came after them, it would
                        // overwrite every value the caller supplied.
                        Defaults();
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
            // Values are stored as given. The stated ranges, such as 1 to 255 averages or up to
            // 2^21 - 1 samples, are not checked here.
            this.numberOfMeasurementsToAverage = numberOfMeasurementsToAverage ?? this.numberOfMeasurementsToAverage;
            this.measurementsStartPeriod_ms = measurementsStartPeriod_ms ?? this.measurementsStartPeriod_ms;
            this.detectionThreshold_mdBFS = detectionThreshold_mdBFS ?? this.detectionThreshold_mdBFS;
            this.measurementDuration_samples = measurementDuration_samples ?? this.measurementDuration_samples;
        }

        public override bool Equals(Object obj)
        {
            return Equals(obj as adrv9001_PowerSavingAndMonitorMode_MonitorModeRssiCfg_t);
        }

        public bool Equals(adrv9001_PowerSavingAndMonitorMode_MonitorModeRssiCfg_t other)
        {
            if ((Object)other == null)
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

            // All four fields must match. Two records that both hold the defaults are equal.
            return numberOfMeasurementsToAverage == other.numberOfMeasurementsToAverage && measurementsStartPeriod_ms == other.measurementsStartPeriod_ms && detectionThreshold_mdBFS == other.detectionThreshold_mdBFS && measurementDuration_samples == other.measurementDuration_samples;
        }

        public static bool operator ==(adrv9001_PowerSavingAndMonitorMode_MonitorModeRssiCfg_t lhs, adrv9001_PowerSavingAndMonitorMode_MonitorModeRssiCfg_t rhs)
        {
            if ((Object)lhs == null)
            {
                if ((Object)rhs == null)
                {
                    return true;
                }
                return false;
            }
            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_PowerSavingAndMonitorMode_MonitorModeRssiCfg_t lhs, adrv9001_PowerSavingAndMonitorMode_MonitorModeRssiCfg_t rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode()
        {
            // Cached at first call, like the other records.
            return _hashCode.Value;
        }

    }

    /// <summary>
    /// Configures the DMR frame-sync search window and thresholds. Its defaults are loaded before
    /// any argument is applied.
    /// </summary>
    [OriginalName("raldaren_adrv9001_PowerSavingAndMonitorMode_MonitorModeDmrSearchCfg_t")]
    public class adrv9001_PowerSavingAndMonitorMode_MonitorModeDmrSearchCfg_t : IEquatable<adrv9001_PowerSavingAndMonitorMode_MonitorModeDmrSearchCfg_t>
    {
	/// <summary>
	/// Path delay from RxDmrPd calibration, 0..2047 samples
	/// </summary>
	[System.ComponentModel.Description("Path delay from RxDmrPd calibration, 0..2047 samples")]
	public uint pathDelay;

	/// <summary>
	/// Power threshold, to differentiate noise floor from possible frame data. Units are 24x the square of the units at input to the frequency discriminator. Suggested value is 9000
	/// </summary>
	[System.ComponentModel.Description("Power threshold, to differentiate noise floor from possible frame data. Units are 24x the square of the units at input to the frequency discriminator. Suggested value is 9000")]
	public int magcorrTh;

	/// <summary>
	/// Earliest position in frame to search. Suggested 375
	/// </summary>
	[System.ComponentModel.Description("Earliest position in frame to search. Suggested 375")]
	public short detCnt1;

	/// <summary>
	/// Latest position in frame to search. Suggested 500
	/// </summary>
	[System.ComponentModel.Description("Latest position in frame to search. Suggested 500")]
	public short detCnt2;

	/// <summary>
	/// Minimum correlator output level at which to allow sync detection. Units are 24x the units at the output of the frequency discriminator. Suggested 681574 = 2.6*(2^18)
	/// </summary>
	[System.ComponentModel.Description("Minimum correlator output level at which to allow sync detection. Units are 24x the units at the output of the frequency discriminator. Suggested 681574 = 2.6*(2^18)")]
	public int detTgtMin;

	private Lazy<int> _hashCode;

        public adrv9001_PowerSavingAndMonitorMode_MonitorModeDmrSearchCfg_t()
        {
                        Defaults();
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
        }

	/// <summary>
	/// Sets the defaults: path delay 0, magcorrTh 250, search window 375 to 500 and detTgtMin
	/// 880000. The window matches the figures suggested in the field descriptions, but magcorrTh
	/// and detTgtMin take the values written here rather than the suggested ones.
	/// </summary>
	private void Defaults()
	{
	        pathDelay = 0;
	        magcorrTh = 250;
	        detCnt1 = 375;
	        detCnt2 = 500;
	        detTgtMin = 880000;
	}

        /// <summary>
        /// For example, new(pathDelay: 120) gives pathDelay 120 and keeps the 375 to 500 window and
        /// the thresholds 250 and 880000. No check keeps detCnt1 at or below detCnt2, or pathDelay
        /// within 0 to 2047.
        /// </summary>
        public adrv9001_PowerSavingAndMonitorMode_MonitorModeDmrSearchCfg_t(Nullable<uint> pathDelay = null, Nullable<int> magcorrTh = null, Nullable<short> detCnt1 = null, Nullable<short> detCnt2 = null, Nullable<int> detTgtMin = null)
        {
                        // Must run before the assignments below, for the same reason as in the
                        // RSSI record.
                        Defaults();
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
            this.pathDelay = pathDelay ?? this.pathDelay;
            this.magcorrTh = magcorrTh ?? this.magcorrTh;
            this.detCnt1 = detCnt1 ?? this.detCnt1;
            this.detCnt2 = detCnt2 ?? this.detCnt2;
            this.detTgtMin = detTgtMin ?? this.detTgtMin;
        }

        public override bool Equals(Object obj)
        {
            return Equals(obj as adrv9001_PowerSavingAndMonitorMode_MonitorModeDmrSearchCfg_t);
        }

        public bool Equals(adrv9001_PowerSavingAndMonitorMode_MonitorModeDmrSearchCfg_t other)
        {
            if ((Object)other == null)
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

            // All five fields must match, with signed fields compared by value.
            return pathDelay == other.pathDelay && magcorrTh == other.magcorrTh && detCnt1 == other.detCnt1 && detCnt2 == other.detCnt2 && detTgtMin == other.detTgtMin;
        }

        public static bool operator ==(adrv9001_PowerSavingAndMonitorMode_MonitorModeDmrSearchCfg_t lhs, adrv9001_PowerSavingAndMonitorMode_MonitorModeDmrSearchCfg_t rhs)
        {
            if ((Object)lhs == null)
            {
                if ((Object)rhs == null)
                {
                    return true;
                }
                return false;
            }
            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_PowerSavingAndMonitorMode_MonitorModeDmrSearchCfg_t lhs, adrv9001_PowerSavingAndMonitorMode_MonitorModeDmrSearchCfg_t rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode()
        {
            // Cached at first call, like the other records.
            return _hashCode.Value;
        }

    }

    /// <summary>
    /// Bundles one RSSI record and one DMR search record for monitor-mode initialisation. Equality
    /// compares the nested records by value through their own operators.
    /// </summary>
    [OriginalName("raldaren_adrv9001_PowerSavingAndMonitorMode_MonitorModeInitCfg_t")]
    public class adrv9001_PowerSavingAndMonitorMode_MonitorModeInitCfg_t : IEquatable<adrv9001_PowerSavingAndMonitorMode_MonitorModeInitCfg_t>
    {
	/// <summary>
	/// Structure to hold RSSI configuration at initialization time
	/// </summary>
	[System.ComponentModel.Description("Structure to hold RSSI configuration at initialization time")]
	public adrv9001_PowerSavingAndMonitorMode_MonitorModeRssiCfg_t monitorModeRssiCfg = new adrv9001_PowerSavingAndMonitorMode_MonitorModeRssiCfg_t();

	/// <summary>
	/// structure to hold DMR search configuration used in monitor mode
	/// </summary>
	[System.ComponentModel.Description("structure to hold DMR search configuration used in monitor mode")]
	public adrv9001_PowerSavingAndMonitorMode_MonitorModeDmrSearchCfg_t dmrSearchCfg = new adrv9001_PowerSavingAndMonitorMode_MonitorModeDmrSearchCfg_t();

	/// <summary>
	/// Cached hash for this record, computed once on first use.
	/// </summary>
	private Lazy<int> _hashCode;

        /// <summary>
        /// The field initializers have already created both nested records with their Defaults
        /// applied, so a bare instance carries the RSSI and DMR default values.
        /// </summary>
        public adrv9001_PowerSavingAndMonitorMode_MonitorModeInitCfg_t()
        {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
        }

        /// <summary>
        /// A non-null argument replaces the nested record by reference, so the object is shared
        /// with the caller. A null argument keeps the record made by the field initializer.
        /// </summary>
        public adrv9001_PowerSavingAndMonitorMode_MonitorModeInitCfg_t(adrv9001_PowerSavingAndMonitorMode_MonitorModeRssiCfg_t monitorModeRssiCfg = null, adrv9001_PowerSavingAndMonitorMode_MonitorModeDmrSearchCfg_t dmrSearchCfg = null)
        {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
            this.monitorModeRssiCfg = monitorModeRssiCfg ?? this.monitorModeRssiCfg;
            this.dmrSearchCfg = dmrSearchCfg ?? this.dmrSearchCfg;
        }

        public override bool Equals(Object obj)
        {
            return Equals(obj as adrv9001_PowerSavingAndMonitorMode_MonitorModeInitCfg_t);
        }

        public bool Equals(adrv9001_PowerSavingAndMonitorMode_MonitorModeInitCfg_t other)
        {
            if ((Object)other == null)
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

            // The nested types' == operators compare field by field. Two null nested records count
            // as equal, and one null counts as unequal.
            return monitorModeRssiCfg == other.monitorModeRssiCfg && dmrSearchCfg == other.dmrSearchCfg;
        }

        public static bool operator ==(adrv9001_PowerSavingAndMonitorMode_MonitorModeInitCfg_t lhs, adrv9001_PowerSavingAndMonitorMode_MonitorModeInitCfg_t rhs)
        {
            if ((Object)lhs == null)
            {
                if ((Object)rhs == null)
                {
                    return true;
                }
                return false;
            }
            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_PowerSavingAndMonitorMode_MonitorModeInitCfg_t lhs, adrv9001_PowerSavingAndMonitorMode_MonitorModeInitCfg_t rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode()
        {
            // Taken once. Changes made inside a nested record after the first call do not alter
            // it.
            return _hashCode.Value;
        }
	}
}
