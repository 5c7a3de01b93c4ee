using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.PortModels;
using System.Threading;

namespace Navassa.Periplous.Tasks.RunTimeTasks
{
    /// <summary>
    /// Task to get Dpd CLGC parameters
    /// </summary>
    public class InspectClgcTask : BaseTask
    {
        /// <summary>
        /// This flag is read and written from different threads without a lock, so two loops could
        /// start close together.
        /// </summary>
        private bool isThreadActive = false;

        /// <summary>
        /// Constructor: Set parameters
        /// </summary>
        /// <param name="plugin">Plugin model</param>
        public InspectClgcTask(NavassaPeriplous plugin) : base(plugin) { }

        /// <summary>
        /// Loop inspecting while Tx continues to transmit
        /// </summary>
        public void InspectLoop() {
            // This starts at most one polling thread while the last one is still marked active.
            if (false == isThreadActive) {
                Thread inspectThread = new Thread(new ThreadStart(inspectLoop));
                inspectThread.Start();
            }
        }

        private void inspectLoop() {
            isThreadActive = true;
            // The body runs at least once, even if Tx has already stopped, and then polls every
            // 500 ms while transmitting.
            do {
                InspectOnce();
                Thread.Sleep(500);
            } while (connectionModel.IsTransmitting);
            isThreadActive = false;
        }

        /// <summary>
        /// Inspect one time for all relevant Tx channels
        /// </summary>
        public void InspectOnce() {
            // Only ports with CLGC enabled are read. The last and filtered gains are copied into
            // the DPD model in hundredths of a dB.
            foreach (TxPortModel txPort in DeviceModel.EnabledTxPorts()) {
                if (IsClgc(txPort)) {
                    // Read from shared library to get filtered value
                    adrv9001_DpdCfg_t dpdGainReading = new adrv9001_DpdCfg_t();
                    platform.Adrv9001Device.dpd.Inspect(txPort.Channel_e, dpdGainReading);
                    txPort.DpdConfig.ClgcLastGain_HundredthdB = dpdGainReading.clgcLastGain_HundredthdB;
                    txPort.DpdConfig.ClgcFilteredGain_HundredthdB = dpdGainReading.clgcFilteredGain_HundredthdB;
                }
            }
        }

        /// <summary>
        /// Whether port is configured for CLGC
        /// </summary>
        /// <param name="txPort">Tx channel to inspect</param>
        /// <returns>True if CLGC enabled</returns>
        public bool IsClgc(TxPortModel txPort) {
            return txPort.DpdInit.ClgcEnable;
        }
    }
}
