using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Raldaren.Thisavros.Transactions;

namespace Navassa.Periplous.ViewModels.DeviceConfigTab
{
    /// <summary>
    /// Note - not a one-to-one map with the Soc enum for the tx signalTypeMask.
    /// We need an additional "Disabled" for the UI.
    /// </summary>
    public class TxChannelSignalTypeViewModel : EnumViewModel<adrv9001_TxSignalType_e>
    {
        /// <summary>
        /// Sentinel cast into adrv9001_TxSignalType_e. It must not equal any real member of that
        /// enum, or Disabled would be mistaken for a real signal type.
        /// </summary>
        public const uint DISABLED = 1234;
    }
}
