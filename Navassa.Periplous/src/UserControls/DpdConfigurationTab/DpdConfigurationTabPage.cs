/*
 * Hosts two DPD channel groups side by side and, once a plugin is registered, binds each group to
 * the Tx port of its own device channel.
 */
using System.Windows.Forms;
using Raldaren.Thisavros.Transactions;

namespace Navassa.Periplous.UserControls.DpdConfigurationTab
{
    using Models;
    using Models.PortModels;

    public partial class DpdConfigurationTabPage : ConfigurationTabPane
    {
        public DpdConfigurationTabPage()
        {
            InitializeComponent();
        }

        public override void RegisterPlugin(NavassaPeriplous plugin)
        {
            // Base registration runs first, then each group gets the matching channel's Tx port.
            base.RegisterPlugin(plugin);
            var device = plugin.DeviceModel;
            this.dpdConfigurationChannelGroup1.RegisterPlugin(plugin, device.Channel1.TxPort);
            this.dpdConfigurationChannelGroup2.RegisterPlugin(plugin, device.Channel2.TxPort);
        }
    }
}
