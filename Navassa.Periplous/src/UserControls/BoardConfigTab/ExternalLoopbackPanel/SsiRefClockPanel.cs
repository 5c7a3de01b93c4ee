/*
 * Hosts one SsiRefClockChannelGroup for each Tx channel inside a collapsible panel. It gates both
 * groups on whether the two channels use the same SSI type. SetModel hands each group its
 * channel's device, channel and Tx port models, then subscribes the panel to both channels. Each
 * SsiType change then re-evaluates the match.
 */
namespace Navassa.Periplous.UserControls.BoardConfigTab.ExternalLoopbackPanel
{
    using Raldaren.Thisavros.Forms;
    using Raldaren.Thisavros.Transactions;
    using DortaTor.Argo.Interfaces;
    using DortaTor.EvalClient.Adrv9001ProfileTypes;
    using Navassa.Periplous.Models;
    using System;
    using System.Windows.Forms;

    public class SsiRefClockPanel : UserControl, IModelSubscriber<ChannelModel>
    {
        private System.ComponentModel.IContainer components;

        private NavassaCollapsiblePanel navassaCollapsiblePanel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private SsiRefClockChannelGroup ssiRefClockChannelGroup1;
        private SsiRefClockChannelGroup ssiRefClockChannelGroup2;
        private Label label1;

        public SsiRefClockPanel()
        {
            this.InitializeComponent();
        }

        public void SetModel(NavassaDeviceModel DeviceModel)
        {
            this.ssiRefClockChannelGroup1.SetModel(DeviceModel, DeviceModel.Channel1, DeviceModel.Channel1.TxPort);
            this.ssiRefClockChannelGroup2.SetModel(DeviceModel, DeviceModel.Channel2, DeviceModel.Channel2.TxPort);

            DeviceModel.Channel1.AddSubscriber(this);
            DeviceModel.Channel2.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(ChannelModel model, string propertyName)
        {
            // Only SsiType changes matter; the clock choice itself is handled inside each group.
            if (propertyName == nameof(model.SsiType))
            {
                ControlUtilities.ExecuteThreadSafe(this, new Action(() =>
                {
                    // Either channel's notification compares it with its sister, so the result is
                    // the same whichever channel changed. For example, if Channel1 and Channel2
                    // report different SsiType values, both groups are disabled and the
                    // explanatory label is shown.
                    bool shouldEnable = model.SsiType == model.SisterChannel().SsiType;

                    this.ssiRefClockChannelGroup1.Enabled = shouldEnable;
                    this.ssiRefClockChannelGroup2.Enabled = shouldEnable;
                    // The designer leaves the label visible, so until the first SsiType
                    // notification it shows alongside enabled groups.
                    label1.Visible = !shouldEnable;
                }));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.navassaCollapsiblePanel1 = new NavassaCollapsiblePanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ssiRefClockChannelGroup1 = new SsiRefClockChannelGroup();
            this.ssiRefClockChannelGroup2 = new SsiRefClockChannelGroup();
            this.label1 = new System.Windows.Forms.Label();
            this.navassaCollapsiblePanel1.WorkingArea.SuspendLayout();
            this.navassaCollapsiblePanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // navassaCollapsiblePanel1
            // 
            this.navassaCollapsiblePanel1.Collapsible = true;
            this.navassaCollapsiblePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navassaCollapsiblePanel1.IsCollapsed = false;
            this.navassaCollapsiblePanel1.Location = new System.Drawing.Point(0, 0);
            this.navassaCollapsiblePanel1.Margin = new System.Windows.Forms.Padding(4);
            this.navassaCollapsiblePanel1.Name = "navassaCollapsiblePanel1";
            this.navassaCollapsiblePanel1.Size = new System.Drawing.Size(2265, 277);
            this.navassaCollapsiblePanel1.TabIndex = 0;
            this.navassaCollapsiblePanel1.Title = "SSI Ref Clock";
            // 
            // navassaCollapsiblePanel1.WorkingArea
            // 
            this.navassaCollapsiblePanel1.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.navassaCollapsiblePanel1.WorkingArea.Controls.Add(this.flowLayoutPanel1);
            this.navassaCollapsiblePanel1.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navassaCollapsiblePanel1.WorkingArea.Location = new System.Drawing.Point(0, 48);
            this.navassaCollapsiblePanel1.WorkingArea.Margin = new System.Windows.Forms.Padding(4);
            this.navassaCollapsiblePanel1.WorkingArea.Name = "WorkingArea";
            this.navassaCollapsiblePanel1.WorkingArea.Size = new System.Drawing.Size(2265, 229);
            this.navassaCollapsiblePanel1.WorkingArea.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.ssiRefClockChannelGroup1);
            this.flowLayoutPanel1.Controls.Add(this.ssiRefClockChannelGroup2);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(2265, 229);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // ssiRefClockChannelGroup1
            // 
            this.ssiRefClockChannelGroup1.Location = new System.Drawing.Point(4, 4);
            this.ssiRefClockChannelGroup1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ssiRefClockChannelGroup1.Name = "ssiRefClockChannelGroup1";
            this.ssiRefClockChannelGroup1.Size = new System.Drawing.Size(668, 192);
            this.ssiRefClockChannelGroup1.TabIndex = 0;
            // 
            // ssiRefClockChannelGroup2
            // 
            this.ssiRefClockChannelGroup2.Location = new System.Drawing.Point(680, 4);
            this.ssiRefClockChannelGroup2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ssiRefClockChannelGroup2.Name = "ssiRefClockChannelGroup2";
            this.ssiRefClockChannelGroup2.Size = new System.Drawing.Size(668, 192);
            this.ssiRefClockChannelGroup2.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(2728, 24);
            this.label1.Margin = new System.Windows.Forms.Padding(12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(600, 120);
            this.label1.TabIndex = 2;
            this.label1.Text = "This feature is disabled for mixed SSI types due to limitations of our FPGA binar" +
    "ies, not the ADRV9001 hardware.";
            // 
            // SsiRefClockPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.navassaCollapsiblePanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "SsiRefClockPanel";
            this.Size = new System.Drawing.Size(2265, 277);
            this.navassaCollapsiblePanel1.WorkingArea.ResumeLayout(false);
            this.navassaCollapsiblePanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
