using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.Rx;

namespace Navassa.Periplous.Tasks.RunTimeTasks
{
    /// <summary>
    /// Task to configure baseband DC rejection
    /// </summary>
    public class SetBasebandDcRejectionTask : BaseRunTimeTask<BasebandDcRejectionModel>
    {
        /// <summary>
        /// Constructor: Set parameters
        /// </summary>
        /// <param name="plugin">Plugin model</param>
        public SetBasebandDcRejectionTask(NavassaPeriplous plugin) : base(plugin, nameof(BasebandDcRejectionModel.BasebandDcRejection)) { }

        /// <summary>
        /// Do the task
        /// </summary>
        /// <param name="model">Port model</param>
        /// <param name="force">Whether argument should be supplied regardless of whether it has changed</param>
        public override void Do(BasebandDcRejectionModel model, bool force) {
            // This applies while receiving or observing, because DC rejection can target either Rx
            // or ORx ports.
            if (connectionModel.IsReceiving || connectionModel.IsObserving || force)
                platform.Adrv9001Device.bbdc.RejectionEnable_Set(model.Port, model.Channel, model.BasebandDcRejection);
        }
    }
}
