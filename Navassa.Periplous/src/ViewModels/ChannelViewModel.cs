/*
 * Decides whether frequency deviation is shown: only for an enabled Tx port whose setup is at or
 * below Custom and whose signal type is not IQ.
 */
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;

namespace Navassa.Periplous.ViewModels
{
    public class ChannelViewModel
    {
        public static bool IsFrequencyDeviationVisible(NavassaDeviceModel DeviceModel, TxPortModel txPortModel)
        {
            if (!txPortModel.PortEnabled) return false;
            var setup = DeviceModel.Setup;
            return setup <= Setups.Custom && DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_TxSignalType_e.ADRV9001_TX_IQ != txPortModel.SignalType;
        }
    }
}
