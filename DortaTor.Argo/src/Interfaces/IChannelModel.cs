using DortaTor.Argo.Core;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Argo.Interfaces
{
    /// <summary>
    /// Any UserControl with the purpose of observing and invoking capabilities on a channel's
    /// enclosed or referenced read, receive, or observation ports should inherit from this interface.
    /// </summary>
    public interface IChannelModel : IModel
    {
        /// <summary>
        /// The index of the channel whose read, receive, or observation ports this model describes.
        /// </summary>
        uint ChannelIndex { get; }

        /// <summary>
        /// Determines if the channel in question could be disabled.
        /// Some devices have all hard coded enabled channels.
        /// </summary>
        bool ChannelEnabled { get; }
        
        /// <summary>
        /// Gets the associated Rx port model.
        /// </summary>
        IPortModel rxPort { get; }
        /// <summary>
        /// Gets the associated Tx port model.
        /// </summary>
        IPortModel txPort { get; }

        /// <summary>
        /// Enumerate all <code>IPortModel</code> instances pertaining to this channel.
        /// It could be zero or more which is why it's an <code>IEnumerable</code>.
        /// </summary>
        IEnumerable<IPortModel> portModels { get;  }

        /// <summary>
        /// Given a pair, find the associated port model.
        /// </summary>
        /// <param name="port">A representative read, receive, or observation ports designation.</param>
        /// <returns>A PortModel a channel is known to contain.</returns>
        IPortModel getPortModelByPort(Ports port);

        /// <summary>
        /// Answer the port models which are "ready," (i.e. that also have PortEnabled true).
        /// </summary>
        /// <returns>The collection of PortModel objects enabled and ready to be used.</returns>
        IEnumerable<IPortModel> getEnabledPortModels();

        /// <summary>
        /// Answer the port models which are "ready," (i.e. that also have PortEnabled true).
        /// </summary>
        /// <param name="flags">All ports where this collection may apply.</param>
        /// <returns>The collection of PortModel objects enabled and ready to be used.</returns>
        IEnumerable<IPortModel> getEnabledPortModelsRestriction(Ports flags);
    }
}
