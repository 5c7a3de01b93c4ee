/*
 * Graph edge that runs its transition task before the base edge handling.
 */
using DortaTor.Argo.Core;
using DortaTor.Argo.StateMachine;

namespace Navassa.Periplous.StateMachine
{
    public class NavassaEdge : Edge<ChannelState>
    {
        protected Tasks.StateTransitions.BaseRadioStateTransitionTask task { get; }

        public NavassaEdge(Tasks.StateTransitions.BaseRadioStateTransitionTask _task, string name, ChannelState origin, ChannelState destination, uint weight = 1)
            : base(name, origin, destination, weight)
        {
            task = _task;
        }

        /// <summary>
        /// The &amp;&amp; short-circuits: base.Do runs only after task.Do succeeds, and a failed
        /// task returns false without calling it.
        /// </summary>
        public override bool Do(Restriction channels, RadioState<ChannelState> radioState)
            => task.Do(channels) && base.Do(channels, radioState);
    }
}
