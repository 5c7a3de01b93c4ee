/*
 * When a Tx port's front-end model is enabled, connects a per-channel GPIO signal to a fixed
 * analog pin with normal polarity under radio control. Channel 1 uses TX1_BB_RX_VGA1_CHSEL_EN on
 * analog pin 00, and channel 2 uses TX2_BB_RX_VGA1_CHSEL_EN on analog pin 08. A disabled model
 * sends nothing.
 */
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Tx;

namespace Navassa.Periplous.Tasks.ConfigurationTasks
{
    public class TxFrontEndConfigurationTask : BaseTxConfigurationTask<TxFrontEndModel>
    {
        public TxFrontEndConfigurationTask(NavassaPeriplous plugin) : base(plugin, portModel => portModel.FrontEnd) { }

        protected override void innerDo(TxPortModel portModel, TxFrontEndModel model)
        {
            if (model.Enabled)
            {
                // These starting values stay in place for a channel other than 1 or 2. In that
                // case Configure is called with NUM_SIGNALS and an unassigned pin.
                var gpioPin = adrv9001_GpioPin_e.ADRV9001_GPIO_UNASSIGNED;
                var gpioSignal = adrv9001_GpioSignal_e.NUM_SIGNALS;

                switch (model.Channel)
                {
                    case common_ChannelNumber_e.CHANNEL_1:
                        gpioPin = adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_00;
                        gpioSignal = adrv9001_GpioSignal_e.TX1_BB_RX_VGA1_CHSEL_EN;
                        break;
                    case common_ChannelNumber_e.CHANNEL_2:
                        gpioPin = adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_08;
                        gpioSignal = adrv9001_GpioSignal_e.TX2_BB_RX_VGA1_CHSEL_EN;
                        break;
                }
                var gpioSettings = new adrv9001_GpioCfg_t
                {
                    master = adrv9001_GpioMaster_e.RADIO,
                    pin = gpioPin,
                    polarity = adrv9001_GpioPolarity_e.ADRV9001_GPIO_POLARITY_NORMAL
                };
                // The signal and pin are chosen only by channel, so the model supplies just the
                // enable switch and the channel.
                platform.Adrv9001Device.gpio.Configure(gpioSignal, gpioSettings);
            }
        }
    }
}
