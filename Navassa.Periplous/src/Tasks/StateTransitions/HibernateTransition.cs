using Navassa.Periplous.Models.PortModels;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001.Device;
using DortaTor.EvalClient.Adrv9001.Board;

namespace Navassa.Periplous.Tasks.StateTransitions
{
    /// <summary>
    /// This transition class puts channels to sleep and allows other configurations to take place.
    /// </summary>
    public class HibernateTransition : BaseRadioStateTransitionTask
    {
        public HibernateTransition(NavassaPeriplous plugin) : base(plugin) { }

        /// <summary>
        /// Powers down every enabled port inside the restriction, one at a time. If no port
        /// matches, nothing happens and the result is still true.
        /// </summary>
        public override bool Do(Restriction channels)
        {
            foreach (var port in DeviceModel.EnabledPortModels(channels))
            {
                // This power-down is undone by AwakenTransition's Channel_PowerUp on the same port
                // and channel index.
                platform.Adrv9001Device.radio.Channel_PowerDown(Port(port), ChannelIndex(port));
            }
            return true;
        }
    }
}
