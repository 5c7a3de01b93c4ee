/*
 * Writes an Rx port's LO ID structure to the device on the port's channel each time the LoId model
 * is dirty. The getter reads LoId from the port cast to RxPortModel.
 */
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Rx;

namespace Navassa.Periplous.Tasks.ConfigurationTasks
{

    public class LoIdConfigurationTask : BaseRxConfigurationTask<LoIdModel>
    {
        public LoIdConfigurationTask(NavassaPeriplous plugin) : base(plugin, portModel => (portModel as RxPortModel).LoId) { }

        protected override void innerDo(RxPortModelBase portModel, LoIdModel model)
        {
            platform.Adrv9001Device.rx.Loid_Configure(portModel.Channel_e, model.Struct);
        }
    }
}
