using DortaTor.Argo.Core;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.StateMachine;
using System.Linq;

namespace Navassa.Periplous.Tasks.RunTimeTasks
{
    /// <summary>
    /// Task to set the center carrier frequency separate from LO
    /// </summary>
    public class SetCarrierFrequencyTask : BaseRunTimeTask<RxPortModelBase>
    {
        /// <summary>
        /// Constructor: Set parameters
        /// </summary>
        /// <param name="plugin">Plugin model</param>
        public SetCarrierFrequencyTask(NavassaPeriplous plugin) : base(plugin, nameof(RxPortModelBase.CarrierFrequency_Hz)) { }

        /// <summary>
        /// Do the task
        /// The radio channel state should transiently be in CALIBRATED before applying changes to the carrier frequency.
        /// </summary>
        /// <param name="model">Port model</param>
        /// <param name="force">Whether argument should be supplied regardless of whether it has changed</param>
        public override void Do(RxPortModelBase model, bool force) {
            // Access single enum ViewModel property to determine if the Radio Channel State is at all initialized (CALIBRATED or RF_ENABLED).
            if (model.ViewModel.RadioState > Navassa.Periplous.StateMachine.ChannelState.STANDBY) {
                // The capture state is saved before the state change, because moving to CALIBRATED
                // may stop receiving.
                bool restoreTransmit = connectionModel.IsReceiving;
                // The carrier is set only if the channel actually reaches CALIBRATED. If the
                // request fails, the configuration is skipped but a capture may still be
                // restarted.
                if (plugin.RadioStateManager.RequestStates(Ports.Rx, (byte) model.ChannelIndex, ChannelState.CALIBRATED)) { // Uses channel 1 or 2 models, not 0,3.
                    // The intermediate frequency is stored in kHz and converted to Hz here, so
                    // 1000 kHz becomes 1,000,000 Hz.
                    platform.Adrv9001Device.radio.Carrier_Configure(model.Port_e, model.Channel_e, new adrv9001_Carrier_t() {
                        carrierFrequency_Hz = model.CarrierFrequency_Hz,
                        intermediateFrequency_Hz = model.LO.IntermediateFrequency_kHz * 1000,
                        loGenOptimization = model.LO.Optimization
                    });
                }

                // Active port channel mask may fail to restore in the transition of ReadyRadio to CALIBRATED state.
                if (restoreTransmit)
                    model.StartCapture.Invoke(Enumerable.Empty<string>().ToArray());  
            }
        }
    }
}
