/*
 * Powers up the channels of every enabled port model within the given restriction through the
 * device radio, reversing what HibernateTransition does when it powers them down.
 */
using Navassa.Periplous.Models.PortModels;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001.Device;
using DortaTor.EvalClient.Adrv9001.Board;

namespace Navassa.Periplous.Tasks.StateTransitions
{
    /// <summary>
    /// This transition awakens the device from a sleep state.
    /// </summary>
    public class AwakenTransition : BaseRadioStateTransitionTask
    {
        public AwakenTransition(NavassaPeriplous plugin) : base(plugin) { }

        public override bool Do(Restriction channels)
        {
            // Only enabled ports inside the restriction are touched; if none match, nothing is
            // powered up and Do still returns true.
            foreach(var port in DeviceModel.EnabledPortModels(channels))
            {
                platform.Adrv9001Device.radio.Channel_PowerUp(Port(port), ChannelIndex(port));
            }
            return true;
        }
    }
}
