/*
 * Defines the named settings used to configure and query an FPGA9001 board: capture type, DMA
 * trigger, GPIO, MCS, clock divisor, platform, SSI and test mode. Every public enum, and each of
 * its members, carries an OriginalName string, and every public enum also carries a Description
 * text that readers of System.ComponentModel metadata can display. Only one member in the file
 * sets an explicit value, so all other values run 0, 1, 2… in declaration order. Reordering or
 * inserting members renumbers every later one. The internal enums at the end list operation ids in
 * groups, one enum per group.
 */
using System;
using System.ComponentModel;

using DortaTor.EvalClient.Adrv9001.Device;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Fpga9001
{
    /// <summary>
    /// DISABLE is 0, so default(fpga9001_CaptureType_e) and a zeroed field both mean no capture;
    /// RX_DATA is 1 and RX_GAIN is 2.
    /// </summary>
    [Description("Enumerated list of valid FPGA Rx capture type.")]
    [OriginalName("raldaren_fpga9001_CaptureType_e")]
    public enum fpga9001_CaptureType_e
    {
        [OriginalName("RALDAREN_FPGA9001_CAPTURE_TYPE_DISABLE")]
        FPGA9001_CAPTURE_TYPE_DISABLE,
        [OriginalName("RALDAREN_FPGA9001_CAPTURE_TYPE_RX_DATA")]
        FPGA9001_CAPTURE_TYPE_RX_DATA,
        [OriginalName("RALDAREN_FPGA9001_CAPTURE_TYPE_RX_GAIN")]
        FPGA9001_CAPTURE_TYPE_RX_GAIN
    }

    /// <summary>
    /// SMA_1 is 0, so an unset field of this type selects SMA_1, not IMMEDIATE. Counting on from 0
    /// in declaration order, SYNC is 2 and IMMEDIATE is 5.
    /// </summary>
    [Description("Enumerated list of FPGA DMA trigger sources.")]
    [OriginalName("raldaren_fpga9001_DmaTrigger_e")]
    public enum fpga9001_DmaTrigger_e
    {
        [OriginalName("RALDAREN_FPGA9001_DMA_TRIGGER_SMA_1")]
        FPGA9001_DMA_TRIGGER_SMA_1,
        [OriginalName("RALDAREN_FPGA9001_DMA_TRIGGER_SMA_2")]
        FPGA9001_DMA_TRIGGER_SMA_2,
        [Description("DMA Trigger source is fpga9001 MCS signal. Used for synchronous transfer")]
        [OriginalName("RALDAREN_FPGA9001_DMA_TRIGGER_SYNC")]
        FPGA9001_DMA_TRIGGER_SYNC,
        [OriginalName("RALDAREN_FPGA9001_DMA_TRIGGER_GPIO")]
        FPGA9001_DMA_TRIGGER_GPIO,
        [OriginalName("RALDAREN_FPGA9001_DMA_TRIGGER_TDD_ENABLE")]
        FPGA9001_DMA_TRIGGER_TDD_ENABLE,
        [OriginalName("RALDAREN_FPGA9001_DMA_TRIGGER_IMMEDIATE")]
        FPGA9001_DMA_TRIGGER_IMMEDIATE
    }

    /// <summary>
    /// The ordinal is not the hop count: ONE is 0, FOUR is 1 and EIGHT is 2. Code that needs the
    /// number of hops has to map each member to 1, 4 or 8 and cannot cast the enum.
    /// </summary>
    [Description("Enumeration of FH per dynamic load type.")]
    [OriginalName("raldaren_fpga9001_FhPerDynamicLoad_e")]
    public enum fpga9001_FhPerDynamicLoad_e
    {
        [Description("1 HOP per frame")]
        [OriginalName("RALDAREN_FPGA9001_FH_HOP_PER_DYNAMIC_LOAD_ONE")]
        FPGA9001_FH_HOP_PER_DYNAMIC_LOAD_ONE,
        [Description("4 HOP per frame")]
        [OriginalName("RALDAREN_FPGA9001_FH_HOP_PER_DYNAMIC_LOAD_FOUR")]
        FPGA9001_FH_HOP_PER_DYNAMIC_LOAD_FOUR,
        [Description("8 HOP per frame")]
        [OriginalName("RALDAREN_FPGA9001_FH_HOP_PER_DYNAMIC_LOAD_EIGHT")]
        FPGA9001_FH_HOP_PER_DYNAMIC_LOAD_EIGHT
    }

    /// <summary>
    /// The implicit ordinals match the 0 and 1 in the description: CLEAR is 0 (zeros) and SET is 1
    /// (ones).
    /// </summary>
    [Description("Possible data out for FPGA GPIOs 0: outputs continuous ZEROs 1: outputs continuous ONEs.")]
    [OriginalName("raldaren_fpga9001_GpioDataOut_e")]
    public enum fpga9001_GpioDataOut_e
    {
        [OriginalName("RALDAREN_FPGA9001_GPIO_DATAOUT_CLEAR")]
        FPGA9001_GPIO_DATAOUT_CLEAR,
        [OriginalName("RALDAREN_FPGA9001_GPIO_DATAOUT_SET")]
        FPGA9001_GPIO_DATAOUT_SET
    }

    /// <summary>
    /// INPUT is 0, so a direction left at its default value is an input.
    /// </summary>
    [Description("Possible direction to configure the FPGA GPIOs.")]
    [OriginalName("raldaren_fpga9001_GpioDirection_e")]
    public enum fpga9001_GpioDirection_e
    {
        [OriginalName("RALDAREN_FPGA9001_GPIO_DIRECTION_INPUT")]
        FPGA9001_GPIO_DIRECTION_INPUT,
        [OriginalName("RALDAREN_FPGA9001_GPIO_DIRECTION_OUTPUT")]
        FPGA9001_GPIO_DIRECTION_OUTPUT
    }

    /// <summary>
    /// The five groups take values 0 to 4 in the order DGPIO, RX0, RX1, TX0, TX1. Adding a group
    /// anywhere but the end renumbers the groups after it.
    /// </summary>
    [Description("FPGA9001 GPIO group selections.")]
    [OriginalName("raldaren_fpga9001_GpioGroup_e")]
    public enum fpga9001_GpioGroup_e
    {
        [OriginalName("RALDAREN_FPGA9001_GPIO_GROUP_DGPIO")]
        FPGA9001_GPIO_GROUP_DGPIO,
        [OriginalName("RALDAREN_FPGA9001_GPIO_GROUP_RX0")]
        FPGA9001_GPIO_GROUP_RX0,
        [OriginalName("RALDAREN_FPGA9001_GPIO_GROUP_RX1")]
        FPGA9001_GPIO_GROUP_RX1,
        [OriginalName("RALDAREN_FPGA9001_GPIO_GROUP_TX0")]
        FPGA9001_GPIO_GROUP_TX0,
        [OriginalName("RALDAREN_FPGA9001_GPIO_GROUP_TX1")]
        FPGA9001_GPIO_GROUP_TX1
    }

    /// <summary>
    /// The twelve source modes take values 0 to 11. Channel 1's TX, RX and ORX enables plus
    /// GENERAL_PURPOSE_1 are 0 to 3. Channel 2's enables plus GENERAL_PURPOSE_2 are 4 to 7.
    /// GENERAL_PURPOSE_3 to 6 are 8 to 11. The general-purpose number is therefore not the ordinal:
    /// GENERAL_PURPOSE_3 is 8.
    /// </summary>
    [Description("Possible HW source select modes for FPGA9001 GPIO.")]
    [OriginalName("raldaren_fpga9001_GpioHWSourceModes_e")]
    public enum fpga9001_GpioHWSourceModes_e
    {
        [OriginalName("RALDAREN_FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_TX1_ENABLE")]
        FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_TX1_ENABLE,
        [OriginalName("RALDAREN_FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_RX1_ENABLE")]
        FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_RX1_ENABLE,
        [OriginalName("RALDAREN_FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_ORX1_ENABLE")]
        FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_ORX1_ENABLE,
        [OriginalName("RALDAREN_FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_GENERAL_PURPOSE_1")]
        FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_GENERAL_PURPOSE_1,
        [OriginalName("RALDAREN_FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_TX2_ENABLE")]
        FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_TX2_ENABLE,
        [OriginalName("RALDAREN_FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_RX2_ENABLE")]
        FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_RX2_ENABLE,
        [OriginalName("RALDAREN_FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_ORX2_ENABLE")]
        FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_ORX2_ENABLE,
        [OriginalName("RALDAREN_FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_GENERAL_PURPOSE_2")]
        FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_GENERAL_PURPOSE_2,
        [OriginalName("RALDAREN_FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_GENERAL_PURPOSE_3")]
        FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_GENERAL_PURPOSE_3,
        [OriginalName("RALDAREN_FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_GENERAL_PURPOSE_4")]
        FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_GENERAL_PURPOSE_4,
        [OriginalName("RALDAREN_FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_GENERAL_PURPOSE_5")]
        FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_GENERAL_PURPOSE_5,
        [OriginalName("RALDAREN_FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_GENERAL_PURPOSE_6")]
        FPGA9001_GPIOHWSOURCEMODE_SELECT_TDD_GENERAL_PURPOSE_6
    }

    /// <summary>
    /// SOFTWARE is 0 and HARDWARE is 1, so a default value selects software mode.
    /// </summary>
    [Description("Possible modes to configure the FPGA GPIOs.")]
    [OriginalName("raldaren_fpga9001_GpioMode_e")]
    public enum fpga9001_GpioMode_e
    {
        [OriginalName("RALDAREN_FPGA9001_GPIO_MODE_SOFTWARE")]
        FPGA9001_GPIO_MODE_SOFTWARE,
        [OriginalName("RALDAREN_FPGA9001_GPIO_MODE_HARDWARE")]
        FPGA9001_GPIO_MODE_HARDWARE
    }

    /// <summary>
    /// Each member's value equals the two-digit number in its name, from FPGA9001_GPIO_00 = 0 to
    /// FPGA9001_GPIO_11 = 11. A pin number in that range can be cast straight to this type. Casting
    /// does not reject 12 or more; such a value simply matches no named member.
    /// </summary>
    [Description("FPGA9001 GPIO pin selections.")]
    [OriginalName("raldaren_fpga9001_GpioPin_e")]
    public enum fpga9001_GpioPin_e
    {
        [OriginalName("RALDAREN_FPGA9001_GPIO_00")]
        FPGA9001_GPIO_00,
        [OriginalName("RALDAREN_FPGA9001_GPIO_01")]
        FPGA9001_GPIO_01,
        [OriginalName("RALDAREN_FPGA9001_GPIO_02")]
        FPGA9001_GPIO_02,
        [OriginalName("RALDAREN_FPGA9001_GPIO_03")]
        FPGA9001_GPIO_03,
        [OriginalName("RALDAREN_FPGA9001_GPIO_04")]
        FPGA9001_GPIO_04,
        [OriginalName("RALDAREN_FPGA9001_GPIO_05")]
        FPGA9001_GPIO_05,
        [OriginalName("RALDAREN_FPGA9001_GPIO_06")]
        FPGA9001_GPIO_06,
        [OriginalName("RALDAREN_FPGA9001_GPIO_07")]
        FPGA9001_GPIO_07,
        [OriginalName("RALDAREN_FPGA9001_GPIO_08")]
        FPGA9001_GPIO_08,
        [OriginalName("RALDAREN_FPGA9001_GPIO_09")]
        FPGA9001_GPIO_09,
        [OriginalName("RALDAREN_FPGA9001_GPIO_10")]
        FPGA9001_GPIO_10,
        [OriginalName("RALDAREN_FPGA9001_GPIO_11")]
        FPGA9001_GPIO_11
    }

    /// <summary>
    /// RISING is 0, so a default value aligns to the rising edge.
    /// </summary>
    [Description("MCS edge alignment with device clock.")]
    [OriginalName("raldaren_fpga9001_McsEdge_e")]
    public enum fpga9001_McsEdge_e
    {
        [Description("Align MCS assert/deassert to rising edge of device clock")]
        [OriginalName("RALDAREN_FPGA9001_MCS_EDGE_RISING")]
        FPGA9001_MCS_EDGE_RISING,
        [Description("Align MCS assert/deassert to falling edge of device clock")]
        [OriginalName("RALDAREN_FPGA9001_MCS_EDGE_FALLING")]
        FPGA9001_MCS_EDGE_FALLING
    }

    /// <summary>
    /// BYPASS is 0 and DISABLED is 7. For the dividing members in between, the ordinal is the
    /// base-2 logarithm of the divisor in the name. For example, CLKDIV_8 is 3 because 2^3 = 8, and
    /// CLKDIV_64 is 6.
    /// </summary>
    [Description("Device clock output divisor.")]
    [OriginalName("raldaren_fpga9001_Mmcm_ClockOutput_Divisor_e")]
    public enum fpga9001_Mmcm_ClockOutput_Divisor_e
    {
        [OriginalName("RALDAREN_FPGA9001_MMCM_CLKDIV_BYPASS")]
        FPGA9001_MMCM_CLKDIV_BYPASS,
        [OriginalName("RALDAREN_FPGA9001_MMCM_CLKDIV_2")]
        FPGA9001_MMCM_CLKDIV_2,
        [OriginalName("RALDAREN_FPGA9001_MMCM_CLKDIV_4")]
        FPGA9001_MMCM_CLKDIV_4,
        [OriginalName("RALDAREN_FPGA9001_MMCM_CLKDIV_8")]
        FPGA9001_MMCM_CLKDIV_8,
        [OriginalName("RALDAREN_FPGA9001_MMCM_CLKDIV_16")]
        FPGA9001_MMCM_CLKDIV_16,
        [OriginalName("RALDAREN_FPGA9001_MMCM_CLKDIV_32")]
        FPGA9001_MMCM_CLKDIV_32,
        [OriginalName("RALDAREN_FPGA9001_MMCM_CLKDIV_64")]
        FPGA9001_MMCM_CLKDIV_64,
        /// <summary>
        /// DISABLED comes after the divisors, so its value 7 does not fit the power-of-two pattern.
        /// Code that turns an ordinal into 2^n has to treat 0 and 7 on their own.
        /// </summary>
        [OriginalName("RALDAREN_FPGA9001_MMCM_CLKDIV_DISABLED")]
        FPGA9001_MMCM_CLKDIV_DISABLED
    }

    /// <summary>
    /// NORMAL is 0 and JTAG is 1; the default value is NORMAL.
    /// </summary>
    [Description("Possible modes of operation for FPGA9001 GPIO.")]
    [OriginalName("raldaren_fpga9001_OperationModes_e")]
    public enum fpga9001_OperationModes_e
    {
        [OriginalName("RALDAREN_FPGA9001_OPERATION_MODE_NORMAL")]
        FPGA9001_OPERATION_MODE_NORMAL,
        [OriginalName("RALDAREN_FPGA9001_OPERATION_MODE_JTAG")]
        FPGA9001_OPERATION_MODE_JTAG
    }

    /// <summary>
    /// UNSUPPORTED is 0, so default(fpga9001_Platform_e) and zero-filled storage read as
    /// unsupported until a real platform is assigned. ZC706 is 1 and ZCU102 is 2.
    /// </summary>
    [Description("Supported hardware platforms.")]
    [OriginalName("raldaren_fpga9001_Platform_e")]
    public enum fpga9001_Platform_e
    {
        [OriginalName("RALDAREN_FPGA9001_PLATFORM_UNSUPPORTED")]
        FPGA9001_PLATFORM_UNSUPPORTED,
        [OriginalName("RALDAREN_FPGA9001_PLATFORM_ZC706")]
        FPGA9001_PLATFORM_ZC706,
        [OriginalName("RALDAREN_FPGA9001_PLATFORM_ZCU102")]
        FPGA9001_PLATFORM_ZCU102
    }

    /// <summary>
    /// The seven formats take values 0 to 6 in declaration order. The bit width in a member's name
    /// does not follow from its ordinal: 2_BIT_SYMBOL_DATA is 0, 12_BIT_I_Q_DATA is 3 and
    /// 22_BIT…_8_BIT_GAIN_INDEX is 6.
    /// </summary>
    [Description("SSI formats.")]
    [OriginalName("raldaren_fpga9001_SsiFormat_e")]
    public enum fpga9001_SsiFormat_e
    {
        [Description("2 bit symbol data (CMOS)")]
        [OriginalName("RALDAREN_FPGA9001_SSI_FORMAT_2_BIT_SYMBOL_DATA")]
        FPGA9001_SSI_FORMAT_2_BIT_SYMBOL_DATA,
        [Description("8 bit symbol data (CMOS)")]
        [OriginalName("RALDAREN_FPGA9001_SSI_FORMAT_8_BIT_SYMBOL_DATA")]
        FPGA9001_SSI_FORMAT_8_BIT_SYMBOL_DATA,
        [Description("16 bit symbol data (CMOS)")]
        [OriginalName("RALDAREN_FPGA9001_SSI_FORMAT_16_BIT_SYMBOL_DATA")]
        FPGA9001_SSI_FORMAT_16_BIT_SYMBOL_DATA,
        [Description("12 bit I/Q data (LVDS)")]
        [OriginalName("RALDAREN_FPGA9001_SSI_FORMAT_12_BIT_I_Q_DATA")]
        FPGA9001_SSI_FORMAT_12_BIT_I_Q_DATA,
        [Description("16 bit I/Q data (CMOS/LVDS) 15 bit I/Q data, 1 bit Rx Gain Change (CMOS/LVDS)")]
        [OriginalName("RALDAREN_FPGA9001_SSI_FORMAT_16_BIT_I_Q_DATA")]
        FPGA9001_SSI_FORMAT_16_BIT_I_Q_DATA,
        [Description("22 bit I/Q data, 1 bit Rx Gain Change, 8 bit Rx Gain Index (CMOS/LVDS)")]
        [OriginalName("RALDAREN_FPGA9001_SSI_FORMAT_15_BIT_I_Q_DATA_1_BIT_GAIN_CHANGE")]
        FPGA9001_SSI_FORMAT_15_BIT_I_Q_DATA_1_BIT_GAIN_CHANGE,
        [OriginalName("RALDAREN_FPGA9001_SSI_FORMAT_22_BIT_I_Q_DATA_1_BIT_GAIN_CHANGE_8_BIT_GAIN_INDEX")]
        FPGA9001_SSI_FORMAT_22_BIT_I_Q_DATA_1_BIT_GAIN_CHANGE_8_BIT_GAIN_INDEX
    }

    /// <summary>
    /// The lane count is 2 raised to the ordinal: 1_LANE is 0 (2^0 = 1), 2_LANE is 1, and 4_LANE is
    /// 2 (2^2 = 4).
    /// </summary>
    [Description("Enumeration of the SSI number of lane.")]
    [OriginalName("raldaren_fpga9001_SsiNumLane_e")]
    public enum fpga9001_SsiNumLane_e
    {
        [Description("1 lane (CMOS/LVDS)")]
        [OriginalName("RALDAREN_FPGA9001_SSI_1_LANE")]
        FPGA9001_SSI_1_LANE,
        [Description("2 lane (LVDS)")]
        [OriginalName("RALDAREN_FPGA9001_SSI_2_LANE")]
        FPGA9001_SSI_2_LANE,
        [Description("4 lane (CMOS)")]
        [OriginalName("RALDAREN_FPGA9001_SSI_4_LANE")]
        FPGA9001_SSI_4_LANE
    }

    /// <summary>
    /// SHORT is 0 and LONG is 1, so the default is the short strobe.
    /// </summary>
    [Description("Enumeration of the SSI Strobe.")]
    [OriginalName("raldaren_fpga9001_SsiStrobeType_e")]
    public enum fpga9001_SsiStrobeType_e
    {
        [Description("Short SSI Strobe")]
        [OriginalName("RALDAREN_FPGA9001_SSI_SHORT_STROBE")]
        FPGA9001_SSI_SHORT_STROBE,
        [Description("Long SSI Strobe")]
        [OriginalName("RALDAREN_FPGA9001_SSI_LONG_STROBE")]
        FPGA9001_SSI_LONG_STROBE
    }

    /// <summary>
    /// NORMAL is 0, so an unset test-mode field sends normal data. FIXED_PATTERN is 1 and carries
    /// no description. The ramps are 2 and 3. PRBS15 is 4 and PRBS7 is 5, so these two appear in
    /// the opposite order to their sequence lengths.
    /// </summary>
    [Description("Type of data to transmit over SSI.")]
    [OriginalName("raldaren_fpga9001_SsiTestModeData_e")]
    public enum fpga9001_SsiTestModeData_e
    {
        [Description("No check available for this data type")]
        [OriginalName("RALDAREN_FPGA9001_SSI_TESTMODE_DATA_NORMAL")]
        FPGA9001_SSI_TESTMODE_DATA_NORMAL,
        [OriginalName("RALDAREN_FPGA9001_SSI_TESTMODE_DATA_FIXED_PATTERN")]
        FPGA9001_SSI_TESTMODE_DATA_FIXED_PATTERN,
        [Description("CSSI-Only")]
        [OriginalName("RALDAREN_FPGA9001_SSI_TESTMODE_DATA_RAMP_NIBBLE")]
        FPGA9001_SSI_TESTMODE_DATA_RAMP_NIBBLE,
        [Description("CSSI and LSSI")]
        [OriginalName("RALDAREN_FPGA9001_SSI_TESTMODE_DATA_RAMP_16_BIT")]
        FPGA9001_SSI_TESTMODE_DATA_RAMP_16_BIT,
        [Description("LSSI-Only")]
        [OriginalName("RALDAREN_FPGA9001_SSI_TESTMODE_DATA_PRBS15")]
        FPGA9001_SSI_TESTMODE_DATA_PRBS15,
        [Description("LSSI-Only")]
        [OriginalName("RALDAREN_FPGA9001_SSI_TESTMODE_DATA_PRBS7")]
        FPGA9001_SSI_TESTMODE_DATA_PRBS7
    }

    /// <summary>
    /// This is the one enum with an explicit value. DISABLED is 0 and LVDS_DCLK_OUT_ENABLED is 1 by
    /// counting. CMOS_DCLK_OUT_P_ENABLED is then pinned to 1 again, so CMOS_DCLK_OUT_N_ENABLED
    /// becomes 2 and CMOS_STROBE_IN_N_ENABLED becomes 3.
    /// </summary>
    [Description("Tx SSI reference clock pin option enumeration.")]
    [OriginalName("raldaren_fpga9001_SsiTxRefClockPin_e")]
    public enum fpga9001_SsiTxRefClockPin_e
    {
        [Description("Tx reference clock out pin disabled")]
        [OriginalName("RALDAREN_FPGA9001_SSI_TX_REF_CLOCK_PIN_DISABLED")]
        FPGA9001_SSI_TX_REF_CLOCK_PIN_DISABLED,
        [Description("Tx reference clock out pin TX_DCLK_OUT+/- enabled in LVDS mode")]
        [OriginalName("RALDAREN_FPGA9001_SSI_TX_REF_CLOCK_PIN_LVDS_DCLK_OUT_ENABLED")]
        FPGA9001_SSI_TX_REF_CLOCK_PIN_LVDS_DCLK_OUT_ENABLED,
        /// <summary>
        /// The = 1 makes this member equal to LVDS_DCLK_OUT_ENABLED. The two compare equal, a
        /// switch cannot list both as cases, and converting 1 back to a name may return either one.
        /// The SSI type has to be known to tell them apart. Removing the = 1 would shift this
        /// member and the two after it up by one.
        /// </summary>
        [Description("Tx reference clock out pin TX_DCLK_OUT+ enabled in CMOS mode")]
        [OriginalName("RALDAREN_FPGA9001_SSI_TX_REF_CLOCK_PIN_CMOS_DCLK_OUT_P_ENABLED")]
        FPGA9001_SSI_TX_REF_CLOCK_PIN_CMOS_DCLK_OUT_P_ENABLED = 1,
        [Description("Tx reference clock out pin TX_DCLK_OUT- enabled in CMOS mode")]
        [OriginalName("RALDAREN_FPGA9001_SSI_TX_REF_CLOCK_PIN_CMOS_DCLK_OUT_N_ENABLED")]
        FPGA9001_SSI_TX_REF_CLOCK_PIN_CMOS_DCLK_OUT_N_ENABLED,
        [Description("Tx reference clock out pin TX_STROBE_IN- enabled in CMOS mode")]
        [OriginalName("RALDAREN_FPGA9001_SSI_TX_REF_CLOCK_PIN_CMOS_STROBE_IN_N_ENABLED")]
        FPGA9001_SSI_TX_REF_CLOCK_PIN_CMOS_STROBE_IN_N_ENABLED
    }


    /// <summary>
    /// DISABLE is 0. The plain CMOS and LVDS types are 1 and 2, the mixed-channel types are 3 and
    /// 4, and the common-clock types are 5 and 6. Code that tests a range of values, rather than
    /// naming members, depends on this grouping.
    /// </summary>
    [Description("Enumeration of SSI type.")]
    [OriginalName("raldaren_fpga9001_SsiType_e")]
    public enum fpga9001_SsiType_e
    {
        [Description("Disable SSI Type")]
        [OriginalName("RALDAREN_FPGA9001_SSI_TYPE_DISABLE")]
        FPGA9001_SSI_TYPE_DISABLE,
        [Description("CMOS SSI Type for both Channel 1 and Channel 2. In 1T1R case, CMOS for Channel1/Channel2")]
        [OriginalName("RALDAREN_FPGA9001_SSI_TYPE_CMOS")]
        FPGA9001_SSI_TYPE_CMOS,
        [Description("LVDS SSI Type for both Channel 1 and Channel 2. In 1T1R case, LVDS for Channel1/Channel2")]
        [OriginalName("RALDAREN_FPGA9001_SSI_TYPE_LVDS")]
        FPGA9001_SSI_TYPE_LVDS,
        [Description("CMOS for Channel1 and LVDS for Channel 2")]
        [OriginalName("RALDAREN_FPGA9001_SSI_TYPE_CH1CMOS_CH2LVDS")]
        FPGA9001_SSI_TYPE_CH1CMOS_CH2LVDS,
        [Description("LVDS for Channel1 and CMOS for Channel 2")]
        [OriginalName("RALDAREN_FPGA9001_SSI_TYPE_CH1LVDS_CH2CMOS")]
        FPGA9001_SSI_TYPE_CH1LVDS_CH2CMOS,
        [Description("CMOS SSI Type for both Channels. txRefClockPins disabled/repurposed for GPIO. Transmit and receive share sameclock")]
        [OriginalName("RALDAREN_FPGA9001_SSI_TYPE_CMOS_COMMON_CLOCK")]
        FPGA9001_SSI_TYPE_CMOS_COMMON_CLOCK,
        [Description("LVDS SSI Type for both Channels. txRefClockPins disabled/repurposed for GPIO. Transmit and receive share sameclock")]
        [OriginalName("RALDAREN_FPGA9001_SSI_TYPE_LVDS_COMMON_CLOCK")]
        FPGA9001_SSI_TYPE_LVDS_COMMON_CLOCK
    }

    /// <summary>
    /// The internal id enums hold no attributes or explicit values. Each numbers its members from 0
    /// in declaration order, independently of the other id enums, so the same number appears in
    /// several groups: Register_Read here and VersionGet below are both 0. An id is unambiguous
    /// only together with its group, and reordering a list changes the numbers of the members that
    /// follow.
    /// </summary>
    internal enum _fpga9001_hal_wrapper_ids
    {
        kfpga9001_hal_wrapper_Register_Read_id,
        kfpga9001_hal_wrapper_Register_Write_id,
        kfpga9001_hal_wrapper_Ram_Read_id,
        kfpga9001_hal_wrapper_Ram_Write_id,
        kfpga9001_hal_wrapper_SsiType_Set_id,
        kfpga9001_hal_wrapper_DmaRelativeAddress_Get_id,
        kfpga9001_hal_wrapper_CurrentPlatform_Get_id
    }

    /// <summary>
    /// Two ids: VersionGet is 0 and Initialize is 1.
    /// </summary>
    internal enum _fpga9001_ids
    {
        kfpga9001_VersionGet_id,
        kfpga9001_Initialize_id
    }

    /// <summary>
    /// Thirteen GPIO ids, 0 to 12. Configure/Inspect pairs sit next to each other, for example
    /// pin_Configure 4 and pin_Inspect 5. The smapin pair ends the list at 11 and 12.
    /// </summary>
    internal enum _fpga9001_gpio_ids
    {
        kfpga9001_gpio_OperationMode_Set_id,
        kfpga9001_gpio_OperationMode_Get_id,
        kfpga9001_gpio_Read_id,
        kfpga9001_gpio_HopIndex_GainIndex_Configure_id,
        kfpga9001_gpio_pin_Configure_id,
        kfpga9001_gpio_pin_Inspect_id,
        kfpga9001_gpio_pin_SourceMode_Configure_id,
        kfpga9001_gpio_pin_SourceMode_Inspect_id,
        kfpga9001_gpio_GainIndex_Configure_id,
        kfpga9001_gpio_GainIndex_Get_id,
        kfpga9001_gpio_TriggerSource_Configure_id,
        kfpga9001_gpio_smapin_Configure_id,
        kfpga9001_gpio_smapin_Inspect_id
    }

    /// <summary>
    /// A single member, so the reference clock frequency setter's id is 0.
    /// </summary>
    internal enum _fpga9001_refclk_ids
    {
        kfpga9001_refclk_frequency_set_id
    }

    /// <summary>
    /// A single member, so the SPI DMA trigger generator's id is 0.
    /// </summary>
    internal enum _fpga9001_fh_ids
    {
        kfpga9001_fh_Generate_SpiDma_Trigger_id
    }

    /// <summary>
    /// Seven MCS ids, 0 to 6. Configure is 0 and Start is 3, and the getters for latency, done and
    /// Rx status follow at 4 to 6.
    /// </summary>
    internal enum _fpga9001_mcs_ids
    {
        kfpga9001_Mcs_Configure_id,
        kfpga9001_Mcs_TxSsiConfigure_id,
        kfpga9001_Mcs_RxSsiConfigure_id,
        kfpga9001_Mcs_Start_id,
        kfpga9001_Mcs_RxMcsToStrobeSampleLatency_Get_id,
        kfpga9001_Mcs_Done_Get_id,
        kfpga9001_Mcs_RxMcsStatus_Get_id
    }

    /// <summary>
    /// Seventeen SSI ids, 0 to 16. Calibrate is 0, the Rx and Tx test-mode ids are 7 to 9, the
    /// delay ids are 10 to 12, and the ratio and mode setters end the list at 13 to 16.
    /// </summary>
    internal enum _fpga9001_ssi_ids
    {
        kfpga9001_ssi_Calibrate_id,
        kfpga9001_ssi_TxClockPolarity_Set_id,
        kfpga9001_ssi_TxClockPolarity_Get_id,
        kfpga9001_ssi_Configure_id,
        kfpga9001_ssi_Inspect_id,
        kfpga9001_ssi_BytesPerSample_Get_id,
        kfpga9001_ssi_Reset_id,
        kfpga9001_ssi_Rx_TestMode_Configure_id,
        kfpga9001_ssi_Rx_TestMode_Inspect_id,
        kfpga9001_ssi_Tx_TestMode_Configure_id,
        kfpga9001_ssi_Delay_Configure_id,
        kfpga9001_ssi_Delay_Inspect_id,
        kfpga9001_ssi_Delay_Calibrate_id,
        kfpga9001_ssi_TxSs_Ratio_Set_id,
        kfpga9001_ssi_TxSs_Mode_Set_id,
        kfpga9001_ssi_RxSs_Ratio_Set_id,
        kfpga9001_ssi_OrxSs_Ratio_Set_id
    }

    /// <summary>
    /// Six TDD ids, 0 to 5, from Enable_Set at 0 to Stop at 5.
    /// </summary>
    internal enum _fpga9001_tdd_ids
    {
        kfpga9001_Tdd_Enable_Set_id,
        kfpga9001_Tdd_Enable_Get_id,
        kfpga9001_Tdd_Configure_id,
        kfpga9001_Tdd_Inspect_id,
        kfpga9001_Tdd_Start_id,
        kfpga9001_Tdd_Stop_id
    }

}
