/*
 * Names the data patterns the SSI can send in test mode. Each Description tells which SSI variants
 * support that pattern.
 */
using DortaTor.Peitho;
using System;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Describes the type of data pattern sent over SSI.
    /// </summary>
    [DortaTor.Peitho.OriginalName("raldaren_adrv9001_SsiTestModeData_e")]
    [Description("Type of data to transmit over SSI.")]
    public enum adrv9001_SsiTestModeData_e
    {
        /// <summary>
        /// Implicit numbering runs from NORMAL at 0 through PRBS7 at 5. NORMAL is the default and
        /// the one pattern with no check available.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_SSI_TESTMODE_DATA_NORMAL")]
        [Description("No check available for this data type")]
        ADRV9001_SSI_TESTMODE_DATA_NORMAL,
        [OriginalName("RALDAREN_ADRV9001_SSI_TESTMODE_DATA_FIXED_PATTERN")]
        [Description("Length of pattern is dependent on SSI configuration. Refer to 'fixedDataPatternToTransmit' in raldaren_adrv9001_RxSsiTestModeCfg_t for details")]
        ADRV9001_SSI_TESTMODE_DATA_FIXED_PATTERN,
        [OriginalName("RALDAREN_ADRV9001_SSI_TESTMODE_DATA_RAMP_NIBBLE")]
        [Description("CSSI-Only")]
        ADRV9001_SSI_TESTMODE_DATA_RAMP_NIBBLE,
        /// <summary>
        /// The 16-bit ramp is the only pattern listed for both CSSI and LSSI. The nibble ramp is
        /// CSSI-only, and both PRBS patterns are LSSI-only.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_SSI_TESTMODE_DATA_RAMP_16_BIT")]
        [Description("CSSI and LSSI")]
        ADRV9001_SSI_TESTMODE_DATA_RAMP_16_BIT,
        [OriginalName("RALDAREN_ADRV9001_SSI_TESTMODE_DATA_PRBS15")]
        [Description("LSSI-Only")]
        ADRV9001_SSI_TESTMODE_DATA_PRBS15,
        [OriginalName("RALDAREN_ADRV9001_SSI_TESTMODE_DATA_PRBS7")]
        [Description("LSSI-Only")]
        ADRV9001_SSI_TESTMODE_DATA_PRBS7
    } /*RALDAREN_API_SsiTestModeData_e */;
}
