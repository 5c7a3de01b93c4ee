/*
 * Initialization stages as one-bit flags that callers can combine; ALL and InitializeEverything
 * set all five.
 */
using System;

namespace DortaTor.EvalClient.Adrv9001.Board
{
    [Flags]
    public enum InitPhase : int
    {
        RESET = (1 << 0),
        JTAG = (1 << 1),
        ANALOG = (1 << 2),
        RESOURCES = (1 << 3),
        RADIO = (1 << 4),
        ALL = RESET | JTAG | ANALOG | RESOURCES | RADIO,
        InitializeEverything = ALL,
    };
}
