/*
 * Lists how the frequency hopping table index advances: automatic looping over one table,
 * automatic ping-pong between tables A and B, or direct selection by GPIO pins.
 */
using DortaTor.Peitho;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Enumerated list of options to use for FH hopping table index control mode.
    /// </summary>
    [DortaTor.Peitho.OriginalName("raldaren_adrv9001_TableIndexCtrl_e")]
    public enum adrv9001_TableIndexCtrl_e
    {
        /// <summary>
        /// AUTO_LOOP is 0, so it is the default. The two automatic modes differ only at the end of
        /// a table, where one wraps around and the other switches tables.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_TABLEINDEXCTRL_AUTO_LOOP")]
        [Description("Automatically increment through a frequency hopping table and wrap around once end has been reached")]
        ADRV9001_TABLEINDEXCTRL_AUTO_LOOP = 0,
        [OriginalName("RALDAREN_ADRV9001_TABLEINDEXCTRL_AUTO_PING_PONG")]
        [Description("Ping pong operation between RALDAREN_ADRV9001_FHHOPTABLE_A and RALDAREN_ADRV9001_FHHOPTABLE_B. Automatically increment through one frequency hopping table and switch to the other once end has been reached")]
        ADRV9001_TABLEINDEXCTRL_AUTO_PING_PONG = 1,
        [OriginalName("RALDAREN_ADRV9001_TABLEINDEXCTRL_GPIO")]
        [Description("Use GPIO pins to index entries within a frequency hopping table")]
        ADRV9001_TABLEINDEXCTRL_GPIO = 2
    } /*ADRV9002_TableIndexCtrl_e */;
}
