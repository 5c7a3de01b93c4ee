/*
 * Tx-port task that sends DPD configuration, frequency-hopping regions and custom coefficients to
 * the device, but only for ports whose DPD initialization enables DPD or CLGC.
 */
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.DPD;
using Navassa.Periplous.Models.PortModels;
using System.Linq;

namespace Navassa.Periplous.Tasks.ConfigurationTasks
{
    public class DpdConfigurationTask : BaseTxConfigurationTask<DpdConfigurationModel>
    {
        public DpdConfigurationTask(NavassaPeriplous plugin) : base(plugin, portModel => portModel.DpdConfig) { }

        protected override void innerDo(TxPortModel portModel, DpdConfigurationModel model)
        {
            // We are not capable of configuring the Initialization. Thus,
            // it has already been configured if we're to use it, in the InitializationModel.
            if (portModel.DpdInit.Enable || portModel.DpdInit.ClgcEnable)
            {
                platform.Adrv9001Device.dpd.Configure(model.Channel, model.Struct);

                if (DeviceModel.FrequencyHoppingEnabled)
                {
                    // Only enabled regions are sent, together with their count; if none is
                    // enabled, the call still runs with an empty array.
                    var regions = model.Regions.Where((DpdRegionModel region) => region.Enable).Select((DpdRegionModel region) => region.Struct).ToArray();

                    platform.Adrv9001Device.dpd.fh_regions_Configure(model.Channel, regions, (uint)regions.Length);
                }

                // Coefficients are written only when they differ from unity and a selection
                // exists.
                if (!model.Coefficients.IsUnity && null != model.Coefficients.Selection)
                {
                    platform.Adrv9001Device.dpd.coefficients_Set(model.Channel, model.Coefficients.Selection);
                }
            }
        }
    }
}
