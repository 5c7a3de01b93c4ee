/*
 * Defines the numeric codes used for GPIO pin direction, level, pin selection, pin-pair selection,
 * polarity, and Rx1/Rx2 SSI pin selection. Every type and member carries an OriginalName attribute
 * whose text is the same identifier with a "raldaren_" or "RALDAREN_" prefix, and several also
 * carry a System.ComponentModel Description. The enums hold no behaviour and share no state, so
 * only their integer values and attached strings matter. Most members take implicit values, so the
 * order in which they are declared fixes their numbers.
 */
using DortaTor.Peitho;
using System;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Both members have explicit values, 0 and 1, so reordering them does not change their
    /// numbers. Only 0 and 1 are named, but casting any other integer variable to this type still
    /// compiles and yields an unnamed value.
    /// </summary>
    [OriginalName("raldaren_adrv9001_GpioPinDirection_e")]
    public enum adrv9001_GpioPinDirection_e
    {
        [OriginalName("RALDAREN_ADRV9001_GPIO_PIN_DIRECTION_INPUT")]
        ADRV9001_GPIO_PIN_DIRECTION_INPUT = 0,
        [OriginalName("RALDAREN_ADRV9001_GPIO_PIN_DIRECTION_OUTPUT")]
        ADRV9001_GPIO_PIN_DIRECTION_OUTPUT = 1,
    }

    /// <summary>
    /// Like direction, the two levels are pinned explicitly to 0 and 1. These members have no
    /// Description attribute, so a reflection lookup for one finds nothing.
    /// </summary>
    [OriginalName("raldaren_adrv9001_GpioPinLevel_e")]
    public enum adrv9001_GpioPinLevel_e
    {
        [OriginalName("RALDAREN_ADRV9001_GPIO_PIN_LEVEL_LOW")]
        ADRV9001_GPIO_PIN_LEVEL_LOW = 0,
        [OriginalName("RALDAREN_ADRV9001_GPIO_PIN_LEVEL_HIGH")]
        ADRV9001_GPIO_PIN_LEVEL_HIGH = 1,
    }

    /// <summary>
    /// Pin codes are offset from the index in their names: 0 means no pin, digital n is n+1, and
    /// analog n is n+17. For example, DIGITAL_15 is 16, ANALOG_00 is 17 and ANALOG_11 is 28.
    /// </summary>
    [OriginalName("raldaren_adrv9001_GpioPin_e")]
    [Description("Enumeration of GPIO pins.")]
    public enum adrv9001_GpioPin_e
    {
        /// <summary>
        /// Because UNASSIGNED is 0, default(adrv9001_GpioPin_e) and zero-initialised fields read as
        /// "no GPIO pin selected".
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_GPIO_UNASSIGNED")]
        [Description("No GPIO pin selected")]
        ADRV9001_GPIO_UNASSIGNED = 0,

        /// <summary>
        /// The explicit 1 starts the count, and each later member is one higher than the one above
        /// it. Inserting a member anywhere below this point shifts the code of every following pin,
        /// including all of the analog pins.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_GPIO_DIGITAL_00")]
        [Description("Digital GPIO Pin 0")]
        ADRV9001_GPIO_DIGITAL_00 = 1,

        [OriginalName("RALDAREN_ADRV9001_GPIO_DIGITAL_01")]
        [Description("Digital GPIO Pin 1")]
        ADRV9001_GPIO_DIGITAL_01,

        [OriginalName("RALDAREN_ADRV9001_GPIO_DIGITAL_02")]
        [Description("Digital GPIO Pin 2")]
        ADRV9001_GPIO_DIGITAL_02,

        [OriginalName("RALDAREN_ADRV9001_GPIO_DIGITAL_03")]
        [Description("Digital GPIO Pin 3")]
        ADRV9001_GPIO_DIGITAL_03,

        [OriginalName("RALDAREN_ADRV9001_GPIO_DIGITAL_04")]
        [Description("Digital GPIO Pin 4")]
        ADRV9001_GPIO_DIGITAL_04,

        [OriginalName("RALDAREN_ADRV9001_GPIO_DIGITAL_05")]
        [Description("Digital GPIO Pin 5")]
        ADRV9001_GPIO_DIGITAL_05,

        [OriginalName("RALDAREN_ADRV9001_GPIO_DIGITAL_06")]
        [Description("Digital GPIO Pin 6")]
        ADRV9001_GPIO_DIGITAL_06,

        [OriginalName("RALDAREN_ADRV9001_GPIO_DIGITAL_07")]
        [Description("Digital GPIO Pin 7")]
        ADRV9001_GPIO_DIGITAL_07,

        [OriginalName("RALDAREN_ADRV9001_GPIO_DIGITAL_08")]
        [Description("Digital GPIO Pin 8")]
        ADRV9001_GPIO_DIGITAL_08,

        [OriginalName("RALDAREN_ADRV9001_GPIO_DIGITAL_09")]
        [Description("Digital GPIO Pin 9")]
        ADRV9001_GPIO_DIGITAL_09,

        [OriginalName("RALDAREN_ADRV9001_GPIO_DIGITAL_10")]
        [Description("Digital GPIO Pin 10")]
        ADRV9001_GPIO_DIGITAL_10,

        [OriginalName("RALDAREN_ADRV9001_GPIO_DIGITAL_11")]
        [Description("Digital GPIO Pin 11")]
        ADRV9001_GPIO_DIGITAL_11,

        [OriginalName("RALDAREN_ADRV9001_GPIO_DIGITAL_12")]
        [Description("Digital GPIO Pin 12")]
        ADRV9001_GPIO_DIGITAL_12,

        [OriginalName("RALDAREN_ADRV9001_GPIO_DIGITAL_13")]
        [Description("Digital GPIO Pin 13")]
        ADRV9001_GPIO_DIGITAL_13,

        [OriginalName("RALDAREN_ADRV9001_GPIO_DIGITAL_14")]
        [Description("Digital GPIO Pin 14")]
        ADRV9001_GPIO_DIGITAL_14,

        [OriginalName("RALDAREN_ADRV9001_GPIO_DIGITAL_15")]
        [Description("Digital GPIO Pin 15")]
        ADRV9001_GPIO_DIGITAL_15,

        /// <summary>
        /// Analog codes continue directly after the digital ones, so ANALOG_00 is 17 and ANALOG_05
        /// is 22 (17 plus 5).
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_GPIO_ANALOG_00")]
        [Description("Analog GPIO Pin 0")]
        ADRV9001_GPIO_ANALOG_00,

        [OriginalName("RALDAREN_ADRV9001_GPIO_ANALOG_01")]
        [Description("Analog GPIO Pin 1")]
        ADRV9001_GPIO_ANALOG_01,

        [OriginalName("RALDAREN_ADRV9001_GPIO_ANALOG_02")]
        [Description("Analog GPIO Pin 2")]
        ADRV9001_GPIO_ANALOG_02,

        [OriginalName("RALDAREN_ADRV9001_GPIO_ANALOG_03")]
        [Description("Analog GPIO Pin 3")]
        ADRV9001_GPIO_ANALOG_03,

        [OriginalName("RALDAREN_ADRV9001_GPIO_ANALOG_04")]
        [Description("Analog GPIO Pin 4")]
        ADRV9001_GPIO_ANALOG_04,

        [OriginalName("RALDAREN_ADRV9001_GPIO_ANALOG_05")]
        [Description("Analog GPIO Pin 5")]
        ADRV9001_GPIO_ANALOG_05,

        [OriginalName("RALDAREN_ADRV9001_GPIO_ANALOG_06")]
        [Description("Analog GPIO Pin 6")]
        ADRV9001_GPIO_ANALOG_06,

        [OriginalName("RALDAREN_ADRV9001_GPIO_ANALOG_07")]
        [Description("Analog GPIO Pin 7")]
        ADRV9001_GPIO_ANALOG_07,

        [OriginalName("RALDAREN_ADRV9001_GPIO_ANALOG_08")]
        [Description("Analog GPIO Pin 8")]
        ADRV9001_GPIO_ANALOG_08,

        [OriginalName("RALDAREN_ADRV9001_GPIO_ANALOG_09")]
        [Description("Analog GPIO Pin 9")]
        ADRV9001_GPIO_ANALOG_09,

        [OriginalName("RALDAREN_ADRV9001_GPIO_ANALOG_10")]
        [Description("Analog GPIO Pin 10")]
        ADRV9001_GPIO_ANALOG_10,

        /// <summary>
        /// This is the last pin, at 28; an integer of 29 or above names no pin.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_GPIO_ANALOG_11")]
        [Description("Analog GPIO Pin 11")]
        ADRV9001_GPIO_ANALOG_11,
    }

    /// <summary>
    /// The value 0 is unassigned, and values 1 to 8 each name a pair of adjacent indices, higher
    /// index first. Value v covers indices 2v-1 and 2v-2; for example, v=4 is CRUMB_07_06. These
    /// members have no Description attributes.
    /// </summary>
    [OriginalName("raldaren_adrv9001_GpioPinCrumbSel_e")]
    public enum adrv9001_GpioPinCrumbSel_e
    {
        /// <summary>
        /// A zero-initialised crumb selector reads as unassigned.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_GPIO_PIN_CRUMB_UNASSIGNED")]
        ADRV9001_GPIO_PIN_CRUMB_UNASSIGNED = 0,

        [OriginalName("RALDAREN_ADRV9001_GPIO_PIN_CRUMB_01_00")]
        ADRV9001_GPIO_PIN_CRUMB_01_00,

        [OriginalName("RALDAREN_ADRV9001_GPIO_PIN_CRUMB_03_02")]
        ADRV9001_GPIO_PIN_CRUMB_03_02,

        [OriginalName("RALDAREN_ADRV9001_GPIO_PIN_CRUMB_05_04")]
        ADRV9001_GPIO_PIN_CRUMB_05_04,

        [OriginalName("RALDAREN_ADRV9001_GPIO_PIN_CRUMB_07_06")]
        ADRV9001_GPIO_PIN_CRUMB_07_06,

        [OriginalName("RALDAREN_ADRV9001_GPIO_PIN_CRUMB_09_08")]
        ADRV9001_GPIO_PIN_CRUMB_09_08,

        [OriginalName("RALDAREN_ADRV9001_GPIO_PIN_CRUMB_11_10")]
        ADRV9001_GPIO_PIN_CRUMB_11_10,

        [OriginalName("RALDAREN_ADRV9001_GPIO_PIN_CRUMB_13_12")]
        ADRV9001_GPIO_PIN_CRUMB_13_12,

        /// <summary>
        /// This last member is 8 and covers indices 15 and 14, so indices 00 through 15 fall into
        /// eight non-overlapping pairs.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_GPIO_PIN_CRUMB_15_14")]
        ADRV9001_GPIO_PIN_CRUMB_15_14,
    }

    /// <summary>
    /// NORMAL is explicitly 0 and INVERTED implicitly follows as 1, so the default value is normal
    /// polarity.
    /// </summary>
    [Description("Enumeration of GPIO signal polarity.")]
    [OriginalName("raldaren_adrv9001_GpioPolarity_e")]
    public enum adrv9001_GpioPolarity_e
    {
        [Description("Normal polarity")]
        [OriginalName("RALDAREN_ADRV9001_GPIO_POLARITY_NORMAL")]
        ADRV9001_GPIO_POLARITY_NORMAL = 0,

        [Description("Inverted polarity")]
        [OriginalName("RALDAREN_ADRV9001_GPIO_POLARITY_INVERTED")]
        ADRV9001_GPIO_POLARITY_INVERTED,
    }

    /// <summary>
    /// Unlike adrv9001_GpioPin_e, this enum starts at 0 with a real selection instead of reserving
    /// 0 for "unassigned". As a result, a default-initialised value selects SSI_00, not "none".
    /// Values 0 to 7 equal the index in each name.
    /// </summary>
    [OriginalName("raldaren_adrv9001_GpioRx1SsiPinSel_e")]
    [Description("Enum to select desired Rx1 SSI GPIO pins used by the API.")]
    public enum adrv9001_GpioRx1SsiPinSel_e
    {
        [OriginalName("RALDAREN_ADRV9001_GPIO_RX1_SSI_00")]
        [Description("Select GPIO_Rx1_SSI_00")]
        ADRV9001_GPIO_RX1_SSI_00 = 0,

        [OriginalName("RALDAREN_ADRV9001_GPIO_RX1_SSI_01")]
        [Description("Select GPIO_Rx1_SSI_01")]
        ADRV9001_GPIO_RX1_SSI_01,

        [OriginalName("RALDAREN_ADRV9001_GPIO_RX1_SSI_02")]
        [Description("Select GPIO_Rx1_SSI_02")]
        ADRV9001_GPIO_RX1_SSI_02,

        [OriginalName("RALDAREN_ADRV9001_GPIO_RX1_SSI_03")]
        [Description("Select GPIO_Rx1_SSI_03")]
        ADRV9001_GPIO_RX1_SSI_03,

        [OriginalName("RALDAREN_ADRV9001_GPIO_RX1_SSI_04")]
        [Description("Select GPIO_Rx1_SSI_04")]
        ADRV9001_GPIO_RX1_SSI_04,

        [OriginalName("RALDAREN_ADRV9001_GPIO_RX1_SSI_05")]
        [Description("Select GPIO_Rx1_SSI_05")]
        ADRV9001_GPIO_RX1_SSI_05,

        [OriginalName("RALDAREN_ADRV9001_GPIO_RX1_SSI_06")]
        [Description("Select GPIO_Rx1_SSI_06")]
        ADRV9001_GPIO_RX1_SSI_06,

        [OriginalName("RALDAREN_ADRV9001_GPIO_RX1_SSI_07")]
        [Description("Select GPIO_Rx1_SSI_07")]
        ADRV9001_GPIO_RX1_SSI_07,

        /// <summary>
        /// INVALID gets 8 because it directly follows SSI_07. Adding a member before it would raise
        /// its value to 9.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_GPIO_RX1_SSI_INVALID")]
        [Description("Invalid Rx1 SSI GPIO")]
        ADRV9001_GPIO_RX1_SSI_INVALID,
    }

    /// <summary>
    /// This enum mirrors the Rx1 selector with the same values 0 to 8, but it is a separate type.
    /// Passing one where the other is expected therefore needs an explicit cast.
    /// </summary>
    [OriginalName("raldaren_adrv9001_GpioRx2SsiPinSel_e")]
    [Description("Enum to select desired Rx2 SSI GPIO pins used by the API.")]
    public enum adrv9001_GpioRx2SsiPinSel_e
    {
        [OriginalName("RALDAREN_ADRV9001_GPIO_RX2_SSI_00")]
        [Description("Select GPIO_Rx2_SSI_00")]
        ADRV9001_GPIO_RX2_SSI_00 = 0,

        [OriginalName("RALDAREN_ADRV9001_GPIO_RX2_SSI_01")]
        [Description("Select GPIO_Rx2_SSI_01")]
        ADRV9001_GPIO_RX2_SSI_01,

        [OriginalName("RALDAREN_ADRV9001_GPIO_RX2_SSI_02")]
        [Description("Select GPIO_Rx2_SSI_02")]
        ADRV9001_GPIO_RX2_SSI_02,

        [OriginalName("RALDAREN_ADRV9001_GPIO_RX2_SSI_03")]
        [Description("Select GPIO_Rx2_SSI_03")]
        ADRV9001_GPIO_RX2_SSI_03,

        [OriginalName("RALDAREN_ADRV9001_GPIO_RX2_SSI_04")]
        [Description("Select GPIO_Rx2_SSI_04")]
        ADRV9001_GPIO_RX2_SSI_04,

        [OriginalName("RALDAREN_ADRV9001_GPIO_RX2_SSI_05")]
        [Description("Select GPIO_Rx2_SSI_05")]
        ADRV9001_GPIO_RX2_SSI_05,

        [OriginalName("RALDAREN_ADRV9001_GPIO_RX2_SSI_06")]
        [Description("Select GPIO_Rx2_SSI_06")]
        ADRV9001_GPIO_RX2_SSI_06,

        [OriginalName("RALDAREN_ADRV9001_GPIO_RX2_SSI_07")]
        [Description("Select GPIO_Rx2_SSI_07")]
        ADRV9001_GPIO_RX2_SSI_07,

        /// <summary>
        /// INVALID is 8 here as well, matching the Rx1 invalid value.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_GPIO_RX2_SSI_INVALID")]
        [Description("Invalid Rx2 SSI GPIO")]
        ADRV9001_GPIO_RX2_SSI_INVALID,
    }
}
