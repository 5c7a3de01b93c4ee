/*
 * Builds the labelled choices for a receive port's RF input selector and picks which set to offer
 * from the device's silicon version. Both arrays are built once in the constructor, and their
 * labels embed the port's channel index, so index 1 gives "Rx1A" and "Rx1B". GetRfInputViewModels
 * returns one of the two cached arrays and does not copy it.
 */
using Navassa.Periplous.Models;
using Raldaren.Thisavros.Forms.Controls;
using DortaTor.EvalClient;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models.PortModels;

namespace Navassa.Periplous.ViewModels.DeviceConfigTab
{
    public class RfInputViewModelProvider
    {
        public RfInputViewModel[] AB { get; }
        public RfInputViewModel[] All { get; }

        public RfInputViewModelProvider(RxPortModelBase rxBase)
        {

            AB = new RfInputViewModel[] {
                new RfInputViewModel(){ Enum = adrv9001_RxRfInputSel_e.ADRV9001_RX_A, Label = string.Format("Rx{0}A", rxBase.ChannelIndex) },
                new RfInputViewModel(){ Enum = adrv9001_RxRfInputSel_e.ADRV9001_RX_B, Label = string.Format("Rx{0}B", rxBase.ChannelIndex) }
            };

            All = new RfInputViewModel[] {
                new RfInputViewModel(){ Enum = adrv9001_RxRfInputSel_e.ADRV9001_RX_A, Label = string.Format("Rx{0}A", rxBase.ChannelIndex) },
                new RfInputViewModel(){ Enum = adrv9001_RxRfInputSel_e.ADRV9001_RX_B, Label = string.Format("Rx{0}B", rxBase.ChannelIndex) },
                new RfInputViewModel(){ Enum = (adrv9001_RxRfInputSel_e)(-1), Label = "Port Switching" }
            };
        }

        public RfInputViewModel[] GetRfInputViewModels(NavassaDeviceModel deviceModel)
        {
            // Only C0 silicon is offered the port-switching entry; any other version gets inputs A
            // and B alone.
            if (deviceModel.SiliconVersion == SiliconVersion.C0)
            {
                return All;
            }
            else
            {
                return AB;
            }
        }
    }
}
