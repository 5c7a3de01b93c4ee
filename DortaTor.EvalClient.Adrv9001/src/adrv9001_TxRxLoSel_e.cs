using DortaTor.Peitho;
using System;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Enum to indicate the different LO sources that the Tx, Rx, LB mixers can be set to.
    /// </summary>
    [DortaTor.Peitho.OriginalName("raldaren_adrv9001_TxRxLoSel_e")]
    [Description("Enumerated list of options to use to set the LO source for the Tx, Rx, LB mixers.")]
    public enum adrv9001_TxRxLoSel_e
    {
        /// TX/RX mixers will be connected to the Rx LO synthesizer
        [OriginalName("RALDAREN_ADRV9001_TXRXLOSEL_RX_LO1")]
        ADRV9001_TXRXLOSEL_RX_LO1 = 1,
        /// <summary>
        /// All four LO1 and LO2 members share the value 1. Converting 1 back to a name or string
        /// gives one of them, not a specific one.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_TXRXLOSEL_RX_LO2")]
        ADRV9001_TXRXLOSEL_RX_LO2 = 1,

        /// TX/RX mixers will be connected to the Tx LO synthesizer
        [OriginalName("RALDAREN_ADRV9001_TXRXLOSEL_TX_LO1")]
        ADRV9001_TXRXLOSEL_TX_LO1 = 1, 
        [OriginalName("RALDAREN_ADRV9001_TXRXLOSEL_TX_LO2")]
        ADRV9001_TXRXLOSEL_TX_LO2 = 1,

        /// TX/RX mixers will be connected to the AuxLO synthesizer
        [OriginalName("RALDAREN_ADRV9001_TXRXLOSEL_AUXLO")]
        ADRV9001_TXRXLOSEL_AUXLO = 2
    } /*RALDAREN_ADRV9001_TxRxLoSel_e*/;
}
