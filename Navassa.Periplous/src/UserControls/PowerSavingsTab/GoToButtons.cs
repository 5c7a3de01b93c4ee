/*
 * Two buttons that differ only in the channel state they target, CALIBRATED or PRIMED. Each sets
 * its state in its constructor through the overridden TargetState.
 */
using Navassa.Periplous.StateMachine;

namespace Navassa.Periplous.UserControls.PowerSavingsTab
{
    class GoToCalibratedButton : StateRestrictedButton
    {
        /// <summary>
        /// A getter-only auto-property, so it can be assigned only in the constructor.
        /// </summary>
        protected override ChannelState TargetState { get; }
        public GoToCalibratedButton()
        {
            TargetState = ChannelState.CALIBRATED;
        }
    }

    class GoToPrimedButton : StateRestrictedButton
    {
        protected override ChannelState TargetState { get; }
        public GoToPrimedButton()
        {
            TargetState = ChannelState.PRIMED;
        }
    }
}
