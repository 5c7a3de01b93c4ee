/*
 * Models the GPIO pin that enables system power savings and reacts when it is toggled. Driving it
 * low also drives both channels' power-savings pin levels low and moves monitor mode from DETECTED
 * back to NOT_MONITORING. Driving it high starts monitoring only when the monitor mode pin is
 * enabled.
 */
using DortaTor.Argo.ViewModels;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.ViewModels.GPIO;
using Navassa.Periplous.Models.MonitorMode;

namespace Navassa.Periplous.Models.GPIO
{
    public class SystemPowerSavingsPin : ToggleableSingleGpioFeatureModel<SystemPowerSavingsPin>
    {
        public SystemPowerSavingsPin(NavassaPeriplous plugin, NavassaDigitalGpioReservationsModel model,
            string parentPrefix) :
            base(plugin, adrv9001_GpioSignal_e.ADRV9001_GPIO_PS_EN, model, parentPrefix, true,
                new GpioPinToggleDelegate<adrv9001_GpioPin_e>((pin, state) =>
                {
                    // The device model is read through plugin each time the pin toggles; any state
                    // other than low or high does nothing.
                    if (state == GpioPinState.PIN_LOW)
                    {
                        plugin.DeviceModel.Channel1.PowerSavings.PinConfiguration.ViewModel.Level = GpioPinState.PIN_LOW;
                        plugin.DeviceModel.Channel2.PowerSavings.PinConfiguration.ViewModel.Level = GpioPinState.PIN_LOW;

                        if (ArmState.DETECTED == plugin.DeviceModel.MonitorMode.ArmState)
                        {
                            plugin.DeviceModel.MonitorMode.ArmState = ArmState.NOT_MONITORING;
                        }
                    }
                
                    else if (GpioPinState.PIN_HIGH == state && plugin.DeviceModel.MonitorMode.MonitorModePin.Enabled)
                    {
                        plugin.StartMonitoring.Invoke();
                    }
                }))
        {
        }
    }
}
