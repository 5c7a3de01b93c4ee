/*
 * Applies an Rx port's interface gain settings to the device on the model's own channel. When the
 * model's seed pin has an assigned GPIO, that pin is configured after the gain call. An unassigned
 * seed pin is skipped, and the interface gain is still written.
 */
using DortaTor.Argo.Core;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Zc706Sd20.Platform;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Rx;
using Navassa.Periplous.StateMachine;

namespace Navassa.Periplous.Tasks.ConfigurationTasks
{
    public class InterfaceGainConfigurationTask : BaseRxConfigurationTask<InterfaceGainModel>
    {
        public InterfaceGainConfigurationTask(NavassaPeriplous plugin) : base(plugin, portModel => portModel.InterfaceGain) { }

        protected override void innerDo(RxPortModelBase portModel, InterfaceGainModel model)
        {
            platform.Adrv9001Device.rx.InterfaceGain_Configure(model.Channel, model.Struct);

            if (model.SeedPin.IsAssigned())
            {
                model.SeedPin.Configure(platform);
            }
        }
    }
}
