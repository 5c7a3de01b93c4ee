/*
 * Holds one frequency-hopping setup as public fields, each labelled by a Description attribute,
 * and gives it value equality. Fields start at their type defaults, except the five arrays, which
 * are sized two, two, two, six and two. The parameterized constructor overwrites only the fields
 * whose arguments are non-null. Equals compares every field and matches arrays element by element,
 * and the == and != operators route through Equals. GetHashCode returns a value that Hashing.Hash
 * computes once and this object then keeps.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Any caller can reassign fields or array elements, but the kept hash code is never refreshed,
    /// so finish filling an instance before it is hashed or used as a dictionary key or set member.
    /// </summary>
    [OriginalName("raldaren_adrv9001_FhCfg_t")]
    public class adrv9001_FhCfg_t : IEquatable<adrv9001_FhCfg_t>
    {

        [Description("Frequency hopping mode")]
        public adrv9001_FhMode_e mode;
        [Description("Hop Signals for each RF port [0] = Rx1, [1] = Rx2")]
        public adrv9001_FhHopSignal_e[] rxPortHopSignals = new adrv9001_FhHopSignal_e[2];
        [Description("Hop Signals for each RF port [0] = Tx1, [1] = Tx2")]
        public adrv9001_FhHopSignal_e[] txPortHopSignals = new adrv9001_FhHopSignal_e[2];
        [Description("Configure the Rx ports for zero-IF operation. FALSE: LO = hopFrequencyHz + rx(n)OffsetFrequencyHz. \r\n TRUE: LO = hopFrequencyHz")]
        public bool rxZeroIfEnable;
        [Description("Pin configuration for HOP1 and HOP2 signals. If GPIO is unassigned, HOP signal source is defaulted to SPI mode")]
        public adrv9001_GpioCfg_t[] hopSignalGpioConfig = ArrayPopulateExtensions.Populate<adrv9001_GpioCfg_t>(new adrv9001_GpioCfg_t[2]);
        [Description("Hop table select signal configuration")]
        public adrv9001_FhhopTableSelectCfg_t hopTableSelectConfig = new adrv9001_FhhopTableSelectCfg_t();
        [Description("Select control type for frequency hopping table")]
        public adrv9001_TableIndexCtrl_e tableIndexCtrl;
        /// <summary>
        /// Nothing in this class checks the ranges named in these descriptions, so minRxGainIndex
        /// 200 with maxRxGainIndex 100 is stored as given.
        /// </summary>
        [Description("Minimum Rx gain index for FH operation. Used for calibration over specified gain range. Valid range is from 0 to maxGainIndex")]
        public byte minRxGainIndex;
        [Description("Maximum Rx gain index for FH operation. Used for calibration over specified gain range. Valid range is from minGainIndex to 255")]
        public byte maxRxGainIndex;
        [Description("Minimum Tx attenuation level for FH operation. Used for calibration over specified attenuation range. Valid range is from 0 to maxTxAtten_mdB")]
        public ushort minTxAtten_mdB;
        [Description("Maximum Tx attenuation level for FH operation. Used for calibration over specified attenuation range. Valid range is from minTxAtten_mdB to 41950")]
        public ushort maxTxAtten_mdB;
        [Description("Minimum frequency used during FH operation. Used for calibration. Valid range is from 30Mhz to maxOperatingFrequency_Hz")]
        public ulong minOperatingFrequency_Hz;
        [Description("Maximum frequency used during FH operation. Used for calibration. Valid range is from minOperatingFrequency_Hz to 3.2GHz")]
        public ulong maxOperatingFrequency_Hz;
        [Description("Minimum frame duration to be supported during FH operation, in microseconds.")]
        public uint minFrameDuration_us;
        [Description("A delay specified in terms of hop frames. Tx analog front end can be delayed relative to the first Tx setup rising edge. Set this field to greater than 0 to support use cases where Tx propagation delay is longer than a single hop frame duration.")]
        public byte txAnalogPowerOnFrameDelay;
        [Description("Number of pins for table indexing")]
        public byte numTableIndexPins;
        [Description("Pin configuration for table index select. Ignored if tableIndexCtrl is not RALDAREN_ADRV9001_TABLEINDEXCTRL_GPIO")]
        public adrv9001_GpioCfg_t[] tableIndexGpioConfig = ArrayPopulateExtensions.Populate<adrv9001_GpioCfg_t>(new adrv9001_GpioCfg_t[6]);
        [Description("Use GPIO Pins to provide a Tx/Rx gain index for next hop frame. If false, gain information is provided in hop table")]
        public bool gainSetupByPin;
        [Description("Configuration information for gain setup by pin. This structure is ignored if gainSetupByPin is false")]
        public adrv9001_FhGainSetupByPinCfg_t[] gainSetupByPinConfig = ArrayPopulateExtensions.Populate<adrv9001_FhGainSetupByPinCfg_t>(new adrv9001_FhGainSetupByPinCfg_t[2]);
        [Description("Enable seeding of the hardware value of raldaren_adrv9001_GainControlCfg_t->resetOnRxonGainIndex with rxGainIndex from FHTable, if mode is RALDAREN_ADRV9001_RX_GAIN_CONTROL_MODE_AUTO then gainIndex will begin tracking from this seeded gainIndex at the beginning of the frame")]
        public bool enableAGCGainIndexSeeding;

        /// <summary>
        /// new adrv9001_FhCfg_t() binds here rather than to the all-optional overload, because C#
        /// prefers the candidate that needs no omitted optional parameters.
        /// </summary>
        public adrv9001_FhCfg_t()
        {
            // The lambda captures this, so the hash comes from the field values present at the
            // first GetHashCode call, not from the values at construction.
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
        }
        /// <summary>
        /// Each null argument keeps the value set by the field initializers, which run before this
        /// body. For example, new adrv9001_FhCfg_t(minRxGainIndex: 10, maxRxGainIndex: 40) sets
        /// those two bytes and leaves mode at its enum default and rxPortHopSignals as the
        /// two-element array. Arrays and hopTableSelectConfig passed in are assigned directly, so
        /// the caller and this object share the same instance.
        /// </summary>
        public adrv9001_FhCfg_t(adrv9001_FhMode_e? mode = null, adrv9001_FhHopSignal_e[] rxPortHopSignals = null, adrv9001_FhHopSignal_e[] txPortHopSignals = null, bool? rxZeroIfEnable = null, adrv9001_GpioCfg_t[] hopSignalGpioConfig = null, adrv9001_FhhopTableSelectCfg_t hopTableSelectConfig = null, adrv9001_TableIndexCtrl_e? tableIndexCtrl = null, byte? minRxGainIndex = null, byte? maxRxGainIndex = null, ushort? minTxAtten_mdB = null, ushort? maxTxAtten_mdB = null, ulong? minOperatingFrequency_Hz = null, ulong? maxOperatingFrequency_Hz = null, uint? minFrameDuration_us = null, byte? txAnalogPowerOnFrameDelay = null, byte? numTableIndexPins = null, adrv9001_GpioCfg_t[] tableIndexGpioConfig = null, bool? gainSetupByPin = null, adrv9001_FhGainSetupByPinCfg_t[] gainSetupByPinConfig = null, bool? enableAGCGainIndexSeeding = null)
        {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
            // On a nullable value type, x ?? this.x unwraps the argument when it has a value and
            // otherwise reassigns the current field. So false, 0 or the enum default, when passed
            // explicitly, still count as supplied.
            this.mode = mode ?? this.mode;
            // Any non-null array replaces the default, even an empty one; only null keeps it.
            this.rxPortHopSignals = rxPortHopSignals ?? this.rxPortHopSignals;
            this.txPortHopSignals = txPortHopSignals ?? this.txPortHopSignals;
            this.rxZeroIfEnable = rxZeroIfEnable ?? this.rxZeroIfEnable;
            this.hopSignalGpioConfig = hopSignalGpioConfig ?? this.hopSignalGpioConfig;
            this.hopTableSelectConfig = hopTableSelectConfig ?? this.hopTableSelectConfig;
            this.tableIndexCtrl = tableIndexCtrl ?? this.tableIndexCtrl;
            this.minRxGainIndex = minRxGainIndex ?? this.minRxGainIndex;
            this.maxRxGainIndex = maxRxGainIndex ?? this.maxRxGainIndex;
            this.minTxAtten_mdB = minTxAtten_mdB ?? this.minTxAtten_mdB;
            this.maxTxAtten_mdB = maxTxAtten_mdB ?? this.maxTxAtten_mdB;
            this.minOperatingFrequency_Hz = minOperatingFrequency_Hz ?? this.minOperatingFrequency_Hz;
            this.maxOperatingFrequency_Hz = maxOperatingFrequency_Hz ?? this.maxOperatingFrequency_Hz;
            this.minFrameDuration_us = minFrameDuration_us ?? this.minFrameDuration_us;
            this.txAnalogPowerOnFrameDelay = txAnalogPowerOnFrameDelay ?? this.txAnalogPowerOnFrameDelay;
            this.numTableIndexPins = numTableIndexPins ?? this.numTableIndexPins;
            this.tableIndexGpioConfig = tableIndexGpioConfig ?? this.tableIndexGpioConfig;
            this.gainSetupByPin = gainSetupByPin ?? this.gainSetupByPin;
            this.gainSetupByPinConfig = gainSetupByPinConfig ?? this.gainSetupByPinConfig;
            this.enableAGCGainIndexSeeding = enableAGCGainIndexSeeding ?? this.enableAGCGainIndexSeeding;
        }

        public override bool Equals(object obj)
        {
            // The as cast turns null, and objects of any other type, into null, which the typed
            // overload answers with false.
            return Equals(obj as adrv9001_FhCfg_t);
        }

        public bool Equals(adrv9001_FhCfg_t other)
        {
            // This goes through the overloaded == operator, so a null other returns false before
            // any field of it is read.
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Exact runtime types must match, so an instance of a derived class never equals a
            // base-class instance, even with identical fields.
            if (GetType() != other.GetType())
            {
                return false;
            }
            // Fields are checked in declaration order with &&, so the first mismatch ends the
            // scan. Two null arrays count as equal. A null array here against a non-null one
            // yields false, because ?. produces null rather than true. hopTableSelectConfig is
            // compared with its own type's == operator.
            return mode == other.mode && (rxPortHopSignals?.SequenceEqual(other.rxPortHopSignals) == true || rxPortHopSignals == null && other.rxPortHopSignals == null) && (txPortHopSignals?.SequenceEqual(other.txPortHopSignals) == true || txPortHopSignals == null && other.txPortHopSignals == null) && rxZeroIfEnable == other.rxZeroIfEnable && (hopSignalGpioConfig?.SequenceEqual(other.hopSignalGpioConfig) == true || hopSignalGpioConfig == null && other.hopSignalGpioConfig == null) && hopTableSelectConfig == other.hopTableSelectConfig && tableIndexCtrl == other.tableIndexCtrl && minRxGainIndex == other.minRxGainIndex && maxRxGainIndex == other.maxRxGainIndex && minTxAtten_mdB == other.minTxAtten_mdB && maxTxAtten_mdB == other.maxTxAtten_mdB && minOperatingFrequency_Hz == other.minOperatingFrequency_Hz && maxOperatingFrequency_Hz == other.maxOperatingFrequency_Hz && minFrameDuration_us == other.minFrameDuration_us && txAnalogPowerOnFrameDelay == other.txAnalogPowerOnFrameDelay && numTableIndexPins == other.numTableIndexPins && (tableIndexGpioConfig?.SequenceEqual(other.tableIndexGpioConfig) == true || tableIndexGpioConfig == null && other.tableIndexGpioConfig == null) && gainSetupByPin == other.gainSetupByPin && (gainSetupByPinConfig?.SequenceEqual(other.gainSetupByPinConfig) == true || gainSetupByPinConfig == null && other.gainSetupByPinConfig == null) && enableAGCGainIndexSeeding == other.enableAGCGainIndexSeeding;
        }

        /// <summary>
        /// Null cases are handled here, so no method is called on a null reference. Two nulls give
        /// true. A non-null left side goes to lhs.Equals(rhs), which returns false when rhs is
        /// null.
        /// </summary>
        public static bool operator ==(adrv9001_FhCfg_t lhs, adrv9001_FhCfg_t rhs)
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
        /// Defined as the negation of ==, so the two operators always give opposite answers.
        /// </summary>
        public static bool operator !=(adrv9001_FhCfg_t lhs, adrv9001_FhCfg_t rhs) => !(lhs == rhs);

        /// <summary>
        /// Each constructor creates this. Lazy defers Hashing.Hash until the first GetHashCode call
        /// and then hands back that same int on every later call.
        /// </summary>
        private readonly Lazy<int> _hashCode;
        public override int GetHashCode() { return _hashCode.Value; }
    }
}
