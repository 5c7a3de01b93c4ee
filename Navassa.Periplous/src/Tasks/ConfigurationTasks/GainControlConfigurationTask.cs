/*
 * Configures automatic gain control for each dirty Rx port. AgcModelHelper first builds the device
 * configuration from the AGC model, and that configuration is applied to the port's gain-index
 * channel. Afterwards, if a freeze pin is assigned, the pin is forced low. An unassigned freeze
 * pin is left untouched.
 */
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Rx;

namespace Navassa.Periplous.Tasks.ConfigurationTasks
{
    public class GainControlConfigurationTask : BaseRxConfigurationTask<AgcModel>
    {
        public GainControlConfigurationTask(NavassaPeriplous plugin) : base(plugin, portModel => portModel.GainIndex.Agc) { }

        protected override void innerDo(RxPortModelBase portModel, AgcModel model)
        {
            var cfg = AgcModelHelper.BuildAgcCfg(model);
            platform.Adrv9001Device.gainControl.Configure(portModel.GainIndex.Channel, cfg);

            if (model.FreezePin.IsAssigned())
            {
                model.FreezePin.ViewModel.ForceTo(DortaTor.Argo.ViewModels.GpioPinState.PIN_LOW);
            }
        }
    }
}
