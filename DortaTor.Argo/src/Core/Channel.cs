using System;
using System.Linq;

namespace DortaTor.Argo.Core
{
    /// <summary>
    /// This class represents a channel read index of a given, named port.
    /// The ports to which a channel may pertain are Rx, Tx, or ORx because a channel embodies the notion of an index.
    /// A channel index selects from a group of ports ... (Rx0, Tx0, ORx0) ... (Rx1, Tx1).
    /// When regarding an individual port, there is no ensemble by which a channel index separates one.
    /// </summary>
    public partial class Channel
    {
        public Ports Port { get; }
        public byte Index { get; }

        /// <summary>
        /// The index is not range checked here; Restriction only creates indices 0 to 7.
        /// </summary>
        public Channel(Ports port, byte index)
        {
            Port = port;
            Index = index;
        }
    }
}
