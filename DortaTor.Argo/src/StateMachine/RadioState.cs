using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Argo.StateMachine
{
    /// <summary>
    /// Tracks a per-port, per-channel state of type T and drives channels to a requested state by
    /// walking shortest paths in the graph.
    /// </summary>
    public class RadioStateManager<T> where T : struct, IConvertible
    {
        protected RadioState<T> radioState { get; }
        protected Graph<T> graph { get;}

        public RadioStateManager(RadioState<T> _radioState, Graph<T> _graph)
        {
            radioState = _radioState;
            graph = _graph;
        }

        /// <summary>
        /// Mask with the low NumChannels bits set, e.g. 4 channels gives (1 &lt;&lt; 4) - 1 = 0x0F.
        /// Channel counts of 8 or more do not fit a byte mask.
        /// </summary>
        protected byte AllChannels { get { return (byte)((1 << radioState.NumChannels) - 1); } }

        /// <summary>
        /// Covers every port type on every channel.
        /// </summary>
        protected Core.Restriction All()
        {
            return new Core.Restriction(Core.Ports.Rx | Core.Ports.Tx | Core.Ports.ORx, AllChannels);
        }

        // Request all channels all ports be in a destination state
        public bool RequestStates(T destination)
        {
            return requestStates(All(), destination);
        }

        // Request all channels for the given ports flag be in a destination state
        public bool RequestStates(Core.Ports portsFlag, T destination)
        {
            return RequestStates(portsFlag, AllChannels, destination);
        }

        // Request a set of channels for a set of ports go to a destination state
        public bool RequestStates(Core.Ports portsFlag, byte channelMask, T destination)           
        {
            return requestStates(new Core.Restriction(portsFlag, channelMask), destination);
        }

        // Request a set of channels for all ports go to a destination state
        public bool RequestStates(byte channelMask, T destination)
        {
            return requestStates(new Core.Restriction(Core.Ports.Rx | Core.Ports.Tx | Core.Ports.ORx, channelMask), destination);
        }

        // Request all channels all ports go to the destination state, but only starting from objects in originFlag 
        public bool RequestStates(T originFlag, T destination)
        {
            return RequestStates(All(), originFlag, destination);
        }

        // Request a set of channels for a set of ports go to a destination state, but only starting from objects in originFlag
        public bool RequestStates(Core.Ports portsFlag, T originFlag, T destination)
        {
            return RequestStates(new Core.Restriction(portsFlag, AllChannels), originFlag, destination);
        }
        /// <summary>
        /// Narrows the restriction to channels whose state is a subset of the originFlag bits. The
        /// ref argument is replaced, so the caller's restriction is not reused.
        /// </summary>
        public bool RequestStates(Core.Restriction channels, T originFlag, T destination)
        {
            radioState.WhichChannelsInState(ref channels, originFlag);
            return requestStates(channels, destination);
        }

        // Request states
        protected virtual bool requestStates(Core.Restriction channels, T destination)
        {
            // Return successfully if all channels are already at the destination state
            if(radioState.AreChannelsInState(channels, destination))
            {
                return true;
            }

            
            // Find the shortest path for each channel
            var allPaths = new List<Path<T>>();
            channels.ForEach(channel =>
            {
                var currentState = radioState.GetState(channel);
                var resultPath = graph.ShortestPath(currentState, destination);
                allPaths.Add(resultPath);
            });

            if (allPaths.Any(path => path == null))
            {
                return false;
            }

            // Sort the paths, perform the first edge in the path with the longest length
            allPaths.Sort();
            if (!allPaths.Last().Any())
            {
                return false;
            }
            // A channel already at the destination may give an empty path. The chosen path is
            // non-empty only while some channel still has to move.
            var firstEdgeInPath = allPaths.Last().First();

            // Determine which channels to apply the action to
            var channelsForAction = new Core.Restriction(channels);
            // Every channel sitting in the edge's origin state moves together, not only the one
            // whose path was chosen.
            radioState.WhichChannelsInState(ref channelsForAction, firstEdgeInPath.Origin);

            // Perform the action and recursively call the method for any remaining states into the destination state
            return firstEdgeInPath.Do(channelsForAction, radioState) && requestStates(channels, destination);
        }
    }

    // Generic interface for a state on a per-port and per-channel basis
    public class RadioState<T> where T : struct, IConvertible
    {
        public const Core.Ports AllPorts = Core.Ports.Rx | Core.Ports.Tx | Core.Ports.ORx;
        public byte NumChannels { get; }
        private Dictionary<Core.Channel, T> channelStates { get; }

        public RadioState(byte numChannels, T defaultState)
        {
            NumChannels = numChannels;
            channelStates = new Dictionary<Core.Channel, T>();
            new Core.Restriction(Core.Ports.Rx | Core.Ports.Tx | Core.Ports.ORx, (byte)((1 << numChannels) - 1))
                .ForEach(channel =>
                {
                    channelStates.Add(channel, defaultState);
                });
        }

        // Set the state of a set of channels
        public void SetStates(Core.Ports portsFlag, byte channelMask, T channelState)
        {
            SetStates(new Core.Restriction(portsFlag, channelMask), channelState);
        }

        // Set the state of a set of channels
        public void SetStates(Core.Restriction channels, T channelState)
        {
            channels.ForEach(channel => { channelStates[channel] = channelState; });
        }

        // Get the state of a channel
        public T GetState(Core.Ports port, byte channelIndex)
        {
            return GetState(new Core.Channel(port, channelIndex));
        }

        // Get the state of a channel
        public T GetState(Core.Channel channel)
        {
            // Throws if the channel lies outside the NumChannels range given at construction.
            return channelStates[channel];
        }

        // Check if a group of channels are in a particular state
        public bool AreChannelsInState(Core.Ports portsFlag, byte channelMask, T channelState)
        {
            return AreChannelsInState(new Core.Restriction(portsFlag, channelMask), channelState);
        }

        // Check if a group of channels are in a particular state
        public bool AreChannelsInState(Core.Restriction channels, T channelState)
        {
            bool allChannelsAreInState = true;
            channels.ForEach(channel =>
            {
                allChannelsAreInState &= GetState(channel).Equals(channelState);
            });
            return allChannelsAreInState;
        }

         // Return the restrictions of the channels which are in the stateFlag
         public void WhichChannelsInState(ref Core.Restriction channels, T stateFlag)
        {
            var tempRestriction = new Core.Restriction();
            channels.ForEach(channel =>
            {
                var channelState = (int)(object)GetState(channel);
                if ((channelState & (int)(object)stateFlag) == channelState)
                {
                    tempRestriction.Add(channel);
                }
            });
            channels = tempRestriction;
        }
    }
}
