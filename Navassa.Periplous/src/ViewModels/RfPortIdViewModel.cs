using DortaTor.Argo.Core;
using Navassa.Periplous.Models.PortModels;

namespace Navassa.Periplous.ViewModels
{
    /// <summary>
    /// View-model for RF port identifiers.
    /// </summary>
    public class RfPortIdViewModel
    {
        /// <summary>
        /// Look up the RF port identifiers for a port.
        /// </summary>
        /// <param name="portModel">Port model.</param>
        /// <returns>An array of RF port identifiers.</returns>
        public static string[] GetRfPortIdViewModels(PortModel portModel)
        {
            switch (portModel.Port)
            {
                // Rx ports get an "A" suffix, e.g. channel 1 gives "Rx1A".
                case Ports.Rx: return new string[] { "Rx" + portModel.ChannelIndex + "A" };
                case Ports.Tx:
                // Tx and any other port value fall through to the Tx name, e.g. "Tx1".
                default: return new string[] { "Tx" + portModel.ChannelIndex };
            }
        }
    }
}
