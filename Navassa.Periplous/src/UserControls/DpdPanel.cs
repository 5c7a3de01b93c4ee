/*
 * Binds two side-by-side DPD channel groups to the transmit ports of the device model's two
 * channels.
 */
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls
{
    using Models;
    using ViewModels;
    using Models.PortModels;
    using DortaTor.Rosetta;

    public partial class DpdPanel : UserControl
    {
        public DpdPanel()
        {
            InitializeComponent();
        }

        public void SetModel(NavassaDeviceModel DeviceModel)
        {
            // Group order matches channel order, so the first group gets Channel1.
            dpdInitChannelGroup1.SetModel(DeviceModel.Channel1.TxPort);
            dpdInitChannelGroup2.SetModel(DeviceModel.Channel2.TxPort);
        }
    }
}
