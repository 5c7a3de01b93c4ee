/*
 * Lists the sources that can trigger the Tx PA ramp as values 0 to 2: an SPI write, a GPIO, or the
 * TX_ENABLE pin.
 */
using DortaTor.Peitho;
using System;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Enum for different configurable PA ramp trigger options.
    /// </summary>
    [DortaTor.Peitho.OriginalName("raldaren_adrv9001_TxPaRampTrigger_e")]
    [Description("Enum select for PA ramp trigger.")]
    public enum adrv9001_TxPaRampTrigger_e
    {
        /// <summary>
        /// SPI is 0, so it is the default. Triggering the ramp from a pin needs one of the other
        /// two values set explicitly.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_TX_PA_RAMP_TRIGGER_SPI")]
        [Description("Trigger for PA Ramp is from SPI")]
        ADRV9001_TX_PA_RAMP_TRIGGER_SPI = 0,
        [OriginalName("RALDAREN_ADRV9001_TX_PA_RAMP_TRIGGER_GPIO")]
        [Description("Trigger for PA Ramp is from GPIO")]
        ADRV9001_TX_PA_RAMP_TRIGGER_GPIO = 1,
        [OriginalName("RALDAREN_ADRV9001_TX_PA_RAMP_TRIGGER_ENABLE_PIN")]
        [Description("Trigger for PA Ramp is from the TX_ENABLE pin")]
        ADRV9001_TX_PA_RAMP_TRIGGER_ENABLE_PIN = 2
    } /*RALDAREN_ADRV9001_TxPaRampTrigger_e*/;
}
