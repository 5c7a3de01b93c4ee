using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.Tx;

namespace Navassa.Periplous.Tasks.RunTimeTasks
{
    /// <summary>
    /// Task to configure Tx attenuation
    /// </summary>
    public class SetTxAttenuationTask : BaseRunTimeTask<TxAttenuationModel>
    {
        /// <summary>
        /// Constructor: Set parameters
        /// </summary>
        /// <param name="plugin">Plugin model</param>
        public SetTxAttenuationTask(NavassaPeriplous plugin) : base(plugin, nameof(TxAttenuationModel.RuntimeTxAtten_dB)) { }

        /// <summary>
        /// Do the task
        /// </summary>
        /// <param name="model">Port model</param>
        /// <param name="force">Whether argument should be supplied regardless of whether it has changed</param>
        public override void Do(TxAttenuationModel model, bool force) {
            // The dB value is scaled to milli-dB for the device, so 10.5 dB becomes 10500. It is
            // sent only in SPI control mode, since other modes are not driven from this call.
            if ((connectionModel.IsTransmitting || force) && adrv9001_TxAttenuationControlMode_e.ADRV9001_TX_ATTENUATION_CONTROL_MODE_SPI == model.AttenuationControlMode)
                platform.Adrv9001Device.tx.Attenuation_Set(model.Channel, (ushort) (model.RuntimeTxAtten_dB * 1000));
        }
    }
}
