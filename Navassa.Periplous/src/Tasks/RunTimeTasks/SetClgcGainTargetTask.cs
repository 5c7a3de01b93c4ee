using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.DPD;

namespace Navassa.Periplous.Tasks.RunTimeTasks
{
    /// <summary>
    /// Task to set the closed loop gain control gain target
    /// </summary>
    public class SetClgcGainTargetTask : BaseRunTimeTask<DpdConfigurationModel>
    {
        /// <summary>
        /// Constructor: Set parameters
        /// </summary>
        /// <param name="plugin">Plugin model</param>
        public SetClgcGainTargetTask(NavassaPeriplous plugin) : base(plugin, nameof(DpdConfigurationModel.ClgcGainTarget)) { }

        /// <summary>
        /// Do the task
        /// </summary>
        /// <param name="model">Port model</param>
        /// <param name="force">Whether argument should be supplied regardless of whether it has changed</param>
        public override void Do(DpdConfigurationModel model, bool force) {
            // The DPD configuration is sent only while transmitting, unless the call is forced.
            if (connectionModel.IsTransmitting || force)
                platform.Adrv9001Device.dpd.Configure(model.Channel, model.Struct);
        }
    }
}
