/*
 * Moves the selected Rx and Tx channels from primed back to calibrated. It runs the
 * before-exiting-primed task, polls channel states until every port reads primed or the tries run
 * out, then requests calibrated on each port. It always returns true.
 */
using System;
using x = DortaTor.EvalClient.Adrv9001;
using DortaTor.Argo.Core;
using Navassa.Periplous.Tasks.ConfigurationTasks;

namespace Navassa.Periplous.Tasks.StateTransitions
{
    public class UnprimeTransition : BaseRadioStateTransitionTask
    {
        protected BeforeExitingPrimedTask BeforeExitingPrimed { get; }

        public UnprimeTransition(NavassaPeriplous plugin) : base(plugin) => BeforeExitingPrimed = new BeforeExitingPrimedTask(plugin);

        public override Boolean Do(Restriction channels)
        {
            BeforeExitingPrimed.Do(channels);

            var tries = 0;

            while (true)
            {
                // Starts true each pass, so an empty set of ports ends the wait on the first pass.
                var result = true;

                foreach (var p in DeviceModel.EnabledPortModels(channels.Restrict(Ports.Rx | Ports.Tx)))
                {
                    platform.Adrv9001Device.radio.Channel_State_Get(p.Port_e, p.Channel_e, out x.adrv9001_ChannelState_e state);
                    result &= x.adrv9001_ChannelState_e.ADRV9001_CHANNEL_PRIMED == state;
                }

                // Post-increment allows 26 polls in all (tries 0 through 25) before giving up; the
                // calibrated request below is sent either way.
                if (result || tries++ >= 25) break;
            }

            foreach (var p in DeviceModel.EnabledPortModels(channels.Restrict(Ports.Rx | Ports.Tx)))
            {
                platform.Adrv9001Device.radio.Channel_ToCalibrated(Port(p), ChannelIndex(p));
            }

            return true;
        }
    }
}
