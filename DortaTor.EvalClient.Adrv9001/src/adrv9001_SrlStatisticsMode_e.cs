/*
 * Lists the slew rate limiter statistics modes as values 0 to 3. Two of the modes read a statistic
 * and two clear it.
 */
using DortaTor.Peitho;
using System;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    [DortaTor.Peitho.OriginalName("raldaren_adrv9001_SrlStatisticsMode_e")]
    [Description("Enum select for slew rate limiter statistics mode.")]
    public enum adrv9001_SrlStatisticsMode_e
    {
        [OriginalName("RALDAREN_ADRV9001_SRL_STATISTICS_MIN_SLEW_FACTOR_OBSERVED")]
        ADRV9001_SRL_STATISTICS_MIN_SLEW_FACTOR_OBSERVED = 0,
        [OriginalName("RALDAREN_ADRV9001_SRL_STATISTICS_NUM_OF_SAMPLES_SLEW_RATE_LIMITED")]
        ADRV9001_SRL_STATISTICS_NUM_OF_SAMPLES_SLEW_RATE_LIMITED = 1,
        /// <summary>
        /// Both 2 and 3 are named for clearing the statistics to zero, so within 0 to 3 every value
        /// with bit 1 set clears them.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_SRL_STATISTICS_CLEAR_TO_ZERO_10")]
        ADRV9001_SRL_STATISTICS_CLEAR_TO_ZERO_10 = 2,
        [OriginalName("RALDAREN_ADRV9001_SRL_STATISTICS_CLEAR_TO_ZERO_11")]
        ADRV9001_SRL_STATISTICS_CLEAR_TO_ZERO_11 = 3
    } /*ADRV9002_SrlStatisticsMode_e */;
}
