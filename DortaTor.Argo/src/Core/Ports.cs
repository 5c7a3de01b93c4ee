using System;

namespace DortaTor.Argo.Core
{
    /// <summary>
    /// This enumeration encompasses all low-speed ports where operations can be performed across channels.
    /// </summary>
    [Flags]
    public enum Ports
    {
        /// <summary>
        /// One bit per port, so values combine with | and a Restriction can select several ports at
        /// once.
        /// </summary>
        Rx    = (1 << 0),
        Tx    = (1 << 1),
        ORx   = (1 << 2)
    }
}
