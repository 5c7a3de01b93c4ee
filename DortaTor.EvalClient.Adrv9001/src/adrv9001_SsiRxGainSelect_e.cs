/*
 * Chooses what the device places in the gainIndex and gainChange bits of the 32-bit Rx SSI word:
 * zeroes, the interface gain, or the AGC values.
 */
using DortaTor.Peitho;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    ///<summary>
    /// enum adrv9001_SsiRxGainSelect_e
    ///</summary>
    [DortaTor.Peitho.OriginalName("raldaren_adrv9001_SsiRxGainSelect_e")]
    [Description("SSI Rx gain selection.")]
    public enum adrv9001_SsiRxGainSelect_e
    {
        /// <summary>
        /// The members take implicit values 0, 1 and 2, so the zeroes option is also the default
        /// value of this enum.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_RX_GAIN_INDEX_GAIN_CHANGE_ZEROES")]
        [Description("ADRV9001 passes zeroes to gainIndex and gainChange bits in 32-bit Rx SSI")]
        ADRV9001_RX_GAIN_INDEX_GAIN_CHANGE_ZEROES,
        [OriginalName("RALDAREN_ADRV9001_RX_GAIN_INDEX_GAIN_CHANGE_INTERFACE_GAIN")]
        [Description("ADRV9001 passes Rx Interface gain and gainChange to gainIndex and gainChange bits in 32-bit Rx SSI")]
        ADRV9001_RX_GAIN_INDEX_GAIN_CHANGE_INTERFACE_GAIN,
        [OriginalName("RALDAREN_ADRV9001_RX_GAIN_INDEX_GAIN_CHANGE_AGC")]
        [Description("ADRV9001 passes RxAutomatedGainControl gainIndex and gainChange to gainIndex and gainChange bits in 32-bit Rx SSI")]
        ADRV9001_RX_GAIN_INDEX_GAIN_CHANGE_AGC
    } /*RALDAREN_API_RxSsiGainSelect_e*/;
}
