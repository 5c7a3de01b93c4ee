/*
 * A Windows Forms control that shows a receive overview for two channels. The top pane of a
 * horizontal split has a fixed height and holds a panel with a zoomed background image. The bottom
 * pane scrolls and stacks two flow panels, with the two channel tables above the two filter
 * graphs. SetModel supplies each of these controls with its data.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls
{
	public class RxOverviewTabPage : UserControl
	{
		private IContainer components;
		private SplitContainer parentSplitContainer;

		#region Constructor
		public RxOverviewTabPage()
		{
			InitializeComponent();
		}
		#endregion

		#region Utility Methods
		/// <summary>
		/// The first table and first graph are bound to Channel1, and the second pair to Channel2.
		/// The graphs get only the plugin's ProfileBuilder and the channel's RxPort, not the whole
		/// channel model.
		/// </summary>
		public void SetModel(NavassaPeriplous plugin, Navassa.Periplous.Models.NavassaDeviceModel DeviceModel)
		{
			overviewChannelTable1.SetModel(DeviceModel, DeviceModel.Channel1);
			overviewChannelTable2.SetModel(DeviceModel, DeviceModel.Channel2);
			navassaGraph1.SetModel(plugin.ProfileBuilder, DeviceModel.Channel1.RxPort);
			navassaGraph2.SetModel(plugin.ProfileBuilder, DeviceModel.Channel2.RxPort);
		}
		#endregion

		#region Destructor
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		#endregion

		#region Designer-Generated Code
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Legacy code; should have been excluded from analysis in the first place.")]
		private void InitializeComponent()
		{
			this.parentSplitContainer = new System.Windows.Forms.SplitContainer();
			this.panel1 = new System.Windows.Forms.Panel();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.navassaGraph1 = new Navassa.Periplous.UserControls.ChannelFilterGraph();
			this.navassaGraph2 = new Navassa.Periplous.UserControls.ChannelFilterGraph();
			this.overviewChannelTable1 = new Navassa.Periplous.UserControls.RxOverviewChannelTable();
			this.overviewChannelTable2 = new Navassa.Periplous.UserControls.RxOverviewChannelTable();
			((System.ComponentModel.ISupportInitialize)(this.parentSplitContainer)).BeginInit();
			this.parentSplitContainer.Panel1.SuspendLayout();
			this.parentSplitContainer.Panel2.SuspendLayout();
			this.parentSplitContainer.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// parentSplitContainer
			// 
			this.parentSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.parentSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.parentSplitContainer.IsSplitterFixed = true;
			this.parentSplitContainer.Location = new System.Drawing.Point(0, 0);
			this.parentSplitContainer.Margin = new System.Windows.Forms.Padding(4);
			this.parentSplitContainer.Name = "parentSplitContainer";
			this.parentSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// parentSplitContainer.Panel1
			// 
			this.parentSplitContainer.Panel1.Controls.Add(this.panel1);
			// 
			// parentSplitContainer.Panel2
			// 
			this.parentSplitContainer.Panel2.AutoScroll = true;
			this.parentSplitContainer.Panel2.AutoScrollMinSize = new System.Drawing.Size(0, 300);
			this.parentSplitContainer.Panel2.Controls.Add(this.flowLayoutPanel2);
			this.parentSplitContainer.Panel2.Controls.Add(this.flowLayoutPanel1);
			this.parentSplitContainer.Size = new System.Drawing.Size(1833, 1142);
			this.parentSplitContainer.SplitterDistance = 276;
			this.parentSplitContainer.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.AutoScrollMinSize = new System.Drawing.Size(1790, 235);
			this.panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.panel1.BackgroundImage = global::Navassa.Periplous.Properties.Resources.Rx;
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1833, 276);
			this.panel1.TabIndex = 0;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoSize = true;
			this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowLayoutPanel1.Controls.Add(this.overviewChannelTable1);
			this.flowLayoutPanel1.Controls.Add(this.overviewChannelTable2);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(1833, 455);
			this.flowLayoutPanel1.TabIndex = 4;
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.AutoSize = true;
			this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowLayoutPanel2.Controls.Add(this.navassaGraph1);
			this.flowLayoutPanel2.Controls.Add(this.navassaGraph2);
			this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 455);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new System.Drawing.Size(1833, 370);
			this.flowLayoutPanel2.TabIndex = 5;
			// 
			// navassaGraph1
			// 
			this.navassaGraph1.Location = new System.Drawing.Point(0, 0);
			this.navassaGraph1.Margin = new System.Windows.Forms.Padding(0);
			this.navassaGraph1.Name = "navassaGraph1";
			this.navassaGraph1.Size = new System.Drawing.Size(507, 370);
			this.navassaGraph1.TabIndex = 2;
			// 
			// navassaGraph2
			// 
			this.navassaGraph2.Location = new System.Drawing.Point(507, 0);
			this.navassaGraph2.Margin = new System.Windows.Forms.Padding(0);
			this.navassaGraph2.Name = "navassaGraph2";
			this.navassaGraph2.Size = new System.Drawing.Size(504, 370);
			this.navassaGraph2.TabIndex = 3;
			// 
			// overviewChannelTable1
			// 
			this.overviewChannelTable1.AutoScroll = true;
			this.overviewChannelTable1.AutoSize = true;
			this.overviewChannelTable1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.overviewChannelTable1.Location = new System.Drawing.Point(2, 2);
			this.overviewChannelTable1.Margin = new System.Windows.Forms.Padding(2);
			this.overviewChannelTable1.MinimumSize = new System.Drawing.Size(500, 0);
			this.overviewChannelTable1.Name = "overviewChannelTable1";
			this.overviewChannelTable1.Size = new System.Drawing.Size(500, 451);
			this.overviewChannelTable1.TabIndex = 0;
			// 
			// overviewChannelTable2
			// 
			this.overviewChannelTable2.AutoScroll = true;
			this.overviewChannelTable2.AutoSize = true;
			this.overviewChannelTable2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.overviewChannelTable2.Location = new System.Drawing.Point(506, 2);
			this.overviewChannelTable2.Margin = new System.Windows.Forms.Padding(2);
			this.overviewChannelTable2.MinimumSize = new System.Drawing.Size(500, 0);
			this.overviewChannelTable2.Name = "overviewChannelTable2";
			this.overviewChannelTable2.Size = new System.Drawing.Size(500, 451);
			this.overviewChannelTable2.TabIndex = 1;
			// 
			// RxOverviewTabPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.parentSplitContainer);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "RxOverviewTabPage";
			this.Size = new System.Drawing.Size(1833, 1142);
			this.parentSplitContainer.Panel1.ResumeLayout(false);
			this.parentSplitContainer.Panel2.ResumeLayout(false);
			this.parentSplitContainer.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.parentSplitContainer)).EndInit();
			this.parentSplitContainer.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.flowLayoutPanel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private System.Windows.Forms.Panel panel1;
		private RxOverviewChannelTable overviewChannelTable1;
		private RxOverviewChannelTable overviewChannelTable2;
		private ChannelFilterGraph navassaGraph1;
		private ChannelFilterGraph navassaGraph2;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
	}
}
