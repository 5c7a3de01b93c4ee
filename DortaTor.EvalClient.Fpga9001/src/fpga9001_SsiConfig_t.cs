/*
 * Holds the settings of one SSI interface, covering its type, data format, lane count, strobe
 * type, bit and I/Q ordering, reference clock pin and the LVDS, CMOS and DDR options, with value
 * equality over all sixteen fields. Either constructor leaves unset fields at their type defaults.
 * Equals and the operators compare every field. GetHashCode returns a hash taken from the fields
 * on first request and kept from then on.
 */
using System;
using System.ComponentModel;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Fpga9001
{
    [DortaTor.Peitho.OriginalName("raldaren_fpga9001_SsiConfig_t")]
    public class fpga9001_SsiConfig_t : IEquatable<fpga9001_SsiConfig_t>
    {
        [Description("SSI type")]
        public fpga9001_SsiType_e ssiType;
        [Description("SSI data format")]
        public fpga9001_SsiFormat_e ssiDataFormatSel;
        [Description("SSI number of lanes")]
        public fpga9001_SsiNumLane_e numLaneSel;
        [Description("SSI strobe type")]
        public fpga9001_SsiStrobeType_e strobeType;
        /// <summary>
        /// Stored as a byte, not a Boolean, so any value from 0 to 255 is accepted and Equals
        /// compares the exact number: 1 and 2 count as different settings.
        /// </summary>
        [Description("SSI LSB first")]
        public Byte lsbFirst;
        /// <summary>
        /// A byte like lsbFirst, with no range enforced here.
        /// </summary>
        [Description("SSI Q data first")]
        public Byte qFirst;
        [Description("Reference clock pin select")]
        public fpga9001_SsiTxRefClockPin_e txRefClockPin;
        [Description("LVDS SSI I bit inversion")]
        public Boolean lvdsIBitInversion;
        [Description("LVDS SSI Q bit inversion")]
        public Boolean lvdsQBitInversion;
        [Description("LVDS SSI Strobe bit inversion")]
        public Boolean lvdsStrobeBitInversion;
        /// <summary>
        /// Also a byte, so any two different values make two configs unequal.
        /// </summary>
        [Description("LVDS use LSB in 12 bit mode")]
        public Byte lvdsUseLsbIn12bitMode;
        [Description("LVDS Rx clock inversion enable")]
        public Boolean lvdsRxClkInversionEn;
        [Description("CMOS DDR positive clock enable")]
        public Boolean cmosDdrPosClkEn;
        [Description("CMOS DDR clock inversion enable")]
        public Boolean cmosClkInversionEn;
        [Description("Double Data Rate (DDR) enable")]
        public Boolean ddrEn;
        [Description("Rx enable for strobe mask")]
        public Boolean rxMaskStrobeEn;
        /// <summary>
        /// Evaluated on the first GetHashCode call and never refreshed, so field changes made after
        /// that point do not reach the hash.
        /// </summary>
        private System.Lazy<int> _hashCode;
        public fpga9001_SsiConfig_t () { _hashCode = new System.Lazy<int>(() => DortaTor.Peitho.Hashing.Hash(this)); }
        /// <summary>
        /// Each nullable argument overrides its field only when given: new
        /// fpga9001_SsiConfig_t(ddrEn: true) leaves the other fifteen fields at their defaults,
        /// false for the flags and 0 for the byte fields. With no arguments at all, the
        /// parameterless constructor is chosen, with the same all-default result.
        /// </summary>
        public fpga9001_SsiConfig_t (
            fpga9001_SsiType_e? ssiType = null, 
            fpga9001_SsiFormat_e? ssiDataFormatSel = null, 
            fpga9001_SsiNumLane_e? numLaneSel = null, 
            fpga9001_SsiStrobeType_e? strobeType = null, 
            Byte? lsbFirst = null, 
            Byte? qFirst = null, 
            fpga9001_SsiTxRefClockPin_e? txRefClockPin = null, 
            Boolean? lvdsIBitInversion = null, 
            Boolean? lvdsQBitInversion = null, 
            Boolean? lvdsStrobeBitInversion = null, 
            Byte? lvdsUseLsbIn12bitMode = null, 
            Boolean? lvdsRxClkInversionEn = null, 
            Boolean? cmosDdrPosClkEn = null, 
            Boolean? cmosClkInversionEn = null, 
            Boolean? ddrEn = null, 
            Boolean? rxMaskStrobeEn = null
        ) {
            // The lambda captures this, so creating the Lazy before the fields are assigned is
            // harmless: nothing is hashed until GetHashCode is first called.
            _hashCode = new System.Lazy<int>(() => DortaTor.Peitho.Hashing.Hash(this));
            this.ssiType = ssiType ?? this.ssiType;
            this.ssiDataFormatSel = ssiDataFormatSel ?? this.ssiDataFormatSel;
            this.numLaneSel = numLaneSel ?? this.numLaneSel;
            this.strobeType = strobeType ?? this.strobeType;
            this.lsbFirst = lsbFirst ?? this.lsbFirst;
            this.qFirst = qFirst ?? this.qFirst;
            this.txRefClockPin = txRefClockPin ?? this.txRefClockPin;
            this.lvdsIBitInversion = lvdsIBitInversion ?? this.lvdsIBitInversion;
            this.lvdsQBitInversion = lvdsQBitInversion ?? this.lvdsQBitInversion;
            this.lvdsStrobeBitInversion = lvdsStrobeBitInversion ?? this.lvdsStrobeBitInversion;
            this.lvdsUseLsbIn12bitMode = lvdsUseLsbIn12bitMode ?? this.lvdsUseLsbIn12bitMode;
            this.lvdsRxClkInversionEn = lvdsRxClkInversionEn ?? this.lvdsRxClkInversionEn;
            this.cmosDdrPosClkEn = cmosDdrPosClkEn ?? this.cmosDdrPosClkEn;
            this.cmosClkInversionEn = cmosClkInversionEn ?? this.cmosClkInversionEn;
            this.ddrEn = ddrEn ?? this.ddrEn;
            this.rxMaskStrobeEn = rxMaskStrobeEn ?? this.rxMaskStrobeEn;
        }

        public override bool Equals(object obj) => this.Equals(obj as fpga9001_SsiConfig_t);
        public bool Equals(fpga9001_SsiConfig_t other)
        {
            if (other is null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            // Exact runtime types must match, so a derived instance never equals a base instance.
            if (GetType() != other . GetType())
                return false;
            // All sixteen fields are compared with ==, stopping at the first difference.
            return (ssiType == other.ssiType) && 
            	(ssiDataFormatSel == other.ssiDataFormatSel) && 
            	(numLaneSel == other.numLaneSel) && 
            	(strobeType == other.strobeType) && 
            	(lsbFirst == other.lsbFirst) && 
            	(qFirst == other.qFirst) && 
            	(txRefClockPin == other.txRefClockPin) && 
            	(lvdsIBitInversion == other.lvdsIBitInversion) && 
            	(lvdsQBitInversion == other.lvdsQBitInversion) && 
            	(lvdsStrobeBitInversion == other.lvdsStrobeBitInversion) && 
            	(lvdsUseLsbIn12bitMode == other.lvdsUseLsbIn12bitMode) && 
            	(lvdsRxClkInversionEn == other.lvdsRxClkInversionEn) && 
            	(cmosDdrPosClkEn == other.cmosDdrPosClkEn) && 
            	(cmosClkInversionEn == other.cmosClkInversionEn) && 
            	(ddrEn == other.ddrEn) && 
            	(rxMaskStrobeEn == other.rxMaskStrobeEn);
        }
        /// <summary>
        /// Two nulls are equal and a null left side never equals an instance; otherwise Equals
        /// handles the rest, including a null right side.
        /// </summary>
        public static bool operator ==(fpga9001_SsiConfig_t lhs, fpga9001_SsiConfig_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                    return true;
                return false;
            }
            return lhs.Equals(rhs);
        }

        public static bool operator !=(fpga9001_SsiConfig_t lhs, fpga9001_SsiConfig_t rhs) => !(lhs == rhs);

        /// <summary>
        /// Returns the cached value, so two equal objects hash alike only if each was first hashed
        /// after its fields reached their current values.
        /// </summary>
        public override int GetHashCode() => _hashCode.Value;
    }
}
