/*
 * Fires the main SPI trigger callback when the SPI main model is enabled and its trigger source is
 * ARM. Dirty sets the model's flag, but Do neither reads nor clears it, so Do acts on every call.
 * A null callback is skipped.
 */
using DortaTor.Argo.Core;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.MonitorMode;

namespace Navassa.Periplous.Tasks.ConfigurationTasks
{
    public class SpiMainConfigurationTask : BaseConfigurationTask
    {
        public SpiMainConfigurationTask(NavassaPeriplous plugin) : base(plugin) { }

        public override void Dirty(Restriction restriction) => DeviceModel.SpiMain.IsDirty = true;

        public override void Do(Restriction restriction)
        {
            if (DeviceModel.SpiMain.Enabled && adrv9001_spiMasterTriggerSource_e.ADRV9001_SPI_MASTER_TRIGGER_SOURCE_ARM == DeviceModel.SpiMain.TriggerSource)
            {
                DeviceModel.SpiMain.SpiTrigger?.Invoke();
            }
        }
    }
}
