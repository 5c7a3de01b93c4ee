/*
 * Builds a Tx overview page: a horizontal split with a fixed, zoomed background image on top and
 * two channel tables side by side in a scrolling area below. SetModel hands the device model to
 * both tables and can only run once the constructor has created them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Navassa.Periplous.Models;
using System.Drawing.Drawing2D;
using NationalInstruments.UI.WindowsForms;
using DortaTor.Adrv9001.TiDi;

namespace Navassa.Periplous.UserControls
{
    public class TxOverviewTabPage : UserControl
    {
        private IContainer components;
        private SplitContainer parentSplitContainer;
        private Panel panel1;
        private TxOverviewChannelTable overviewChannelTable1;
        private TxOverviewChannelTable overviewChannelTable2;
        private FlowLayoutPanel flowLayoutPanel1;

        public TxOverviewTabPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each table gets the same device model but a different channel: the first table gets
        /// Channel1 and the second gets Channel2. A null model throws on the Channel1 access before
        /// either table is set.
        /// </summary>
        public void SetModel(NavassaDeviceModel DeviceModel)
        {
            overviewChannelTable1.SetModel(DeviceModel, DeviceModel.Channel1);
            overviewChannelTable2.SetModel(DeviceModel, DeviceModel.Channel2);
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
            this.parentSplitContainer = new SplitContainer();
            this.panel1 = new Panel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.overviewChannelTable1 = new TxOverviewChannelTable();
            this.overviewChannelTable2 = new TxOverviewChannelTable();
            ((ISupportInitialize)(this.parentSplitContainer)).BeginInit();
            this.parentSplitContainer.Panel1.SuspendLayout();
            this.parentSplitContainer.Panel2.SuspendLayout();
            this.parentSplitContainer.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // parentSplitContainer
            // 
            this.parentSplitContainer.Dock = DockStyle.Fill;
            this.parentSplitContainer.FixedPanel = FixedPanel.Panel1;
            this.parentSplitContainer.IsSplitterFixed = true;
            this.parentSplitContainer.Location = new Point(0, 0);
            this.parentSplitContainer.Margin = new Padding(2, 2, 2, 2);
            this.parentSplitContainer.Name = "parentSplitContainer";
            this.parentSplitContainer.Orientation = Orientation.Horizontal;
            // 
            // parentSplitContainer.Panel1
            // 
            this.parentSplitContainer.Panel1.Controls.Add(this.panel1);
            // 
            // parentSplitContainer.Panel2
            // 
            this.parentSplitContainer.Panel2.AutoScroll = true;
            this.parentSplitContainer.Panel2.AutoScrollMinSize = new Size(0, 300);
            this.parentSplitContainer.Panel2.Controls.Add(this.flowLayoutPanel1);
            this.parentSplitContainer.Size = new Size(875, 641);
            this.parentSplitContainer.SplitterDistance = 337;
            this.parentSplitContainer.SplitterWidth = 2;
            this.parentSplitContainer.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.AutoScrollMinSize = new Size(1430, 300);
            this.panel1.BackColor = SystemColors.ControlLightLight;
            this.panel1.BackgroundImage = Navassa.Periplous.Properties.Resources.Tx;
            this.panel1.BackgroundImageLayout = ImageLayout.Zoom;
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(2, 2, 2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(875, 337);
            this.panel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.overviewChannelTable1);
            this.flowLayoutPanel1.Controls.Add(this.overviewChannelTable2);
            this.flowLayoutPanel1.Dock = DockStyle.Top;
            this.flowLayoutPanel1.Location = new Point(0, 0);
            this.flowLayoutPanel1.Margin = new Padding(2, 2, 2, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(875, 246);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // overviewChannelTable1
            // 
            this.overviewChannelTable1.AutoScroll = true;
            this.overviewChannelTable1.AutoSize = true;
            this.overviewChannelTable1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.overviewChannelTable1.Location = new Point(1, 1);
            this.overviewChannelTable1.Margin = new Padding(1, 1, 1, 1);
            this.overviewChannelTable1.MinimumSize = new Size(273, 0);
            this.overviewChannelTable1.Name = "overviewChannelTable1";
            this.overviewChannelTable1.Size = new Size(273, 244);
            this.overviewChannelTable1.TabIndex = 0;
            // 
            // overviewChannelTable2
            // 
            this.overviewChannelTable2.AutoScroll = true;
            this.overviewChannelTable2.AutoSize = true;
            this.overviewChannelTable2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.overviewChannelTable2.Location = new Point(276, 1);
            this.overviewChannelTable2.Margin = new Padding(1, 1, 1, 1);
            this.overviewChannelTable2.MinimumSize = new Size(273, 0);
            this.overviewChannelTable2.Name = "overviewChannelTable2";
            this.overviewChannelTable2.Size = new Size(273, 244);
            this.overviewChannelTable2.TabIndex = 1;
            // 
            // TxOverviewTabPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.parentSplitContainer);
            this.Margin = new Padding(2, 2, 2, 2);
            this.Name = "TxOverviewTabPage";
            this.Size = new Size(875, 641);
            this.parentSplitContainer.Panel1.ResumeLayout(false);
            this.parentSplitContainer.Panel2.ResumeLayout(false);
            this.parentSplitContainer.Panel2.PerformLayout();
            ((ISupportInitialize)(this.parentSplitContainer)).EndInit();
            this.parentSplitContainer.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
