/*
 * Holds two Tx channel groups side by side and binds the first to channel 1's Tx port and the
 * second to channel 2's Tx port.
 */
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.TxControlTab
{
    public partial class TxControlTabPage : System.Windows.Forms.UserControl
    {
        public TxControlTabPage()
        {
            InitializeComponent();
        }

        public void RegisterPlugin(NavassaPeriplous plugin)
        {
            // Each group receives the same plugin but its own channel's Tx port model.
            txControlChannelGroup1.RegisterPlugin(plugin, plugin.DeviceModel.Channel1.TxPort);
            txControlChannelGroup2.RegisterPlugin(plugin, plugin.DeviceModel.Channel2.TxPort);
        }
    }
}
