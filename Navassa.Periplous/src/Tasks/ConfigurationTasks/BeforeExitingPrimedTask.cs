/*
 * Drives the monitor-mode power-savings pin low each time Do runs. Dirty does nothing, and no flag
 * is checked, so every call applies the level.
 */
using DortaTor.Argo.Core;
using DortaTor.Argo.ViewModels;

namespace Navassa.Periplous.Tasks.ConfigurationTasks
{
    public class BeforeExitingPrimedTask : BaseConfigurationTask
    {
        public BeforeExitingPrimedTask(NavassaPeriplous plugin) : base(plugin) { }

        public override void Do(Restriction restriction)
        {
            DeviceModel.MonitorMode.PowerSavingsPin.ViewModel.Level = GpioPinState.PIN_LOW;
        }

        public override void Dirty(Restriction restriction) { }
    }
}
