/*
 * Configures pin-driven gain index control for Rx ports whose gain control mode is PIN. The
 * increment and decrement pins, their step sizes and the gain index limits all come from the pin
 * configuration model and reach the device in a single PinMode_Configure call.
 */
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Rx;

namespace Navassa.Periplous.Tasks.ConfigurationTasks
{
    public class GainIndexPinConfigurationTask : BaseRxConfigurationTask<GainControlPinConfigurationModel>
    {
        public GainIndexPinConfigurationTask(NavassaPeriplous plugin) : base(plugin, rxPort => rxPort.GainIndex.IncDecPinConfiguration) { }
        protected override void innerDo(RxPortModelBase portModel, GainControlPinConfigurationModel model)
        {
            // In any other mode nothing is sent, yet the base class still clears the dirty flag.
            // These settings are therefore not resent until the model is marked dirty again.
            if ((adrv9001_RxGainControlMode_e.ADRV9001_RX_GAIN_CONTROL_MODE_PIN == portModel.GainIndex.GainControlMode))
            {
                var cfg = new adrv9001_RxGainControlPinCfg_t
                {
                    decrementPin = model.DecrementPin,
                    incrementPin = model.IncrementPin,
                    decrementStepSize = model.DecrementStepSize,
                    incrementStepSize = model.IncrementStepSize,
                    maxGainIndex = model.MinMaxGainIndex.MaxAgcGainIndex,
                    minGainIndex = model.MinMaxGainIndex.MinAgcGainIndex
                };
                platform.Adrv9001Device.gainControl.PinMode_Configure(portModel.GainIndex.Channel, cfg);
            }
        }
    }
}
