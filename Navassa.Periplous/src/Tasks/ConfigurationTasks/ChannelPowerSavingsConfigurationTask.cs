/*
 * Configuration task that applies per-channel power-saving settings, including the optional GPIO
 * pin, for channels that are enabled and named by the restriction. Dirty flags on the power-saving
 * model and on its pin model gate the work. Both flags are cleared only after the device call
 * returns.
 */
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models;
using Navassa.Periplous.StateMachine;
using System;
using System.Linq;

namespace Navassa.Periplous.Tasks.ConfigurationTasks
{
    public class ChannelPowerSavingsConfigurationTask : BaseConfigurationTask
    {

        public ChannelPowerSavingsConfigurationTask(NavassaPeriplous plugin) : base(plugin) { }

        public override void Do(Restriction restriction)
        {
            foreach (ChannelModel channelModel in DeviceModel.EnabledChannelModels)
            {
                // Restriction entries are zero-based while ChannelIndex is one-based, so entry
                // index 0 matches channel 1; channels with no matching entry are skipped.
                if (0 == restriction.Where(channel => (channel.Index + 1) == (long)channelModel.ChannelIndex).Count())
                {
                    continue;
                }

                ChannelPowerSavingsModel model = channelModel.PowerSavings;
                Models.GPIO.ToggleableSingleGpioFeatureModelFinal pinModel = model.PinConfiguration;

                if (model.IsDirty || pinModel.IsDirty)
                {
                    // The channel is moved to CALIBRATED before its pin and power-saving settings
                    // are written.
                    plugin.RadioStateManager.RequestStates((byte)channelModel.ChannelIndex, ChannelState.CALIBRATED);

                    // The pin is configured only when one has been assigned; the mode settings are
                    // sent either way.
                    if (model.PinConfiguration.Pin != adrv9001_GpioPin_e.ADRV9001_GPIO_UNASSIGNED)
                    {
                        model.PinConfiguration.Configure(platform);
                    }

                    adrv9001_PowerSavingAndMonitorMode_ChannelPowerSavingCfg_t adrv9001_PowerSavingAndMonitorMode_ChannelPowerSavingCfg = new adrv9001_PowerSavingAndMonitorMode_ChannelPowerSavingCfg_t()
                    {
                        channelDisabledPowerDownMode = model.RadioOffPowerDownMode,
                        gpioPinPowerDownMode = model.PinPowerDownMode
                    };

                    platform.Adrv9001Device.powerSavingAndMonitorMode.ChannelPowerSaving_Configure(NavassaEvaluationSystem.ChannelIndex(channelModel), adrv9001_PowerSavingAndMonitorMode_ChannelPowerSavingCfg);

                    model.IsDirty = false;
                    pinModel.IsDirty = false;
                }
            }
        }

        public override void Dirty(Restriction restriction)
        {
            // Marks every enabled channel regardless of the restriction. The pin model's flag is
            // left alone, because the model's flag by itself is enough to trigger Do.
            foreach (ChannelModel channelModel in DeviceModel.EnabledChannelModels)
            {
                channelModel.PowerSavings.IsDirty = true;
            }
        }
    }
}
