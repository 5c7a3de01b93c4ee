/*
 * Sets up the monitor-out signal as an optional toggleable digital GPIO, replacing the default
 * unknown master in Struct with the monitor master so every later Configure sends it.
 */
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.ViewModels.GPIO;

namespace Navassa.Periplous.Models.GPIO
{
    public class MonitorModeWakeupPin : ToggleableSingleGpioFeatureModel<MonitorModeWakeupPin>
    {
        public MonitorModeWakeupPin(NavassaPeriplous plugin, NavassaDigitalGpioReservationsModel model, string parentPrefix)
            : base(plugin, adrv9001_GpioSignal_e.ADRV9001_GPIO_SIGNAL_MONITOR_OUT, model, parentPrefix, false)
        {
            Struct.master = adrv9001_GpioMaster_e.ADRV9001_GPIO_MASTER_MONITOR;
        }
    }
}
