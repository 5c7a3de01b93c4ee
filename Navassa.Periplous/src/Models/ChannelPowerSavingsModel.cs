/*
 * Holds a channel's two power-down modes and owns the GPIO pin feature used for pin-controlled
 * power saving. The mode setters raise change notifications through PropertyChanged, using the
 * name constants below, and the pin mode also switches the pin feature on or off. The constructor
 * builds its settings prefix from the parent's, passes that same prefix to the pin feature and
 * registers the feature as a child.
 */
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.ViewModels.GPIO;
using System;

namespace Navassa.Periplous.Models
{
    public class ChannelPowerSavingsModel : AbstractChannelSpecificModel<ChannelPowerSavingsModel>
    {
        public const string PIN_POWER_DOWN_MODE = "PinPowerDownMode";

        public const string RADIO_OFF_POWER_DOWN_MODE = "RadioOffPowerDownMode";

        public adrv9001_PowerSavingAndMonitorMode_ChannelPowerDownMode_e PinPowerDownMode
        {
            get => _pinPowerDownMode;
            set
            {
                // Runs before the change check, so every assignment re-syncs the pin feature: any
                // mode other than DISABLED enables it, and DISABLED turns it off.
                PinConfiguration.Enabled = (value != adrv9001_PowerSavingAndMonitorMode_ChannelPowerDownMode_e.ADRV9001_POWERSAVINGANDMONITORMODE_CHANNEL_MODE_DISABLED);

                if (_pinPowerDownMode != value)
                {
                    _pinPowerDownMode = value;

                    PropertyChanged(PIN_POWER_DOWN_MODE);
                }
            }

        }
        private adrv9001_PowerSavingAndMonitorMode_ChannelPowerDownMode_e _pinPowerDownMode { get; set; }

        public adrv9001_PowerSavingAndMonitorMode_ChannelPowerDownMode_e RadioOffPowerDownMode
        {
            get => _radioOffPowerDownMode;
            set
            {
                if (_radioOffPowerDownMode != value)
                {
                    _radioOffPowerDownMode = value;

                    PropertyChanged(RADIO_OFF_POWER_DOWN_MODE);
                }
            }
        }
        private adrv9001_PowerSavingAndMonitorMode_ChannelPowerDownMode_e _radioOffPowerDownMode { get; set; }

        public ToggleableSingleGpioFeatureModelFinal PinConfiguration { get; }

        protected override string SettingsPrefix { get; }

        public ChannelPowerSavingsModel(NavassaPeriplous plugin, NavassaDigitalGpioReservationsModel model, string parentPrefix, common_ChannelNumber_e channel) : base(channel)
        {
            SettingsPrefix = parentPrefix + ".PowerSavings";

            // Any parent prefix containing the character '1' selects the channel 1 power-saving
            // signal; every other prefix selects channel 2.
            adrv9001_GpioSignal_e signal = parentPrefix.Contains("1") ? adrv9001_GpioSignal_e.ADRV9001_GPIO_SIGNAL_POWER_SAVING_CHANNEL1 : adrv9001_GpioSignal_e.ADRV9001_GPIO_SIGNAL_POWER_SAVING_CHANNEL2;

            this.PinConfiguration = new ToggleableSingleGpioFeatureModelFinal(plugin, signal, model, SettingsPrefix, true);

            AddChild(this.PinConfiguration);
        }
    }
}
