/*
 * Per-port configuration task that pushes channel enable and disable delays to the device; the
 * base class supplies each port's EnablementDelays model to innerDo.
 */
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;

namespace Navassa.Periplous.Tasks.ConfigurationTasks
{
    public class ChannelEnablementDelaysConfigurationTask : BasePortConfigurationTask<ChannelEnableDelayModel>
    {
        public ChannelEnablementDelaysConfigurationTask(NavassaPeriplous plugin) : base(plugin, portModel => portModel.EnablementDelays)
        {
        }

        protected override void innerDo(PortModel portModel, ChannelEnableDelayModel model)
        {
            // Feature not supported on ORx ports, and setting them causes API issues.
            if (model.Port == (model.Port & common_Port_e.TX))
            {
                // The check above holds only when Port has no bits outside the TX mask. Each of
                // the four delays is given in nanoseconds and is converted to clock cycles by the
                // device model before the single configure call.
                var adrv9001_ChannelEnablementDelays_t = new adrv9001_ChannelEnablementDelays_t()
                {
                    fallToOffDelay = DeviceModel.NanosecondsToClockCycles(model.FallToOffDelay_ns),
                    holdDelay = DeviceModel.NanosecondsToClockCycles(model.HoldDelay_ns),
                    riseToAnalogOnDelay = DeviceModel.NanosecondsToClockCycles(model.RiseToAnalogOnDelay_ns),
                    riseToOnDelay = DeviceModel.NanosecondsToClockCycles(model.RiseToOnDelay_ns)
                };

                platform.Adrv9001Device.radio.ChannelEnablementDelays_Configure(model.Port, model.Channel, adrv9001_ChannelEnablementDelays_t);
            }

        }

    }

}
