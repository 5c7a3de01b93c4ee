/*
 * Configures the enable-pin model of each port it is given, but only while that port reports
 * PortEnabled. The getter reads EnablePin from the port cast to ORxPortModel.
 */
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.Models.PortModels;

namespace Navassa.Periplous.Tasks.ConfigurationTasks
{

    public class ORxEnablePinConfigurationTask : BaseORxConfigurationTask<ToggleableSingleGpioFeatureModelFinal>
    {
        public ORxEnablePinConfigurationTask(NavassaPeriplous plugin) : base(plugin, portModel => (portModel as ORxPortModel).EnablePin) { }

        protected override void innerDo(RxPortModelBase portModel, ToggleableSingleGpioFeatureModelFinal model)
        {
            if (portModel.PortEnabled)
            {
                model.Configure(platform);
            }
        }
    }
}
