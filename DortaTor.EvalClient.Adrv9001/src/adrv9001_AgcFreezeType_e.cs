using DortaTor.Peitho;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Hardware freeze has the value 0, so it is the value a default-initialized field gets.
    /// </summary>
    [Description("Available AGC FREEZE options.")]
    [OriginalName("raldaren_adrv9001_AgcFreezeType_e")]
    public enum adrv9001_AgcFreezeType_e
    {
            /// <summary>
            /// AGC FREEZE using hardware, mapped to GP_IO. (Default).
            /// </summary>
            [OriginalName("RALDAREN_ADRV9001_RX_AGC_HW_FREEZE")]
            ADRV9001_RX_AGC_HW_FREEZE = 0,
            /// <summary>
            /// AGC FREEZE using software, thru API calls.
            /// </summary>
            [OriginalName("RALDAREN_ADRV9001_RX_AGC_SW_FREEZE")]
            ADRV9001_RX_AGC_SW_FREEZE = 1,
    }
}
