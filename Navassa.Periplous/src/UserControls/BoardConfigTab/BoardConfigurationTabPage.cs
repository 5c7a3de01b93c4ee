/*
 * Tab page that stacks the loopback, reference clock and external LNA panels in a scrolling
 * column; once a plugin is registered, each panel is bound to the plugin's device model.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Navassa.Periplous.UserControls.BoardConfigTab.ExternalLoopbackPanel;

namespace Navassa.Periplous.UserControls.BoardConfigTab
{
    public partial class BoardConfigurationTabPage : LeftTab
    {
        public BoardConfigurationTabPage()
        {
            InitializeComponent();
        }

        public override void RegisterPlugin(NavassaPeriplous plugin)
        {
            base.RegisterPlugin(plugin);

            this.externalLoopbackPanel1.SetModel(plugin.DeviceModel);
            this.ssiRefClockPanel1.SetModel(plugin.DeviceModel);
            // Each LNA control gets the receive port of its own channel; the as cast yields null
            // for a port that is not an RxPortModel.
            this.externalLnaControl1.SetModel(plugin.DeviceModel, plugin.DeviceModel.Channel1.RxPort as Models.PortModels.RxPortModel);
            this.externalLnaControl2.SetModel(plugin.DeviceModel, plugin.DeviceModel.Channel2.RxPort as Models.PortModels.RxPortModel);
            lnaGpioNibbleControl1.SetModel(plugin.DeviceModel);
        }
    }
}
