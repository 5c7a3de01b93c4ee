/*
 * Describes the serial data interface: link type, data format, lane count, strobe type, bit
 * ordering, Tx reference clock pin, and LVDS and CMOS inversion and clocking switches. The object
 * is a passive record whose only logic is value equality across all sixteen fields, reached
 * through Equals or the == and != operators, which first settle null and same-reference cases;
 * hashing goes to Hashing.Hash.
 */
using System;
using System.ComponentModel;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    public class adrv9001_SsiConfig_t : IEquatable<adrv9001_SsiConfig_t>
    {
        [Description("SSI type ")]
        public adrv9001_SsiType_e ssiType;

        [Description("SSI data format ")]
        public adrv9001_SsiDataFormat_e ssiDataFormatSel;

        [Description("SSI number of lanes ")]
        public adrv9001_SsiNumLane_e numLaneSel;

        [Description("SSI strobe type ")]
        public adrv9001_SsiStrobeType_e strobeType;

        /// <summary>
        /// Byte rather than bool, so Equals compares the raw value: 1 and 2 would both read as set
        /// yet make two configs unequal; the same holds for qFirst and lvdsUseLsbIn12bitMode.
        /// </summary>
        [Description("SSI LSB first ")]
        public byte lsbFirst;

        [Description("SSI Q data first ")]
        public byte qFirst;

        [Description("SSI Tx reference clock GPIO select ")]
        public adrv9001_SsiTxRefClockPin_e txRefClockPin;

        [Description("LVDS SSI I bit inversion. Rx: Inverts I and Q. Tx: inverts I only ")]
        public bool lvdsIBitInversion;

        /// <summary>
        /// On Rx this flag has no effect, but it still takes part in Equals, so two Rx configs
        /// differing only here compare unequal.
        /// </summary>
        [Description("LVDS SSI Q bit inversion. Rx: Has no effect. Tx: inverts Q only ")]
        public bool lvdsQBitInversion;

        [Description("LVDS SSI Strobe bit inversion ")]
        public bool lvdsStrobeBitInversion;

        [Description("LVDS use LSB in 12 bit mode ")]
        public byte lvdsUseLsbIn12bitMode;

        [Description("LVDS Rx clock inversion enable ")]
        public bool lvdsRxClkInversionEn;

        [Description("CMOS DDR positive clock enable ")]
        public bool cmosDdrPosClkEn;

        [Description("CMOS clock inversion enable ")]
        public bool cmosClkInversionEn;

        [Description("Double Data Rate (DDR) enable ")]
        public bool ddrEn;

        [Description("SSI Rx mask strobe enable ")]
        public bool rxMaskStrobeEn;

		/// <summary>
		/// Leaves every enum at its zero value and every flag at zero or false.
		/// </summary>
		public adrv9001_SsiConfig_t()
		{
		}

		public adrv9001_SsiConfig_t(adrv9001_SsiType_e ssiType, adrv9001_SsiDataFormat_e ssiDataFormatSel, adrv9001_SsiNumLane_e numLaneSel, adrv9001_SsiStrobeType_e strobeType, byte lsbFirst, byte qFirst, adrv9001_SsiTxRefClockPin_e txRefClockPin, bool lvdsIBitInversion, bool lvdsQBitInversion, bool lvdsStrobeBitInversion, byte lvdsUseLsbIn12bitMode, bool lvdsRxClkInversionEn, bool cmosDdrPosClkEn, bool cmosClkInversionEn, bool ddrEn, bool rxMaskStrobeEn)
		{
			this.ssiType = ssiType;
			this.ssiDataFormatSel = ssiDataFormatSel;
			this.numLaneSel = numLaneSel;
			this.strobeType = strobeType;
			this.lsbFirst = lsbFirst;
			this.qFirst = qFirst;
			this.txRefClockPin = txRefClockPin;
			this.lvdsIBitInversion = lvdsIBitInversion;
			this.lvdsQBitInversion = lvdsQBitInversion;
			this.lvdsStrobeBitInversion = lvdsStrobeBitInversion;
			this.lvdsUseLsbIn12bitMode = lvdsUseLsbIn12bitMode;
			this.lvdsRxClkInversionEn = lvdsRxClkInversionEn;
			this.cmosDdrPosClkEn = cmosDdrPosClkEn;
			this.cmosClkInversionEn = cmosClkInversionEn;
			this.ddrEn = ddrEn;
			this.rxMaskStrobeEn = rxMaskStrobeEn;
		}

        public override bool Equals(Object obj) => Equals(obj as adrv9001_SsiConfig_t);

        public bool Equals(adrv9001_SsiConfig_t other)
        {
            if (other is null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // Exact runtime types must match, so derived-type instances never equal base ones.
            if (GetType() != other.GetType())
                return false;

            // Compares all sixteen fields in declaration order and stops at the first mismatch.
            return this.ssiType == other.ssiType && this.ssiDataFormatSel == other.ssiDataFormatSel && this.numLaneSel == other.numLaneSel && this.strobeType == other.strobeType && this.lsbFirst == other.lsbFirst && this.qFirst == other.qFirst && this.txRefClockPin == other.txRefClockPin && this.lvdsIBitInversion == other.lvdsIBitInversion && this.lvdsQBitInversion == other.lvdsQBitInversion && this.lvdsStrobeBitInversion == other.lvdsStrobeBitInversion && this.lvdsUseLsbIn12bitMode == other.lvdsUseLsbIn12bitMode && this.lvdsRxClkInversionEn == other.lvdsRxClkInversionEn && this.cmosDdrPosClkEn == other.cmosDdrPosClkEn && this.cmosClkInversionEn == other.cmosClkInversionEn && this.ddrEn == other.ddrEn && this.rxMaskStrobeEn == other.rxMaskStrobeEn;
        }

        public static bool operator ==(adrv9001_SsiConfig_t lhs, adrv9001_SsiConfig_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                    return true;

                return false;
            }

            // Only lhs is known non-null here; Equals returns false for a null rhs, so x == null
            // is false for any instance.
            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_SsiConfig_t lhs, adrv9001_SsiConfig_t rhs) => !(lhs == rhs);

        /// <summary>
        /// Hash comes from Hashing.Hash; agreement with this Equals rests on that helper.
        /// </summary>
        public override int GetHashCode() => Hashing.Hash(this);
    }
}
