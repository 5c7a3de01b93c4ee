using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Rx;

namespace Navassa.Periplous.Tasks.RunTimeTasks
{
    /// <summary>
    /// Task to set the active port switch channel mask
    /// </summary>
    public class ActivePortSwitchTask : BaseRunTimeTask<RxPortModel>
    {
        /// <summary>
        /// Constructor: Set parameters
        /// </summary>
        /// <param name="plugin">Plugin model</param>
        public ActivePortSwitchTask(NavassaPeriplous plugin) : base(plugin, nameof(RxPortModel.ActivePort)) { }

        /// <summary>
        /// Do the task
        /// </summary>
        /// <param name="model">Port model</param>
        /// <param name="force">Whether argument should be supplied regardless of whether it has changed</param>
        public override void Do(RxPortModel model, bool force) {
            // This applies only while receiving or when forced, and only when port switching uses
            // the Active behavior; in any other mode the change is ignored.
            if ((connectionModel.IsReceiving || force) && PortSwitchBehavior.Active == DeviceModel.PortSwitching.Behavior)
                platform.Adrv9001Device.rx.ActivePortSwitch_Set(model.Channel_e, model.ActivePort);
        }
    }
}
