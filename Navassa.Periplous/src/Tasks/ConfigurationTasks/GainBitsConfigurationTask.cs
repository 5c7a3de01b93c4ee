/*
 * Sends an Rx port's gain-bit selection to the device's SSI interface, but only for ports whose
 * signal type is IQ22. For any other signal type nothing is written, yet the base class still
 * clears the model's dirty flag, so the settings wait for the next Dirty call.
 */
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Rx;
using Navassa.Periplous.ViewModels.DeviceConfigTab;

namespace Navassa.Periplous.Tasks.ConfigurationTasks
{
    public class GainBitsConfigurationTask : BaseRxConfigurationTask<GainBitsModel>
    {
        public GainBitsConfigurationTask(NavassaPeriplous plugin) : base(plugin, portModel => (portModel as RxPortModel).GainBits) { }
        protected override void innerDo(RxPortModelBase portModel, GainBitsModel model)
        {
            if (portModel.SignalType == RxChannelSignalTypes.IQ22)
            {
                platform.Adrv9001Device.ssi.Rx_GainSelect_Configure(portModel.Channel_e, model.Struct);
            }
        }
    }
}
