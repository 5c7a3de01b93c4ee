/*
 * Defines five data holders for the SSI interface: receive and transmit test-mode settings, a
 * transmit test-mode status, per-channel delay calibration, and receive gain-select settings. Each
 * class follows one pattern. It has a parameterless constructor and a constructor with nullable
 * optional arguments, where null keeps the field's default. It has value equality across every
 * field and == and != operators that accept null operands. Its hash is produced by Hashing.Hash on
 * the first GetHashCode call and returned unchanged afterwards. Array fields in the calibration
 * class are compared by contents, not by reference.
 */
using DortaTor.Peitho;
using System;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Pairs a test data selection with a 32-bit fixed pattern value; both must match for two
    /// instances to be equal.
    /// </summary>
    [OriginalName("raldaren_adrv9001_RxSsiTestModeCfg_t")]
    public class adrv9001_RxSsiTestModeCfg_t : IEquatable<adrv9001_RxSsiTestModeCfg_t>
    {
        /// <summary>
        /// Type of data to transmit over SSI
        /// </summary>
        [Description("Type of data to transmit over SSI")]
        public adrv9001_SsiTestModeData_e testData;
        /// <summary>
        /// Value of Fixed pattern to transmit over interface.
        /// For various SSI data format:
        /// CMOS: Pattern is truncated to bit3 - bit0 value is transmitted on RxSSI I and Q (where applicable)
        /// LVDS: Pattern is truncated to bit15 - bit0 value transmitted on RxSSI I and Q  (where applicable)
        /// </summary>
        [Description("Value of Fixed pattern to transmit over interface. For various SSI data format: CMOS: Pattern is truncated to bit3 - bit0 value is transmitted on RxSSI I and Q (where applicable) LVDS: Pattern is truncated to bit15 - bit0 value transmitted on RxSSI I and Q (where applicable)")]
        public uint fixedDataPatternToTransmit;

        /// <summary>
        /// Deferred so the hash is computed only when first needed, after the constructor has set
        /// the fields.
        /// </summary>
        private Lazy<int> _hashCode;
        public adrv9001_RxSsiTestModeCfg_t() => _hashCode = new Lazy<int>(() => Hashing.Hash(this));
        /// <summary>
        /// With both arguments null, the result equals one built by the parameterless constructor:
        /// testData at the enum's zero value and a pattern of 0.
        /// </summary>
        public adrv9001_RxSsiTestModeCfg_t(adrv9001_SsiTestModeData_e? testData = null, uint? fixedDataPatternToTransmit = null)
        {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
            this.testData = testData ?? this.testData;
            // The full uint is stored as given. The truncation to 4 or 16 bits described above
            // does not happen in this class.
            this.fixedDataPatternToTransmit = fixedDataPatternToTransmit ?? this.fixedDataPatternToTransmit;
        }

        public override bool Equals(object obj) => Equals(obj as adrv9001_RxSsiTestModeCfg_t);

        /// <summary>
        /// The checks run cheapest first: a null other gives false, and the same reference gives
        /// true before any field is read.
        /// </summary>
        public bool Equals(adrv9001_RxSsiTestModeCfg_t other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            // Instances of a derived type are never equal to this type, even when their fields
            // match.
            if (GetType() != other.GetType()) return false;
            return this.testData == other.testData && this.fixedDataPatternToTransmit == other.fixedDataPatternToTransmit;
        }

        /// <summary>
        /// Null on the left equals only null on the right. A non-null left side defers to Equals,
        /// which rejects a null right side.
        /// </summary>
        public static bool operator ==(adrv9001_RxSsiTestModeCfg_t lhs, adrv9001_RxSsiTestModeCfg_t rhs)
        {
            if (lhs is null)
            {
                return rhs is null;
            }
            return lhs.Equals(rhs);
        }
        /// <summary>
        /// Defined as the negation of ==, so its null handling matches == exactly.
        /// </summary>
        public static bool operator !=(adrv9001_RxSsiTestModeCfg_t lhs, adrv9001_RxSsiTestModeCfg_t rhs) => !(lhs == rhs);

        /// <summary>
        /// The first call computes the value from the fields as they are at that moment; later
        /// calls return that same number.
        /// </summary>
        public override int GetHashCode() => _hashCode.Value;
    }

    /// <summary>
    /// The transmit counterpart of the receive test-mode class. It holds the pattern to check
    /// instead of the pattern to send, and it uses the same test data enum.
    /// </summary>
    [OriginalName("raldaren_adrv9001_TxSsiTestModeCfg_t")]
    public class adrv9001_TxSsiTestModeCfg_t : IEquatable<adrv9001_TxSsiTestModeCfg_t>
    {
        /// <summary>
        /// Type of data to receive over SSI and check
        /// </summary>
        [Description("Type of data to receive over SSI and check")]
        public adrv9001_SsiTestModeData_e testData;
        /// <summary>
        /// Value of Fixed pattern to check against pattern recevied over interface
        /// </summary>
        [Description("Value of Fixed pattern to check against pattern recevied over interface")]
        public uint fixedDataPatternToCheck;

        private Lazy<int> _hashCode;
        public adrv9001_TxSsiTestModeCfg_t() => _hashCode = new Lazy<int>(() => Hashing.Hash(this));
        /// <summary>
        /// A null argument keeps the default, so passing only testData leaves
        /// fixedDataPatternToCheck at 0.
        /// </summary>
        public adrv9001_TxSsiTestModeCfg_t(adrv9001_SsiTestModeData_e? testData = null, uint? fixedDataPatternToCheck = null)
        {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
            this.testData = testData ?? this.testData;
            this.fixedDataPatternToCheck = fixedDataPatternToCheck ?? this.fixedDataPatternToCheck;
        }

        public override bool Equals(object obj) => Equals(obj as adrv9001_TxSsiTestModeCfg_t);

        public bool Equals(adrv9001_TxSsiTestModeCfg_t other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            if (GetType() != other.GetType()) return false;
            return this.testData == other.testData && this.fixedDataPatternToCheck == other.fixedDataPatternToCheck;
        }

        public static bool operator ==(adrv9001_TxSsiTestModeCfg_t lhs, adrv9001_TxSsiTestModeCfg_t rhs)
        {
            if (lhs is null)
            {
                return rhs is null;
            }
            return lhs.Equals(rhs);
        }
        public static bool operator !=(adrv9001_TxSsiTestModeCfg_t lhs, adrv9001_TxSsiTestModeCfg_t rhs) => !(lhs == rhs);

        public override int GetHashCode() => _hashCode.Value;
    }

    /// <summary>
    /// Four byte indicators reported from a transmit SSI test run. The field comments read each one
    /// as zero or non-zero, but equality compares the raw byte values, so a value of 1 and a value
    /// of 2 in the same field count as different.
    /// </summary>
    [OriginalName("raldaren_adrv9001_TxSsiTestModeStatus_t")]
    public class adrv9001_TxSsiTestModeStatus_t : IEquatable<adrv9001_TxSsiTestModeStatus_t>
    {
        /// <summary>
        /// non zero if error from Fixed Pattern, Ramp or PRBS checker
        /// </summary>
        [Description("non zero if error from Fixed Pattern, Ramp or PRBS checker")]
        public byte dataError;
        /// <summary>
        /// non-zero if FIFO is full
        /// </summary>
        [Description("non-zero if FIFO is full")]
        public byte fifoFull;
        /// <summary>
        /// non-zero if FIFO is empty
        /// </summary>
        [Description("non-zero if FIFO is empty")]
        public byte fifoEmpty;
        /// <summary>
        /// Mismatch in external and internal clock
        /// </summary>
        [Description("Mismatch in external and internal clock")]
        public byte strobeAlignError;

        private Lazy<int> _hashCode;
        /// <summary>
        /// All four bytes start at 0, which the field comments read as no error flagged and a FIFO
        /// that is neither full nor empty.
        /// </summary>
        public adrv9001_TxSsiTestModeStatus_t() => _hashCode = new Lazy<int>(() => Hashing.Hash(this));
        /// <summary>
        /// Sets any subset of the four bytes. For example, passing fifoEmpty: 1 gives 0, 0, 1, 0
        /// for dataError, fifoFull, fifoEmpty and strobeAlignError.
        /// </summary>
        public adrv9001_TxSsiTestModeStatus_t(byte? dataError = null, byte? fifoFull = null, byte? fifoEmpty = null, byte? strobeAlignError = null)
        {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
            this.dataError = dataError ?? this.dataError;
            this.fifoFull = fifoFull ?? this.fifoFull;
            this.fifoEmpty = fifoEmpty ?? this.fifoEmpty;
            this.strobeAlignError = strobeAlignError ?? this.strobeAlignError;
        }

        public override bool Equals(object obj) => Equals(obj as adrv9001_TxSsiTestModeStatus_t);

        public bool Equals(adrv9001_TxSsiTestModeStatus_t other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            if (GetType() != other.GetType()) return false;
            return this.dataError == other.dataError && this.fifoFull == other.fifoFull && this.fifoEmpty == other.fifoEmpty && this.strobeAlignError == other.strobeAlignError;
        }

        public static bool operator ==(adrv9001_TxSsiTestModeStatus_t lhs, adrv9001_TxSsiTestModeStatus_t rhs)
        {
            if (lhs is null)
            {
                return rhs is null;
            }
            return lhs.Equals(rhs);
        }
        public static bool operator !=(adrv9001_TxSsiTestModeStatus_t lhs, adrv9001_TxSsiTestModeStatus_t rhs) => !(lhs == rhs);

        public override int GetHashCode() => _hashCode.Value;
    }

    /// <summary>
    /// Nine delay arrays, four for receive and five for transmit. Each is two bytes long by
    /// default, one entry per channel as the field comments describe.
    /// </summary>
    [OriginalName("raldaren_adrv9001_SsiCalibrationCfg_t")]
    public class adrv9001_SsiCalibrationCfg_t : IEquatable<adrv9001_SsiCalibrationCfg_t>
    {
        /// <summary>
        /// CLK delay for Rx1/Rx2 channels
        /// </summary>
        [Description("CLK delay for Rx1/Rx2 channels")]
        public byte[] rxClkDelay = new byte[2];
        /// <summary>
        /// Strobe delay for Rx1/Rx2 channels
        /// </summary>
        [Description("Strobe delay for Rx1/Rx2 channels")]
        public byte[] rxStrobeDelay = new byte[2];
        /// <summary>
        /// I data delay for Rx1/Rx2 channels
        /// </summary>
        [Description("I data delay for Rx1/Rx2 channels")]
        public byte[] rxIDataDelay = new byte[2];
        /// <summary>
        /// Q data delay for Rx1/Rx2 channels
        /// </summary>
        [Description("Q data delay for Rx1/Rx2 channels")]
        public byte[] rxQDataDelay = new byte[2];
        /// <summary>
        /// CLK delay for Tx1/Tx2 channels
        /// </summary>
        [Description("CLK delay for Tx1/Tx2 channels")]
        public byte[] txClkDelay = new byte[2];
        /// <summary>
        /// Ref CLK delay for Tx1/Tx2 channels
        /// </summary>
        [Description("Ref CLK delay for Tx1/Tx2 channels")]
        public byte[] txRefClkDelay = new byte[2];
        /// <summary>
        /// Strobe delay for Tx1/Tx2 channels
        /// </summary>
        [Description("Strobe delay for Tx1/Tx2 channels")]
        public byte[] txStrobeDelay = new byte[2];
        /// <summary>
        /// I data delay for Tx1/Tx2 channels
        /// </summary>
        [Description("I data delay for Tx1/Tx2 channels")]
        public byte[] txIDataDelay = new byte[2];
        /// <summary>
        /// Q data delay for Tx1/Tx2 channels
        /// </summary>
        [Description("Q data delay for Tx1/Tx2 channels")]
        public byte[] txQDataDelay = new byte[2];

        private Lazy<int> _hashCode;
        /// <summary>
        /// Leaves all nine arrays as separate zero-filled two-byte arrays.
        /// </summary>
        public adrv9001_SsiCalibrationCfg_t() => _hashCode = new Lazy<int>(() => Hashing.Hash(this));
        /// <summary>
        /// A non-null argument replaces the default array by reference and may have any length;
        /// null keeps the fresh zero-filled pair. For example, passing rxClkDelay: new byte[] {3,
        /// 5} and nothing else leaves the other eight arrays at {0, 0}.
        /// </summary>
        public adrv9001_SsiCalibrationCfg_t(byte[] rxClkDelay = null, byte[] rxStrobeDelay = null, byte[] rxIDataDelay = null, byte[] rxQDataDelay = null, byte[] txClkDelay = null, byte[] txRefClkDelay = null, byte[] txStrobeDelay = null, byte[] txIDataDelay = null, byte[] txQDataDelay = null)
        {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
            this.rxClkDelay = rxClkDelay ?? this.rxClkDelay;
            this.rxStrobeDelay = rxStrobeDelay ?? this.rxStrobeDelay;
            this.rxIDataDelay = rxIDataDelay ?? this.rxIDataDelay;
            this.rxQDataDelay = rxQDataDelay ?? this.rxQDataDelay;
            this.txClkDelay = txClkDelay ?? this.txClkDelay;
            this.txRefClkDelay = txRefClkDelay ?? this.txRefClkDelay;
            this.txStrobeDelay = txStrobeDelay ?? this.txStrobeDelay;
            this.txIDataDelay = txIDataDelay ?? this.txIDataDelay;
            this.txQDataDelay = txQDataDelay ?? this.txQDataDelay;
        }

        public override bool Equals(object obj) => Equals(obj as adrv9001_SsiCalibrationCfg_t);

        public bool Equals(adrv9001_SsiCalibrationCfg_t other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            if (GetType() != other.GetType()) return false;
            // Each pair of arrays is equal when both hold the same bytes in the same order, or
            // when both are null. The checks chain with &&, so the first array that differs ends
            // the comparison. For example, {3, 5} matches {3, 5} but not {5, 3} or {3}.
            return (this.rxClkDelay?.SequenceEqual(other.rxClkDelay) == true || (this.rxClkDelay == null && other.rxClkDelay == null)) && (this.rxStrobeDelay?.SequenceEqual(other.rxStrobeDelay) == true || (this.rxStrobeDelay == null && other.rxStrobeDelay == null)) && (this.rxIDataDelay?.SequenceEqual(other.rxIDataDelay) == true || (this.rxIDataDelay == null && other.rxIDataDelay == null)) && (this.rxQDataDelay?.SequenceEqual(other.rxQDataDelay) == true || (this.rxQDataDelay == null && other.rxQDataDelay == null)) && (this.txClkDelay?.SequenceEqual(other.txClkDelay) == true || (this.txClkDelay == null && other.txClkDelay == null)) && (this.txRefClkDelay?.SequenceEqual(other.txRefClkDelay) == true || (this.txRefClkDelay == null && other.txRefClkDelay == null)) && (this.txStrobeDelay?.SequenceEqual(other.txStrobeDelay) == true || (this.txStrobeDelay == null && other.txStrobeDelay == null)) && (this.txIDataDelay?.SequenceEqual(other.txIDataDelay) == true || (this.txIDataDelay == null && other.txIDataDelay == null)) && (this.txQDataDelay?.SequenceEqual(other.txQDataDelay) == true || (this.txQDataDelay == null && other.txQDataDelay == null));
        }

        public static bool operator ==(adrv9001_SsiCalibrationCfg_t lhs, adrv9001_SsiCalibrationCfg_t rhs)
        {
            if (lhs is null)
            {
                return rhs is null;
            }
            return lhs.Equals(rhs);
        }
        public static bool operator !=(adrv9001_SsiCalibrationCfg_t lhs, adrv9001_SsiCalibrationCfg_t rhs) => !(lhs == rhs);

        public override int GetHashCode() => _hashCode.Value;
    }

    /// <summary>
    /// Groups a gain-bit selection with two FIFO delay counts given in receive sample periods;
    /// equality requires all three fields to match.
    /// </summary>
    [OriginalName("raldaren_adrv9001_SsiRxGainSelectCfg_t")]
    public class adrv9001_SsiRxGainSelectCfg_t : IEquatable<adrv9001_SsiRxGainSelectCfg_t>
    {
        /// <summary>
        /// Control of which gainIndex and gainChange bits to pass via 32-bit-RxSSI
        /// </summary>
        [Description("Control of which gainIndex and gainChange bits to pass via 32-bit-RxSSI")]
        public adrv9001_SsiRxGainSelect_e gainSelect;
        /// <summary>
        /// Automated Gain Control gainIndex FIFO Delay; Range : 0 -> 255 Rx Sample Periods
        /// </summary>
        [Description("Automated Gain Control gainIndex FIFO Delay; Range : 0 -> 255 Rx Sample Periods")]
        public byte agcGainDelay;
        /// <summary>
        /// Interface gainIndex FIFO Delay; Range : 0 -> 31 Rx Sample Periods
        /// </summary>
        [Description("Interface gainIndex FIFO Delay; Range : 0 -> 31 Rx Sample Periods")]
        public byte interfaceGainDelay;

        private Lazy<int> _hashCode;
        public adrv9001_SsiRxGainSelectCfg_t() => _hashCode = new Lazy<int>(() => Hashing.Hash(this));
        /// <summary>
        /// Each given byte is stored as is, without checking the 0..31 range noted for
        /// interfaceGainDelay, so a value such as 40 is kept.
        /// </summary>
        public adrv9001_SsiRxGainSelectCfg_t(adrv9001_SsiRxGainSelect_e? gainSelect = null, byte? agcGainDelay = null, byte? interfaceGainDelay = null)
        {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
            this.gainSelect = gainSelect ?? this.gainSelect;
            this.agcGainDelay = agcGainDelay ?? this.agcGainDelay;
            this.interfaceGainDelay = interfaceGainDelay ?? this.interfaceGainDelay;
        }

        public override bool Equals(object obj) => Equals(obj as adrv9001_SsiRxGainSelectCfg_t);

        public bool Equals(adrv9001_SsiRxGainSelectCfg_t other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            if (GetType() != other.GetType()) return false;
            return this.gainSelect == other.gainSelect && this.agcGainDelay == other.agcGainDelay && this.interfaceGainDelay == other.interfaceGainDelay;
        }

        public static bool operator ==(adrv9001_SsiRxGainSelectCfg_t lhs, adrv9001_SsiRxGainSelectCfg_t rhs)
        {
            if (lhs is null)
            {
                return rhs is null;
            }
            return lhs.Equals(rhs);
        }
        /// <summary>
        /// Defined through ==, so two null references are not unequal, while a null reference
        /// compared with a non-null one is.
        /// </summary>
        public static bool operator !=(adrv9001_SsiRxGainSelectCfg_t lhs, adrv9001_SsiRxGainSelectCfg_t rhs) => !(lhs == rhs);

        public override int GetHashCode() => _hashCode.Value;
    }
}
