/*
 * Lists the SSI pad power-down levels applied in the PRIMED state when in LVDS mode.
 */
using DortaTor.Peitho;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Defines possible SSI power down modes in LVDS mode
    /// </summary>
    [DortaTor.Peitho.OriginalName("raldaren_adrv9001_SsiPowerDown_e")]
    [Description("SSI power down modes in LVDS mode.")]
    public enum adrv9001_SsiPowerDown_e
    {
        /// <summary>
        /// No values are written, so C# numbers the members 0, 1 and 2 in order. Moving a member
        /// changes the value of every member after it.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_SSI_POWER_DOWN_DISABLED")]
        [Description("All SSI PADS powered up in PRIMED")]
        ADRV9001_SSI_POWER_DOWN_DISABLED,
        [OriginalName("RALDAREN_ADRV9001_SSI_POWER_DOWN_MEDIUM")]
        [Description("RX_CLK and TX_REF_CLK SSI pads powered up, TX_CLK and all STROBE and DATA SSI pads powered down in PRIMED")]
        ADRV9001_SSI_POWER_DOWN_MEDIUM,
        [OriginalName("RALDAREN_ADRV9001_SSI_POWER_DOWN_HIGH")]
        [Description("All SSI pads powered down in PRIMED")]
        ADRV9001_SSI_POWER_DOWN_HIGH
    } /*RALDAREN_API_RxSsiPowerDown_e*/;
}
