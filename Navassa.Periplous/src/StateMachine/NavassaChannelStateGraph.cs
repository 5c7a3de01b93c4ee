/*
 * Builds the channel state graph from eleven edges. Each edge wraps a transition task created with
 * the same plugin, so taking an edge runs that task. Forward edges lead from HARDWARE_RESET to
 * STANDBY and then to CALIBRATED; CALIBRATED pairs with PRIMED and with CHANNEL_HIBERNATE, PRIMED
 * pairs with RF_ENABLED, and Reset edges lead back to HARDWARE_RESET.
 */
using DortaTor.Argo.StateMachine;

namespace Navassa.Periplous.StateMachine
{
    public class NavassaChannelStateGraph : Graph<ChannelState>
    {
        public NavassaChannelStateGraph(NavassaPeriplous plugin)
        {
            // Initialize and Calibrate are the only edges given weight 10; every other edge here
            // uses 1.
            _edges.Add(new NavassaEdge(new Tasks.StateTransitions.InitializeTransition(plugin),                             "Initialize",  ChannelState.HARDWARE_RESET, ChannelState.STANDBY, 10u));
            _edges.Add(new NavassaEdge(new Tasks.StateTransitions.CalibrateTransition(plugin),                              "Calibrate",   ChannelState.STANDBY,       ChannelState.CALIBRATED, 10u));
            // Prime, Hibernate and RadioOn each have a matching reverse edge, so PRIMED,
            // CHANNEL_HIBERNATE and RF_ENABLED can each be left the way they were entered.
            _edges.Add(new NavassaEdge(new Tasks.StateTransitions.PrimeTransition(plugin),                                  "Prime",       ChannelState.CALIBRATED,    ChannelState.PRIMED,     1u));
            _edges.Add(new NavassaEdge(new Tasks.StateTransitions.UnprimeTransition(plugin),                                "Unprime",     ChannelState.PRIMED,        ChannelState.CALIBRATED, 1u));
            _edges.Add(new NavassaEdge(new Tasks.StateTransitions.HibernateTransition(plugin),                              "Hibernate",   ChannelState.CALIBRATED,    ChannelState.CHANNEL_HIBERNATE, 1u));
            _edges.Add(new NavassaEdge(new Tasks.StateTransitions.AwakenTransition(plugin),                                 "Awaken",      ChannelState.CHANNEL_HIBERNATE, ChannelState.CALIBRATED, 1u));
            _edges.Add(new NavassaEdge(new Tasks.StateTransitions.TRxStartTransition(plugin),                               "RadioOn",     ChannelState.PRIMED,        ChannelState.RF_ENABLED, 1u));
            _edges.Add(new NavassaEdge(new Tasks.StateTransitions.TRxStopTransition(plugin),                                "RadioOff",    ChannelState.RF_ENABLED,    ChannelState.PRIMED,     1u));

            // One ResetTransition instance serves all three Reset edges. Only STANDBY, CALIBRATED
            // and PRIMED have a direct Reset edge, so RF_ENABLED and CHANNEL_HIBERNATE reach
            // HARDWARE_RESET only by first taking other edges.
            var reset = new Tasks.StateTransitions.ResetTransition(plugin);
            _edges.Add(new NavassaEdge(reset,                                                                               "Reset",       ChannelState.STANDBY,       ChannelState.HARDWARE_RESET, 1u));
            _edges.Add(new NavassaEdge(reset,                                                                               "Reset",       ChannelState.CALIBRATED,    ChannelState.HARDWARE_RESET, 1u));
            _edges.Add(new NavassaEdge(reset,                                                                               "Reset",       ChannelState.PRIMED,        ChannelState.HARDWARE_RESET, 1u));
        }
    }
}
