/*
 * Sets the attenuation control mode and the runtime attenuation for each dirty Tx port. When the
 * port's DpdInit.ClgcEnable is set, nothing is written, although the base class still clears the
 * flag.
 */
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Tx;

namespace Navassa.Periplous.Tasks.ConfigurationTasks
{
    public class TxAttenuationConfigurationTask : BaseTxConfigurationTask<TxAttenuationModel>
    {
        public TxAttenuationConfigurationTask(NavassaPeriplous plugin) : base(plugin, portModel => portModel.TxAttenuation) { }

        protected override void innerDo(TxPortModel portModel, TxAttenuationModel model)
        {
            if (!portModel.DpdInit.ClgcEnable)
            {
                platform.Adrv9001Device.tx.AttenuationMode_Set(model.Channel, model.AttenuationControlMode);
                // The dB value is scaled to milli-dB and truncated by the ushort cast, so 10.5 dB
                // is sent as 10500 and 10.0004 dB as 10000.
                platform.Adrv9001Device.tx.Attenuation_Set(model.Channel, (ushort)(model.RuntimeTxAtten_dB * 1000));
            }
        }
    }
}
