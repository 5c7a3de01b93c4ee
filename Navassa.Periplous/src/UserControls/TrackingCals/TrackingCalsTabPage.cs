/*
 * Lays out, top to bottom, a tracking calibration flags panel, two loop gain group boxes and two
 * Tx LO ID groups. RegisterPlugin binds them to the device model: every port of every channel adds
 * its own named row of flags, while the loop gain and LO ID controls bind only to the Rx ports of
 * channels 1 and 2.
 */
using System.Windows.Forms;

using DortaTor.Argo.Listeners;
using DortaTor.Argo.UserControls.Flags;

using Navassa.Periplous.Models.PortModels;

namespace Navassa.Periplous.UserControls.TrackingCals
{
    /// <summary>
    /// Tracking calibrations: the cal flags of every port, the Rx loop gains and the Tx LO ID
    /// settings. Which flags may be set follows each channel's TrackingCalViewModel, refreshed
    /// when the tab is shown.
    /// </summary>
    public class TrackingCalsTabPage : UserControl
    {
        private FlowLayoutPanel flowLayoutPanel1;
        private FlagsPanel trackingCalsPanel1;
        private FlowLayoutPanel loopGainPanel;
        private LoopGainGroupBox loopGainGroupBox1;
        private LoopGainGroupBox loopGainGroupBox2;
        private FlowLayoutPanel loIdPanel;
        private TxLoIdGroup txLoIdGroup1;
        private TxLoIdGroup txLoIdGroup2;

        public TrackingCalsTabPage()
        {
            this.InitializeComponent();
        }

        public void RegisterPlugin(NavassaPeriplous plugin)
        {
            var deviceModel = plugin.DeviceModel;

            // Each port's tracking-cal flags follow that port's enable state.
            foreach (var channel in deviceModel.ChannelModels)
            {
                // The listener is created only to tie the row returned by RegisterFlagsModel to
                // the port. Rows are named by port and channel index, e.g. Rx1, ORx1 and Tx1 for
                // channel index 1.
                new PortEnableListener<PortModel>(channel.RxPort, this.trackingCalsPanel1.RegisterFlagsModel(channel.RxPort.TrackingCals, $"Rx{channel.ChannelIndex}"));
                new PortEnableListener<PortModel>(channel.ORxPort, this.trackingCalsPanel1.RegisterFlagsModel(channel.ORxPort.TrackingCals, $"ORx{channel.ChannelIndex}"));
                new PortEnableListener<PortModel>(channel.TxPort, this.trackingCalsPanel1.RegisterFlagsModel(channel.TxPort.TrackingCals, $"Tx{channel.ChannelIndex}"));
            }

            this.loopGainGroupBox1.SetModel(deviceModel.Channel1.RxPort);
            this.loopGainGroupBox2.SetModel(deviceModel.Channel2.RxPort);
            // The Tx LO ID settings are taken from the Rx port model, so the port is cast with as,
            // which gives null rather than throwing when the port is not an RxPortModel.
            this.txLoIdGroup1.SetModel(deviceModel.Channel1.RxPort as RxPortModel);
            this.txLoIdGroup2.SetModel(deviceModel.Channel2.RxPort as RxPortModel);
        }

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true, WrapContents = false };
            this.trackingCalsPanel1 = new FlagsPanel { Title = "Tracking Calibrations", Size = new System.Drawing.Size(940, 360), Margin = new Padding(6) };
            this.loopGainPanel = new FlowLayoutPanel { AutoSize = true, Margin = new Padding(6) };
            this.loopGainGroupBox1 = new LoopGainGroupBox();
            this.loopGainGroupBox2 = new LoopGainGroupBox();
            this.loIdPanel = new FlowLayoutPanel { AutoSize = true, Margin = new Padding(6) };
            this.txLoIdGroup1 = new TxLoIdGroup();
            this.txLoIdGroup2 = new TxLoIdGroup();
            this.loIdPanel.Controls.AddRange(new Control[] { this.txLoIdGroup1, this.txLoIdGroup2 });
            this.loopGainPanel.Controls.AddRange(new Control[] { this.loopGainGroupBox1, this.loopGainGroupBox2 });
            this.flowLayoutPanel1.Controls.AddRange(new Control[] { this.trackingCalsPanel1, this.loopGainPanel, this.loIdPanel });
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "TrackingCalsTabPage";
            this.Size = new System.Drawing.Size(1000, 800);
        }
    }
}
