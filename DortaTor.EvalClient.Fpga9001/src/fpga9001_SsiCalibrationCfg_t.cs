using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Fpga9001
{
    [DortaTor.Peitho.OriginalName("raldaren_fpga9001_SsiCalibrationCfg_t")]
    public class fpga9001_SsiCalibrationCfg_t : IEquatable<fpga9001_SsiCalibrationCfg_t>
    {
        /// <summary>
        /// Filled on the first GetHashCode call and not recomputed, so later writes into the
        /// arrays, or replacing them, leave the hash as it was.
        /// </summary>
        private System.Lazy<int> _hashCode;
        [Description("Strobe delay for Rx1/Rx2 channels")]
        public Byte[] rxStrobeDelay = new Byte[2];
        [Description("I data delay for Rx1/Rx2 channels")]
        public Byte[] rxIDataDelay = new Byte[2];
        [Description("Q data delay for Rx1/Rx2 channels")]
        public Byte[] rxQDataDelay = new Byte[2];
        [Description("CLK delay for Tx1/Tx2 channels")]
        public Byte[] txClkDelay = new Byte[2];
        [Description("Strobe delay for Tx1/Tx2 channels")]
        public Byte[] txStrobeDelay = new Byte[2];
        [Description("I data delay for Tx1/Tx2 channels")]
        public Byte[] txIDataDelay = new Byte[2];
        [Description("Q data delay for Tx1/Tx2 channels")]
        public Byte[] txQDataDelay = new Byte[2];
        [Description("Whether to invert the Tx1/Tx2 SSI clock polarity")]
        public Boolean[] txClkInverted = new Boolean[2];
        public fpga9001_SsiCalibrationCfg_t () 
        { 
            // Field initializers run before this body and have already allocated the length-2
            // arrays, so Defaults writes into them safely here.
            Defaults();
            _hashCode = new System.Lazy<int>(() => DortaTor.Peitho.Hashing.Hash(this)); }
        private void Defaults()
        {
            rxIDataDelay[0] = 19;
            rxIDataDelay[1] = 19;
            rxQDataDelay[0] = 19;
            rxQDataDelay[1] = 19;
            rxStrobeDelay[0] = 19;
            rxStrobeDelay[1] = 19;
            txClkDelay[0] = 15;
            txClkDelay[1] = 15;
        }
        public fpga9001_SsiCalibrationCfg_t (
            Byte[] rxStrobeDelay = null, 
            Byte[] rxIDataDelay = null, 
            Byte[] rxQDataDelay = null, 
            Byte[] txClkDelay = null, 
            Byte[] txStrobeDelay = null, 
            Byte[] txIDataDelay = null, 
            Byte[] txQDataDelay = null, 
            Boolean[] txClkInverted = null
        ) {
            // Defaults runs before the arguments are applied, so a supplied array replaces the
            // defaulted one entirely: passing txClkDelay: new byte[] { 10, 12 } gives Tx clock
            // delays 10 and 12 while every Rx delay stays 19.
            Defaults();
            _hashCode = new System.Lazy<int>(() => DortaTor.Peitho.Hashing.Hash(this));
            // The caller's array is stored by reference, not copied, and its length is not
            // checked, so later changes made by the caller to that array show up in this object.
            this.rxStrobeDelay = rxStrobeDelay ?? this.rxStrobeDelay;
            this.rxIDataDelay = rxIDataDelay ?? this.rxIDataDelay;
            this.rxQDataDelay = rxQDataDelay ?? this.rxQDataDelay;
            this.txClkDelay = txClkDelay ?? this.txClkDelay;
            this.txStrobeDelay = txStrobeDelay ?? this.txStrobeDelay;
            this.txIDataDelay = txIDataDelay ?? this.txIDataDelay;
            this.txQDataDelay = txQDataDelay ?? this.txQDataDelay;
            this.txClkInverted = txClkInverted ?? this.txClkInverted;
        }

        public override bool Equals(object obj) => this.Equals(obj as fpga9001_SsiCalibrationCfg_t);
        public bool Equals(fpga9001_SsiCalibrationCfg_t other)
        {
            if (other is null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            if (GetType() != other . GetType())
                return false;
            // SequenceEqual compares length and then elements in order; when this side's array is
            // null, the pair counts as equal only if the other side's array is null too.
            return ((rxStrobeDelay?.SequenceEqual(other.rxStrobeDelay) ?? other.rxStrobeDelay == null)) && 
            	((rxIDataDelay?.SequenceEqual(other.rxIDataDelay) ?? other.rxIDataDelay == null)) && 
            	((rxQDataDelay?.SequenceEqual(other.rxQDataDelay) ?? other.rxQDataDelay == null)) && 
            	((txClkDelay?.SequenceEqual(other.txClkDelay) ?? other.txClkDelay == null)) && 
            	((txStrobeDelay?.SequenceEqual(other.txStrobeDelay) ?? other.txStrobeDelay == null)) && 
            	((txIDataDelay?.SequenceEqual(other.txIDataDelay) ?? other.txIDataDelay == null)) && 
            	((txQDataDelay?.SequenceEqual(other.txQDataDelay) ?? other.txQDataDelay == null)) && 
            	((txClkInverted?.SequenceEqual(other.txClkInverted) ?? other.txClkInverted == null));
        }
        /// <summary>
        /// Two nulls are equal and a null left side never equals an instance; otherwise Equals
        /// decides.
        /// </summary>
        public static bool operator ==(fpga9001_SsiCalibrationCfg_t lhs, fpga9001_SsiCalibrationCfg_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                    return true;
                return false;
            }
            return lhs.Equals(rhs);
        }

        public static bool operator !=(fpga9001_SsiCalibrationCfg_t lhs, fpga9001_SsiCalibrationCfg_t rhs) => !(lhs == rhs);

        public override int GetHashCode() => _hashCode.Value;
    }
}
