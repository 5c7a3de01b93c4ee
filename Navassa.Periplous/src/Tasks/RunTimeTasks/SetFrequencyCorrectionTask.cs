using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Rx;

namespace Navassa.Periplous.Tasks.RunTimeTasks
{
    /// <summary>
    /// Task to configure RF Rx or Tx frequency correction
    /// </summary>
    public class SetFrequencyCorrectionTask : BaseRunTimeTask<FrequencyCorrectionModel>
    {
        /// <summary>
        /// Constructor: Set parameters
        /// </summary>
        /// <param name="plugin">Plugin model</param>
        public SetFrequencyCorrectionTask(NavassaPeriplous plugin) : base(plugin, nameof(FrequencyCorrectionModel.Freq_Hz), nameof(FrequencyCorrectionModel.IsImmediate)) { }

        /// <summary>
        /// Do the task
        /// </summary>
        /// <param name="model">Port model</param>
        /// <param name="force">Whether argument should be supplied regardless of whether it has changed</param>
        public override void Do(FrequencyCorrectionModel model, bool force) {
            // A disabled correction is never sent, even when forced. Ports other than RX and TX
            // are ignored.
            if (model.Enable) {
                switch (model.Port) {
                    case common_Port_e.RX:
                        if (connectionModel.IsReceiving || force)
                            platform.Adrv9001Device.rx.FrequencyCorrection_Set(model.Channel, model.Freq_Hz, model.IsImmediate);
                        break;
                    case common_Port_e.TX:
                        if (connectionModel.IsTransmitting || force)
                            platform.Adrv9001Device.tx.FrequencyCorrection_Set(model.Channel, model.Freq_Hz, model.IsImmediate);
                        break;
                }                 
            }
        }
    }
}
