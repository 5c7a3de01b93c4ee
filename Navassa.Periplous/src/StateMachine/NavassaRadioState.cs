/*
 * Radio state that hands the base RadioState 2 and HARDWARE_RESET.
 */
using DortaTor.Argo.StateMachine;

namespace Navassa.Periplous.StateMachine
{
    public class NavassaRadioState : RadioState<ChannelState>
    {
        public NavassaRadioState() : base(2, ChannelState.HARDWARE_RESET) { }
    }
}
