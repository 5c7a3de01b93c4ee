/*
 * Configures pin-controlled Tx attenuation for Tx ports whose attenuation control mode is PIN. It
 * sends the increment and decrement pins and one step size in a single call. In other modes
 * nothing is sent, and the dirty flag is cleared anyway.
 */
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Tx;
using System;

namespace Navassa.Periplous.Tasks.ConfigurationTasks
{
    public class TxAttenuationPinConfigurationTask : BaseTxConfigurationTask<AttenuationControlPinConfigurationModel>
    {
        public TxAttenuationPinConfigurationTask(NavassaPeriplous plugin) : base(plugin, portModel => portModel.TxAttenuation.PinConfiguration) { }

        protected override void innerDo(TxPortModel portModel, AttenuationControlPinConfigurationModel model)
        {
            if (adrv9001_TxAttenuationControlMode_e.ADRV9001_TX_ATTENUATION_CONTROL_MODE_PIN == portModel.TxAttenuation.AttenuationControlMode)
            {
                var cfg = new adrv9001_TxAttenuationPinControlCfg_t
                {
                    decrementPin = model.DecrementPin,
                    incrementPin = model.IncrementPin,
                    stepSize_mdB = (ushort)Math.Round(model.IncrementStepSize_dB * 1000)
                };
                platform.Adrv9001Device.tx.Attenuation_PinControl_Configure(portModel.TxAttenuation.Channel, cfg);
            }
        }
    }
}
