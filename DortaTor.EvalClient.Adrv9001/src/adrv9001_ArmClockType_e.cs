using DortaTor.Peitho;
using System;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// ARM Clock Type options
    /// </summary>
    [Description("Enumerated list of ARM Clock Type options.")]
    [OriginalName("raldaren_adrv9001_ArmClockType_e")]
    public enum adrv9001_ArmClockType_e
    {
            /// <summary>
            /// Options get bootflow clock
            /// </summary>
            [OriginalName("RALDAREN_ADRV9001_ARMCLOCK_DATAPATH")]
            ADRV9001_ARMCLOCK_DATAPATH = 0,
            /// <summary>
            /// Options get maximum clock
            /// </summary>
            [OriginalName("RALDAREN_ADRV9001_ARMCLOCK_MAX")]
            ADRV9001_ARMCLOCK_MAX = 1
    }
}
