/*
 * Defines the connection lifecycle states, and radio activity flags in which transmitting,
 * receiving and observing can combine, zero meaning idle.
 */
using System;

namespace DortaTor.Argo.Models
{
    public enum ConnectionStatus
    {
        NoPluginLoaded,
        Disconnected,
        Connected,
        Connecting,
        Programming,
        ProgrammedSuccessfully,
        ProgramFailed
    }

    [Flags]
    public enum RadioStatus
    {
        RadioIdle = 0,
        Transmitting = 1 << 0,
        Receiving = 1 << 1,
        Observing = 1 << 2
    }
}
