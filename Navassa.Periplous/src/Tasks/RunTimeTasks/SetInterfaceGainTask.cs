using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.Rx;

namespace Navassa.Periplous.Tasks.RunTimeTasks
{
    /// <summary>
    /// Task to configure Interface Gain while receiving. On pin mode, AGC, ADRV9001 changes this reset value by small amounts to compensate for data loss.
    /// </summary>
    public class SetInterfaceGainTask : BaseRunTimeTask<InterfaceGainModel>
    {
        /// <summary>
        /// Constructor: Set parameters
        /// </summary>
        /// <param name="plugin">Plugin model</param>
        public SetInterfaceGainTask(NavassaPeriplous plugin) : base(plugin, nameof(InterfaceGainModel.Gain_dB)) { }

        /// <summary>
        /// Do the task
        /// </summary>
        /// <param name="model">Port model</param>
        /// <param name="force">Whether argument should be supplied regardless of whether it has changed</param>
        public override void Do(InterfaceGainModel model, bool force) {
            // The gain is not written in automatic interface gain control mode, where the device controls it.
            if ((connectionModel.IsReceiving || force) && adrv9001_RxInterfaceGainCtrlMode_e.ADRV9001_RX_INTERFACE_GAIN_CONTROL_AUTOMATIC != model.ControlMode) {
                // There is no need to suppress timeouts on this as GetCurrentState is a fast function on local data.
                adrv9001_ChannelState_e ChannelState = adrv9001_ChannelState_e.ADRV9001_CHANNEL_STANDBY;
                // The device state is checked even when the call is forced, so the gain is never
                // written unless the channel is RF_ENABLED.
                plugin.Platform.Adrv9001Device.radio.Channel_State_Get(common_Port_e.RX, model.Channel, out ChannelState);
                // Attempting to set the Interface gain should only be done when receiving.
                if (adrv9001_ChannelState_e.ADRV9001_CHANNEL_RF_ENABLED == ChannelState)
                    plugin.Platform.Adrv9001Device.rx.InterfaceGain_Set(model.Channel, model.Gain_dB);
            }
        }
    }
}
