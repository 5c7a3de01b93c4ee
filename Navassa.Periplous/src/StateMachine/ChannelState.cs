/*
 * Lists channel states as bit flags, one state per bit.
 */
using System;

namespace Navassa.Periplous.StateMachine
{
    /// <summary>
    /// Each value is a distinct bit, so states can be combined and tested with bitwise operators.
    /// </summary>
    [Flags]
    public enum ChannelState
    {
        HARDWARE_RESET    = 0x01,
        STANDBY           = 0x02,
        CALIBRATED        = 0x04,
        PRIMED            = 0x08,
        RF_ENABLED        = 0x10,
        CHANNEL_HIBERNATE = 0x20,
    }
}
