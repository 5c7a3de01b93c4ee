/*
 * Tab page that, when a plugin is registered, gives channel 1's Rx port to the first channel group
 * and gain table grid, and channel 2's to the second.
 */
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls
{
    public partial class GainControlTabPage : ConfigurationTabPane
    {
        public GainControlTabPage()
        {
            InitializeComponent();
        }

        public override void RegisterPlugin(NavassaPeriplous plugin)
        {
            base.RegisterPlugin(plugin);
            var DeviceModel = plugin.DeviceModel;
            // The `as` cast yields null when a channel's port is not an RxPortModel, and SetModel
            // reads the port's members directly, so each channel must carry an RxPortModel.
            this.gainControlChannelGroup1.SetModel(DeviceModel, DeviceModel.Channel1.RxPort as RxPortModel);
            this.gainControlChannelGroup2.SetModel(DeviceModel, DeviceModel.Channel2.RxPort as RxPortModel);
            this.gainTableGrid1.SetModel(DeviceModel.Channel1.RxPort as RxPortModel);
            this.gainTableGrid2.SetModel(DeviceModel.Channel2.RxPort as RxPortModel);
        }
    }
}
