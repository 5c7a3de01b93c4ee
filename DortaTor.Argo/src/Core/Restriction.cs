using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Argo.Core
{
    /// <summary>
    /// This class serves as a filter for a given PortsResponsive.ApplyAcrossPorts_Channels invocation.
    /// By using a Restriction collection of Channel instances, the receiver is able to call getPortModelByPort on an object of type
    /// implementing IHasPortModels.
    /// This list may be sorted in an iteration, depending on the omitIndices value.
    /// omitIndices > 0 - the 1st N items will not be included
    /// omitIndices < 0 - the last N items will not be included
    /// </summary>
    public class Restriction : List<Channel>
    {
        /// <summary>
        /// Create a default, heterogenous port collection.
        /// </summary>
        public Restriction()
        { }

        public Restriction(IEnumerable<Channel> copyFrom) : base(copyFrom)
        {}

        /// <summary>
        /// Create a collection of channel instances that meet criteria; on the ports given and the channels therein.
        /// </summary>
        /// <param name="portsFlag">The ports of interest.</param>
        /// <param name="channelMask">Channels of interest on each port.</param>
        public Restriction(Ports portsFlag, byte channelMask)
        {
            foreach (Ports port in new Ports[] { Ports.Rx, Ports.Tx, Ports.ORx})
            {
                // Only Rx, Tx and ORx are checked, and only the eight channel indices 0 to 7 of
                // channelMask; the resulting order is port first, then index.
                if ((port & portsFlag) == port)
                {
                    for (byte index = 0; index < 8; index++)
                    {
                        // For example, a channelMask of 0x05 selects indices 0 and 2 on each
                        // chosen port.
                        if ((1 << index & channelMask) == (1 << index))
                        {
                            Add(new Channel(port, index));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// If this particular port is applicable, answer true.
        /// </summary>
        /// <param name="onePort">Represents a port of interest.</param>
        /// <returns>If this port is present in the list.</returns>
        public bool Contains(Ports onePort) => 0 < this.Where(x => x.Port == onePort).Count();

        /// <summary>
        /// Answer a string which displays what this Restriction contains.
        /// </summary>
        /// <returns>The channels, separated by ", ".</returns>
        public override string ToString() => string.Join(", ", this);

        /// <summary>
        /// Create a smaller Restriction based one the predicate given.
        /// This is used by a Periplous mechanism if a control will accept a function rather than an object model.
        /// </summary>
        /// <param name="predicate">Determines whether or not an element is kept in the new restriction or discarded.</param>
        /// <returns>A description of Channel instances suitable for an iteration meeting the positions given.</returns>
        public Restriction Restrict(Func<Channel, bool> predicate) => new Restriction(this.Where(predicate));

        /// <summary>
        /// Filter one more using a combination of ports.
        /// </summary>
        /// <param name="portsFlag">Represents a specific port at a given index in different channels.</param>
        /// <returns>A description of Channel instances suitable for an iteration meeting the criteria given.</returns>
        public Restriction Restrict(Ports portsFlag) => Restrict(x => (x.Port & portsFlag) == x.Port);

        /// <summary>
        /// Filter once more using channel mask.
        /// </summary>
        /// <param name="channelMask">Represents a specific channel in a set of ports defined by R_Port.</param>
        /// <returns>A description of Channel instances suitable for an iteration meeting the position given.</returns>
        public Restriction Restrict(byte channelMask) => Restrict(x => (1 << x.Index & channelMask) == (1 << x.Index));
    }
    /// <summary>
    /// Signature of a callback run once per port and channel index.
    /// </summary>
    public delegate void ChannelOperation(Ports port, byte channelIndex);
}
