/*
 * Names the Rx interface gain settings as integer values 0 to 9. The gain falls in 6 dB steps from
 * +18 dB down to -36 dB, and each member carries a Description string with its gain.
 */
using DortaTor.Peitho;
using System;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    [DortaTor.Peitho.OriginalName("raldaren_adrv9001_RxInterfaceGain_e")]
    [Description("Enum to determine Rx interface gain value.")]
    public enum adrv9001_RxInterfaceGain_e
    {
        /// <summary>
        /// Value 0 is the highest gain, so default(adrv9001_RxInterfaceGain_e) means +18 dB, not 0
        /// dB.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_RX_INTERFACE_GAIN_18_DB")]
        [Description("18 dB")]
        ADRV9001_RX_INTERFACE_GAIN_18_DB = 0,
        [OriginalName("RALDAREN_ADRV9001_RX_INTERFACE_GAIN_12_DB")]
        [Description("12 dB")]
        ADRV9001_RX_INTERFACE_GAIN_12_DB = 1,
        [OriginalName("RALDAREN_ADRV9001_RX_INTERFACE_GAIN_6_DB")]
        [Description("6 dB")]
        ADRV9001_RX_INTERFACE_GAIN_6_DB = 2,
        /// <summary>
        /// The gain for value n is 18 - 6n dB. For example, value 3 gives 18 - 18 = 0 dB and value
        /// 5 gives 18 - 30 = -12 dB.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_RX_INTERFACE_GAIN_0_DB")]
        [Description("0 dB")]
        ADRV9001_RX_INTERFACE_GAIN_0_DB = 3,
        [OriginalName("RALDAREN_ADRV9001_RX_INTERFACE_GAIN_NEGATIVE_6_DB")]
        [Description("-6 dB")]
        ADRV9001_RX_INTERFACE_GAIN_NEGATIVE_6_DB = 4,
        [OriginalName("RALDAREN_ADRV9001_RX_INTERFACE_GAIN_NEGATIVE_12_DB")]
        [Description("-12 dB")]
        ADRV9001_RX_INTERFACE_GAIN_NEGATIVE_12_DB = 5,
        [OriginalName("RALDAREN_ADRV9001_RX_INTERFACE_GAIN_NEGATIVE_18_DB")]
        [Description("-18 dB")]
        ADRV9001_RX_INTERFACE_GAIN_NEGATIVE_18_DB = 6,
        [OriginalName("RALDAREN_ADRV9001_RX_INTERFACE_GAIN_NEGATIVE_24_DB")]
        [Description("-24 dB")]
        ADRV9001_RX_INTERFACE_GAIN_NEGATIVE_24_DB = 7,
        [OriginalName("RALDAREN_ADRV9001_RX_INTERFACE_GAIN_NEGATIVE_30_DB")]
        [Description("-30 dB")]
        ADRV9001_RX_INTERFACE_GAIN_NEGATIVE_30_DB = 8,
        /// <summary>
        /// Value 9 is the last member, so any integer above 9 cast to this type matches no named
        /// gain.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_RX_INTERFACE_GAIN_NEGATIVE_36_DB")]
        [Description("-36 dB")]
        ADRV9001_RX_INTERFACE_GAIN_NEGATIVE_36_DB = 9,
    } /*ADRV9002_RxInterfaceGain_e */;
}
