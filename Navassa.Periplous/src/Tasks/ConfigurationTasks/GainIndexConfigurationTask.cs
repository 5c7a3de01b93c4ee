/*
 * Rx-port task that sets each port's gain control mode and then syncs gain. In SPI mode the
 * model's runtime gain is written to the device; in pin mode the device's current gain is read
 * back into the model.
 */
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.Rx;
using Navassa.Periplous.Models.PortModels;

namespace Navassa.Periplous.Tasks.ConfigurationTasks
{
    public class GainIndexConfigurationTask : BaseRxConfigurationTask<RxGainIndexModel>
    {
        public GainIndexConfigurationTask(NavassaPeriplous plugin) : base(plugin, portModel => portModel.GainIndex) { }

        protected override void innerDo(RxPortModelBase portModel, RxGainIndexModel model)
        {
            // The mode is set first for every port; modes other than SPI and pin stop after this
            // call.
            platform.Adrv9001Device.gainControl.Mode_Set(model.Channel, model.GainControlMode);

            switch (model.GainControlMode)
            {
                // SPI gain control, software manages it.
                case adrv9001_RxGainControlMode_e.ADRV9001_RX_GAIN_CONTROL_MODE_SPI:
                    platform.Adrv9001Device.rx.Gain_Set(model.Channel, model.RuntimeRxGain);
                    break;
                // Pin gain control, hardware manages it. However, syncing back the current gain makes sense.
                case adrv9001_RxGainControlMode_e.ADRV9001_RX_GAIN_CONTROL_MODE_PIN:
                    byte gain = model.RuntimeRxGain;
                    platform.Adrv9001Device.rx.Gain_Get(model.Channel, out gain);
                    model.RuntimeRxGain = gain;
                    break;
            }
        }
    }
}
