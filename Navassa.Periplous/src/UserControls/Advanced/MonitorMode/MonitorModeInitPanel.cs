/*
 * Hosts one RSSI configuration group in a flow layout and hands it the device model's RssiConfig
 * sub-model. The panel keeps no model of its own and subscribes to nothing.
 */
using System.Windows.Forms;

using Navassa.Periplous.Models;

namespace Navassa.Periplous.UserControls.Advanced.MonitorMode
{
    /// <summary>
    /// Monitor-mode settings that go into the profile: the RSSI detection configuration.
    /// </summary>
    public class MonitorModeInitPanel : UserControl
    {
        private FlowLayoutPanel flowLayoutPanel1;
        private RssiConfigGroup rssiConfigGroup1;

        public MonitorModeInitPanel()
        {
            this.InitializeComponent();
        }

        public void SetModel(NavassaDeviceModel deviceModel)
        {
            this.rssiConfigGroup1.SetModel(deviceModel.RssiConfig);
        }

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel { Dock = DockStyle.Fill };
            this.rssiConfigGroup1 = new RssiConfigGroup { Margin = new Padding(6) };
            this.flowLayoutPanel1.Controls.Add(this.rssiConfigGroup1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "MonitorModeInitPanel";
            this.Size = new System.Drawing.Size(600, 300);
        }
    }
}
