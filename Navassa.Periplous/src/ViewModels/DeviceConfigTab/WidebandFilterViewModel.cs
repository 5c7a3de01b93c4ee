/*
 * Holds two static wideband filter choice lists and picks one by port and channel. The Rx port
 * with channel index 1 gets the first list, and every other port or channel gets the second. Both
 * lists hold the same two entries, 80% and 92% bandwidth, as separate instances.
 */
using Navassa.Periplous.Models.PortModels;
using DortaTor.Adrv9001;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Core;

namespace Navassa.Periplous.ViewModels.DeviceConfigTab
{
    public class WidebandFilterViewModel : EnumViewModel<WidebandFilterSelect>
    {
        protected static WidebandFilterViewModel[] WidebandFilterViewModels1 = new WidebandFilterViewModel[]
        {
            new WidebandFilterViewModel(){ Enum = WidebandFilterSelect.BandwidthratioAbove80, Label = "Bandwidth 80%"},
            new WidebandFilterViewModel(){ Enum = WidebandFilterSelect.BandwidthratioAbove92, Label = "Bandwidth 92%"}
        };

        protected static WidebandFilterViewModel[] WidebandFilterViewModels2 = new WidebandFilterViewModel[]
        {
            new WidebandFilterViewModel(){ Enum = WidebandFilterSelect.BandwidthratioAbove80, Label = "Bandwidth 80%"},
            new WidebandFilterViewModel(){ Enum = WidebandFilterSelect.BandwidthratioAbove92, Label = "Bandwidth 92%"}
        };

        /// <summary>
        /// Returns false whatever port is passed.
        /// </summary>
        public static bool GetWidebandFilterVisibility(PortModel port)
        {
            return false;
        }

        /// <summary>
        /// The arrays are static, so every caller receives the same shared instances.
        /// </summary>
        public static WidebandFilterViewModel[] GetWidebandFilterViewModels(PortModel portModel)
        {
            switch (portModel.Port)
            {
                // Example: Rx with channel index 2 gets the second list, as does any other port
                // with index 1.
                case Ports.Rx: return 1u == portModel.ChannelIndex ? WidebandFilterViewModels1 : WidebandFilterViewModels2;
                default: return WidebandFilterViewModels2;
            }
        }
    }
}
