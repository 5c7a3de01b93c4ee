/*
 * Sets the Tx attenuation step size, where values 0 to 3 select 0.05, 0.1, 0.2 and 0.4 dB.
 */
using DortaTor.Peitho;
using System;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Enum for the different Tx Attenuation step size.
    /// </summary>
    [DortaTor.Peitho.OriginalName("raldaren_adrv9001_TxAttenStepSize_e")]
    [Description("Enum to set the Tx Attenuation step size.")]
    public enum adrv9001_TxAttenStepSize_e
    {
        /// <summary>
        /// Each step is double the one before, so value n gives 0.05 × 2^n dB. For example, value 2
        /// gives 0.05 × 4 = 0.2 dB.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_TXATTEN_0P05_DB")]
        [Description("Tx attenuation 0.05dB step size")]
        ADRV9001_TXATTEN_0P05_DB = 0,
        [OriginalName("RALDAREN_ADRV9001_TXATTEN_0P1_DB")]
        [Description("Tx attenuation 0.1dB step size")]
        ADRV9001_TXATTEN_0P1_DB = 1,
        [OriginalName("RALDAREN_ADRV9001_TXATTEN_0P2_DB")]
        [Description("Tx attenuation 0.2dB step size")]
        ADRV9001_TXATTEN_0P2_DB = 2,
        [OriginalName("RALDAREN_ADRV9001_TXATTEN_0P4_DB")]
        [Description("Tx attenuation 0.4dB step size")]
        ADRV9001_TXATTEN_0P4_DB = 3
    } /*RALDAREN_ADRV9001_TxAttenStepSize_e*/;
}
