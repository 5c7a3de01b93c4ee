using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.Rx;

namespace Navassa.Periplous.Tasks.RunTimeTasks
{
    /// <summary>
    /// Task to set the gain index while receiving. On pin mode, AGC, ADRV9001 changes this reset value by small amounts to compensate for signal changes.
    /// </summary>
    public class SetGainIndexTask : BaseRunTimeTask<RxGainIndexModel>
    {
        /// <summary>
        /// Constructor: Set parameters
        /// </summary>
        /// <param name="plugin">Plugin model</param>
        public SetGainIndexTask(NavassaPeriplous plugin) : base(plugin, nameof(RxGainIndexModel.RuntimeRxGain)) { }

        /// <summary>
        /// Do the task
        /// </summary>
        /// <param name="model">Port model</param>
        /// <param name="force">Whether argument should be supplied regardless of whether it has changed</param>
        public override void Do(RxGainIndexModel model, bool force) {
            // Setting the gain index in a frequency hopping capture is unnecessary/irrelevant (since the gain index will be determined during the capture).
            // In SPI Mode, LPAGC is enabled as well.
            if ((connectionModel.IsReceiving || connectionModel.IsObserving || force) && CarrierConfigurationMode.FrequencyHopping != DeviceModel.CarrierConfigurationMode) {
                // Rx takes the gain only in SPI gain control mode, while ORx always takes it. Any
                // other port is ignored.
                switch (model.Port) {
                    case common_Port_e.RX:
                        if (adrv9001_RxGainControlMode_e.ADRV9001_RX_GAIN_CONTROL_MODE_SPI == model.GainControlMode)
                            platform.Adrv9001Device.rx.Gain_Set(model.Channel, model.RuntimeRxGain);
                        break;
                    case common_Port_e.ORX:
                        platform.Adrv9001Device.orx.Gain_Set(model.Channel, model.RuntimeRxGain);
                        break;
                }                
            }
        }
    }
}
