/*
 * Sends a port channel's enablement delays to the radio. The base task selects each PortModel's
 * EnablementDelays. innerDo converts the four nanosecond values to device clock cycles and
 * configures that port and channel in one call.
 */
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;

namespace Navassa.Periplous.Tasks.ConfigurationTasks
{
public class PowerupConfigurationTask : BasePortConfigurationTask<ChannelEnableDelayModel>
{
    public PowerupConfigurationTask(NavassaPeriplous plugin) : base(plugin, (portModel) => portModel.EnablementDelays) { }

    protected override void innerDo(PortModel portModel, ChannelEnableDelayModel model)
    {
        // The struct takes clock cycles, so each nanosecond value goes through the same
        // DeviceModel conversion.
        adrv9001_ChannelEnablementDelays_t unified = new adrv9001_ChannelEnablementDelays_t
        {
            fallToOffDelay = DeviceModel.NanosecondsToClockCycles(model.FallToOffDelay_ns),
            holdDelay = DeviceModel.NanosecondsToClockCycles(model.HoldDelay_ns),
            riseToAnalogOnDelay = DeviceModel.NanosecondsToClockCycles(model.RiseToAnalogOnDelay_ns),
            riseToOnDelay = DeviceModel.NanosecondsToClockCycles(model.RiseToOnDelay_ns),
        };

        platform.Adrv9001Device.radio.ChannelEnablementDelays_Configure(model.Port, model.Channel, unified);
    }
}
}
