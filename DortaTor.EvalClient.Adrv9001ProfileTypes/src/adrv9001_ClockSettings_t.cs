/*
 * Records the device clock tree and LO routing as a flat set of value-type fields: device clock
 * and CLKPLL settings, internal clock dividers, power levels, external LO outputs, per-path LO
 * selection and divider modes, and LoGen supply selection. Every field is an enum, an unsigned
 * integer or a bool. There are no nested objects or arrays, so assigning a field copies its value.
 * The constructor assigns all 32 arguments in declaration order, and Equals compares the same 32
 * fields. A new field must be added to both, or objects differing only in that field will compare
 * equal.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

using DortaTor.Peitho;


namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    public class adrv9001_ClockSettings_t
        : IEquatable<adrv9001_ClockSettings_t>
    {
        /// <summary>
        /// A 38.4 MHz device clock is stored as 38400.
        /// </summary>
        [Description("Device clock frequency in kHz ")]
        public uint deviceClock_kHz;
        /// <summary>
        /// Counting in tens of hertz lets a uint reach 42,949,672,950 Hz, about 42.9 GHz, where
        /// plain hertz would stop near 4.29 GHz. For example, 8.8 GHz is stored as 880,000,000.
        /// </summary>
        [Description("CLKPLL VCO frequency in daHz (dekaHertz, 10^1) ")]
        public uint clkPllVcoFreq_daHz;
        [Description("CLKPLL high speed clock divider ")]
        public adrv9001_HsDiv_e clkPllHsDiv;
        [Description("CLKPLL Mode ")]
        public adrv9001_ClkPllMode_e clkPllMode;
        /// <summary>
        /// clk1105Div and armClkDiv share the adrv9001_InternalClock_Divisor_e enum but are stored
        /// and compared independently.
        /// </summary>
        [Description("CLK1105 clock divider ")]
        public adrv9001_InternalClock_Divisor_e clk1105Div;
        [Description("ARM Clock divider ")]
        public adrv9001_InternalClock_Divisor_e armClkDiv;
        /// <summary>
        /// Declared ushort because the stated upper bound of 256 does not fit in a byte. The 1 to
        /// 256 range is not checked anywhere in this class, so 0 or values above 256 are stored as
        /// given.
        /// </summary>
        [Description("B0: ARM clock divider used by FW for power saving; Ranges from 1 to 256 ")]
        public ushort armPowerSavingClkDiv;
        [Description("Reference clock out enable; False: Disable reference clock out, True: Enable reference clock out ")]
        public bool refClockOutEnable;
        [Description("AUXPLL power level ")]
        public adrv9001_ComponentPowerLevel_e auxPllPower;
        [Description("CLKPLL power level ")]
        public adrv9001_ComponentPowerLevel_e clkPllPower;
        /// <summary>
        /// Any byte from 0 to 255 is accepted and compared. The 0-3 limit in the description is not
        /// enforced by this type.
        /// </summary>
        [Description("Output Clock Buffer Drive (valid 0-3) ")]
        public byte padRefClkDrv;
        /// <summary>
        /// Frequencies are whole kilohertz, so 2.4 GHz is stored as 2,400,000, and anything finer
        /// than 1 kHz cannot be represented.
        /// </summary>
        [Description("EXT LO1 output frequency in kHz ")]
        public uint extLo1OutFreq_kHz;
        [Description("EXT LO2 output frequency in kHz ")]
        public uint extLo2OutFreq_kHz;
        /// <summary>
        /// LO settings come in numbered pairs held in independent fields. Swapping the values
        /// between the two members of a pair makes two otherwise identical objects unequal.
        /// </summary>
        [Description("internal LO generation for RF LO1, internal LO can be output, or external LO can be input. ")]
        public adrv9001_PllLoMode_e rfPll1LoMode;
        [Description("internal LO generation for RF LO2, internal LO can be output, or external LO can be input. ")]
        public adrv9001_PllLoMode_e rfPll2LoMode;
        [Description("0 = Differential, 1= Single Ended ")]
        public adrv9001_ExtLoType_e ext1LoType;
        [Description("0 = Differential, 1= Single Ended ")]
        public adrv9001_ExtLoType_e ext2LoType;
        [Description("0 = Rx1A, 1 = Rx1B ")]
        public adrv9001_RxRfInputSel_e rx1RfInputSel;
        [Description("0 = Rx2A, 1 = Rx2B ")]
        public adrv9001_RxRfInputSel_e rx2RfInputSel;
        /// <summary>
        /// A ushort holds the stated 2 to 1022 range. As with the other ranges in these
        /// descriptions, the range is not validated on assignment or in the constructor.
        /// </summary>
        [Description("External LO1 Output divider (valid 2 to 1022) ")]
        public ushort extLo1Divider;
        [Description("External LO2 Output divider (valid 2 to 1022) ")]
        public ushort extLo2Divider;
        [Description("Set RF PLL phase synchronization mode. Adds extra time to lock RF PLL when PLL frequency changed. See enum for options ")]
        public adrv9001_RfPllMcs_e rfPllPhaseSyncMode;
        /// <summary>
        /// There is one selector per signal path (Rx1, Rx2, Tx1, Tx2), so each path picks its LO
        /// independently of the other three.
        /// </summary>
        [Description("Rx1 LO select: 1 = LO1, 2 = LO2 ")]
        public adrv9001_LoSel_e rx1LoSelect;
        [Description("Rx2 LO select: 1 = LO1, 2 = LO2 ")]
        public adrv9001_LoSel_e rx2LoSelect;
        [Description("Tx1 LO select: 1 = LO1, 2 = LO2 ")]
        public adrv9001_LoSel_e tx1LoSelect;
        [Description("Tx2 LO select: 1 = LO1, 2 = LO2 ")]
        public adrv9001_LoSel_e tx2LoSelect;
        [Description("RX1 LO divider mode select: 0: BEST_PHASE_NOISE; 1: BEST_POWER_SAVING ")]
        public adrv9001_LoDividerMode_e rx1LoDivMode;
        [Description("RX2 LO divider mode select: 0: BEST_PHASE_NOISE; 1: BEST_POWER_SAVING ")]
        public adrv9001_LoDividerMode_e rx2LoDivMode;
        [Description("TX1 LO divider mode select: 0: BEST_PHASE_NOISE; 1: BEST_POWER_SAVING ")]
        public adrv9001_LoDividerMode_e tx1LoDivMode;
        [Description("TX2 LO divider mode select: 0: BEST_PHASE_NOISE; 1: BEST_POWER_SAVING ")]
        public adrv9001_LoDividerMode_e tx2LoDivMode;
        [Description("D0 - LoGen1 Sel: 0 = RFPLL1_LDO, 1 = OffChip ")]
        public adrv9001_LoGenPower_e loGen1Select;
        [Description("D1 - LoGen2 Sel: 0 = RFPLL2_LDO, 1 = OffChip ")]
        public adrv9001_LoGenPower_e loGen2Select;

        
        public adrv9001_ClockSettings_t()
            : base()
        {
        }
        
        /// <summary>
        /// Parameters are positional, and many share a type; for example, the adrv9001_LoSel_e and
        /// adrv9001_LoDividerMode_e arguments each come in a run of four. Passing two of them in
        /// the wrong order compiles without error and swaps those settings.
        /// </summary>
        public adrv9001_ClockSettings_t(
            uint deviceClock_kHz,
            uint clkPllVcoFreq_daHz,
            adrv9001_HsDiv_e clkPllHsDiv,
            adrv9001_ClkPllMode_e clkPllMode,
            adrv9001_InternalClock_Divisor_e clk1105Div,
            adrv9001_InternalClock_Divisor_e armClkDiv,
            ushort armPowerSavingClkDiv,
            bool refClockOutEnable,
            adrv9001_ComponentPowerLevel_e auxPllPower,
            adrv9001_ComponentPowerLevel_e clkPllPower,
            byte padRefClkDrv,
            uint extLo1OutFreq_kHz,
            uint extLo2OutFreq_kHz,
            adrv9001_PllLoMode_e rfPll1LoMode,
            adrv9001_PllLoMode_e rfPll2LoMode,
            adrv9001_ExtLoType_e ext1LoType,
            adrv9001_ExtLoType_e ext2LoType,
            adrv9001_RxRfInputSel_e rx1RfInputSel,
            adrv9001_RxRfInputSel_e rx2RfInputSel,
            ushort extLo1Divider,
            ushort extLo2Divider,
            adrv9001_RfPllMcs_e rfPllPhaseSyncMode,
            adrv9001_LoSel_e rx1LoSelect,
            adrv9001_LoSel_e rx2LoSelect,
            adrv9001_LoSel_e tx1LoSelect,
            adrv9001_LoSel_e tx2LoSelect,
            adrv9001_LoDividerMode_e rx1LoDivMode,
            adrv9001_LoDividerMode_e rx2LoDivMode,
            adrv9001_LoDividerMode_e tx1LoDivMode,
            adrv9001_LoDividerMode_e tx2LoDivMode,
            adrv9001_LoGenPower_e loGen1Select,
            adrv9001_LoGenPower_e loGen2Select)
            : base()
        {
            this.deviceClock_kHz = deviceClock_kHz;
            this.clkPllVcoFreq_daHz = clkPllVcoFreq_daHz;
            this.clkPllHsDiv = clkPllHsDiv;
            this.clkPllMode = clkPllMode;
            this.clk1105Div = clk1105Div;
            this.armClkDiv = armClkDiv;
            this.armPowerSavingClkDiv = armPowerSavingClkDiv;
            this.refClockOutEnable = refClockOutEnable;
            this.auxPllPower = auxPllPower;
            this.clkPllPower = clkPllPower;
            this.padRefClkDrv = padRefClkDrv;
            this.extLo1OutFreq_kHz = extLo1OutFreq_kHz;
            this.extLo2OutFreq_kHz = extLo2OutFreq_kHz;
            this.rfPll1LoMode = rfPll1LoMode;
            this.rfPll2LoMode = rfPll2LoMode;
            this.ext1LoType = ext1LoType;
            this.ext2LoType = ext2LoType;
            this.rx1RfInputSel = rx1RfInputSel;
            this.rx2RfInputSel = rx2RfInputSel;
            this.extLo1Divider = extLo1Divider;
            this.extLo2Divider = extLo2Divider;
            this.rfPllPhaseSyncMode = rfPllPhaseSyncMode;
            this.rx1LoSelect = rx1LoSelect;
            this.rx2LoSelect = rx2LoSelect;
            this.tx1LoSelect = tx1LoSelect;
            this.tx2LoSelect = tx2LoSelect;
            this.rx1LoDivMode = rx1LoDivMode;
            this.rx2LoDivMode = rx2LoDivMode;
            this.tx1LoDivMode = tx1LoDivMode;
            this.tx2LoDivMode = tx2LoDivMode;
            this.loGen1Select = loGen1Select;
            this.loGen2Select = loGen2Select;
        }

        /// <summary>
        /// A null argument or an object of another type becomes null through the as-cast, and the
        /// typed Equals then returns false.
        /// </summary>
        public override bool Equals(object obj) => Equals(obj as adrv9001_ClockSettings_t);

        public bool Equals(adrv9001_ClockSettings_t other)
        {
            if (other is null) { return false; }
            
            if (ReferenceEquals(this, other)) { return true; }
            
            if (GetType() != other.GetType()) { return false; }

            // The comparison is exact and stops at the first differing field. Enum fields compare
            // their underlying integer values, and refClockOutEnable compares as a bool.
            return
                deviceClock_kHz == other.deviceClock_kHz &&
                clkPllVcoFreq_daHz == other.clkPllVcoFreq_daHz &&
                clkPllHsDiv == other.clkPllHsDiv &&
                clkPllMode == other.clkPllMode &&
                clk1105Div == other.clk1105Div &&
                armClkDiv == other.armClkDiv &&
                armPowerSavingClkDiv == other.armPowerSavingClkDiv &&
                refClockOutEnable == other.refClockOutEnable &&
                auxPllPower == other.auxPllPower &&
                clkPllPower == other.clkPllPower &&
                padRefClkDrv == other.padRefClkDrv &&
                extLo1OutFreq_kHz == other.extLo1OutFreq_kHz &&
                extLo2OutFreq_kHz == other.extLo2OutFreq_kHz &&
                rfPll1LoMode == other.rfPll1LoMode &&
                rfPll2LoMode == other.rfPll2LoMode &&
                ext1LoType == other.ext1LoType &&
                ext2LoType == other.ext2LoType &&
                rx1RfInputSel == other.rx1RfInputSel &&
                rx2RfInputSel == other.rx2RfInputSel &&
                extLo1Divider == other.extLo1Divider &&
                extLo2Divider == other.extLo2Divider &&
                rfPllPhaseSyncMode == other.rfPllPhaseSyncMode &&
                rx1LoSelect == other.rx1LoSelect &&
                rx2LoSelect == other.rx2LoSelect &&
                tx1LoSelect == other.tx1LoSelect &&
                tx2LoSelect == other.tx2LoSelect &&
                rx1LoDivMode == other.rx1LoDivMode &&
                rx2LoDivMode == other.rx2LoDivMode &&
                tx1LoDivMode == other.tx1LoDivMode &&
                tx2LoDivMode == other.tx2LoDivMode &&
                loGen1Select == other.loGen1Select &&
                loGen2Select == other.loGen2Select;
        }

        public static bool operator ==(adrv9001_ClockSettings_t lhs, adrv9001_ClockSettings_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null) { return true; }

                // Only the left side is null.
                return false;
            }

            // Equals handles case of null on right side.
            return lhs.Equals(rhs);
        }
        public static bool operator !=(adrv9001_ClockSettings_t lhs, adrv9001_ClockSettings_t rhs) => !(lhs == rhs);
        
        /// <summary>
        /// Equal instances need equal hashes for dictionaries and hash sets, which holds only if
        /// the Hash extension from DortaTor.Peitho reflects the same 32 fields. Because every field
        /// is public and mutable, editing one while the object is a key changes both its equality
        /// and its hash.
        /// </summary>
        public override int GetHashCode() => this.Hash();
    }
}
