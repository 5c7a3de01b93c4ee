/*
 * Describes a named, weighted transition between two states of type T and applies it to a group of
 * channels in a RadioState, moving them from Origin to Destination.
 */
using DortaTor.Argo.Core;
using System;

namespace DortaTor.Argo.StateMachine
{
    public class Edge<T> where T : struct, IConvertible
    {
        public virtual bool Do(Restriction channels, RadioState<T> radioState)
        {
            // All given channels must already be in Origin; otherwise SetStates is never called
            // and an exception is thrown, so a returned true always means the move was applied.
            if (radioState.AreChannelsInState(channels, Origin))
            {
                radioState.SetStates(channels, Destination);
            }
            else
            {
                throw new Exception($"Attempted to execute {this} but not all of {channels} were in origin state {Origin}.");
            }

            return true;
        }
        
        public Edge(string name, T origin, T destination, uint weight = 1)
        {
            Name = name;
            Origin = origin;
            Destination = destination;
            // Weight defaults to 1 and is what Graph sums when it ranks routes.
            Weight = weight;
        }

        public string Name { get; }

        public T Origin { get; }

        public T Destination { get; }

        public uint Weight { get; }

        public override string ToString()
        {
            return Name;
        }
    }
}
