/*
 * Binds the four checkboxes of a "Channels" group to the receive and transmit ports of a device
 * model's two channels.
 */
using Navassa.Periplous.Models;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls
{
    public partial class PortEnabledGroupBox : UserControl
    {
        public PortEnabledGroupBox()
        {
            InitializeComponent();
        }

        public void SetModel(NavassaDeviceModel deviceModel)
        {
            // The left column is channel 1 and the right column is channel 2; the top row is
            // receive and the bottom row is transmit.
            portEnabledCheckBox1.SetModel(deviceModel.Channel1.RxPort);
            portEnabledCheckBox4.SetModel(deviceModel.Channel1.TxPort);

            portEnabledCheckBox2.SetModel(deviceModel.Channel2.RxPort);
            portEnabledCheckBox3.SetModel(deviceModel.Channel2.TxPort);
        }
    }
}
