/*
 * Names the Tx attenuation control modes: bypass with no attenuation, an index written over SPI,
 * incremental GPIO pin control, and closed loop gain control.
 */
using DortaTor.Peitho;
using System;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Enum for the different attenuation mode.
    /// </summary>
    [DortaTor.Peitho.OriginalName("raldaren_adrv9001_TxAttenuationControlMode_e")]
    [Description("Enum for the different attenuation mode.")]
    public enum adrv9001_TxAttenuationControlMode_e
    {
        /// <summary>
        /// BYPASS is 0, so it is the default of this type.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_TX_ATTENUATION_CONTROL_MODE_BYPASS")]
        [Description("Tx attenuation mode Bypass: zero total attenuation")]
        ADRV9001_TX_ATTENUATION_CONTROL_MODE_BYPASS = 0,
        /// <summary>
        /// A 10-bit index allows values 0 to 1023.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_TX_ATTENUATION_CONTROL_MODE_SPI")]
        [Description("Tx attenuation mode set by 10-bit attenuation index used to determine total attenuation")]
        ADRV9001_TX_ATTENUATION_CONTROL_MODE_SPI = 1,
        /// <summary>
        /// Value 2 is skipped, so PIN is 3. Casting the integer 2 to this type yields a value that
        /// matches no named mode.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_TX_ATTENUATION_CONTROL_MODE_PIN")]
        [Description("Tx attenuation is control with GPIO Incr/Decr: total attenuation is altered incrementally using pin control")]
        ADRV9001_TX_ATTENUATION_CONTROL_MODE_PIN = 3,
        [OriginalName("RALDAREN_ADRV9001_TX_ATTENUATION_CONTROL_MODE_CLGC")]
        [Description("Tx attenuation : Closed Loop Gain Control : If CLGC is enabled in OBJID_CFG_DPD_PRE_INIT_CAL, limited to TX_ATTENUATION_CONTROL_MODE_CLGC")]
        ADRV9001_TX_ATTENUATION_CONTROL_MODE_CLGC = 4
    } /*RALDAREN_ADRV9001_TxAttenuationControlMode_e*/;
}
