/*
 * A configuration tab that explains and displays the enablement delays between the PRIMED and
 * RF_ENABLED states. The left column is a top-down flow panel holding the overview text and the
 * side-by-side Channel1 and Channel2 groups. The right column is placed at a fixed x of 802 and
 * holds the constant-delays group, the clock readout and two zoomed background images loaded from
 * the form resources. Every readout gets its data when RegisterPlugin binds it to the plugin's
 * device model. AutoScrollMinSize keeps a horizontal scrollbar whenever the page is narrower than
 * 1150 pixels.
 */
using Navassa.Periplous.UserControls;
using System.Windows.Forms;
using System.Drawing;

namespace Navassa.Periplous.UserControls.PowerUpTab
{
    public class PowerUpTabPage : ConfigurationTabPane
    {
        #region Constructor
        public PowerUpTabPage()
        {
            InitializeComponent();
            // The text is assigned after InitializeComponent because overviewTextBox does not
            // exist before that call; the designer leaves the box empty.
            overviewTextBox.Text =
                "Enablement delays related to the state transitions between the PRIMED and RF_ENABLED states exist for the Rx and Tx channels.\n\n" +
                "Additional delays are incurred with power savings features.\n\n" +
                "Bar graphs illustrate how suggested values for rise-to-on and rise-to-analog-on delays are determined (not exactly to-scale).\n\n" +
                "Tx rise-to-analog-on delay is suggested to be the greater of two values: power-up time (if using power savings) or propagation delay minus RF enable delay.";
        }
        #endregion Constructor

        #region PluginOverrides
        ////////////////////////////////////////////////////////////////////////
        //                          PLUGIN OVERRIDE METHODS                   //
        ////////////////////////////////////////////////////////////////////////
        public override void RegisterPlugin(NavassaPeriplous plugin)
        {
            // The base registration runs first, then each child is bound; the two channel groups
            // share the device model but each gets its own channel.
            base.RegisterPlugin(plugin);

            powerUpChannelGroup1.SetModel(plugin.DeviceModel, plugin.DeviceModel.Channel1);
            powerUpChannelGroup2.SetModel(plugin.DeviceModel, plugin.DeviceModel.Channel2);
            powerUpClockReadout1.SetModel(plugin.DeviceModel);
            constantDelaysGroup1.SetModel(plugin.DeviceModel);
        }
        #endregion PluginOverrides

        #region Dispose

        /// <summary>
        /// The components container is disposed here, and base.Dispose then tears down the control
        /// and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose


        ///////////////////////////// INIT /////////////////////////////////////
        #region GeneratedCode
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerUpTabPage));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.guideBox = new System.Windows.Forms.GroupBox();
            this.overviewTextBox = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.powerUpChannelGroup1 = new Navassa.Periplous.UserControls.PowerUpTab.PowerUpChannelGroup();
            this.powerUpChannelGroup2 = new Navassa.Periplous.UserControls.PowerUpTab.PowerUpChannelGroup();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.powerUpClockReadout1 = new Navassa.Periplous.UserControls.PowerUpTab.PowerUpClockReadout();
            this.constantDelaysGroup1 = new Navassa.Periplous.UserControls.PowerUpTab.ConstantDelaysGroup();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.guideBox.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel3);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(796, 1060);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.guideBox);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(762, 153);
            this.flowLayoutPanel3.TabIndex = 4;
            // 
            // guideBox
            // 
            this.guideBox.Controls.Add(this.overviewTextBox);
            this.guideBox.Location = new System.Drawing.Point(3, 3);
            this.guideBox.Name = "guideBox";
            this.guideBox.Size = new System.Drawing.Size(723, 140);
            this.guideBox.TabIndex = 4;
            this.guideBox.TabStop = false;
            this.guideBox.Text = "Overview";
            // 
            // overviewTextBox
            // 
            this.overviewTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.overviewTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.overviewTextBox.Location = new System.Drawing.Point(13, 20);
            this.overviewTextBox.Multiline = true;
            this.overviewTextBox.Name = "overviewTextBox";
            this.overviewTextBox.Size = new System.Drawing.Size(704, 114);
            this.overviewTextBox.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.powerUpChannelGroup1);
            this.flowLayoutPanel2.Controls.Add(this.powerUpChannelGroup2);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 162);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(762, 884);
            this.flowLayoutPanel2.TabIndex = 1;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // powerUpChannelGroup1
            // 
            this.powerUpChannelGroup1.Location = new System.Drawing.Point(3, 3);
            this.powerUpChannelGroup1.Name = "powerUpChannelGroup1";
            this.powerUpChannelGroup1.Size = new System.Drawing.Size(368, 864);
            this.powerUpChannelGroup1.TabIndex = 0;
            // 
            // powerUpChannelGroup2
            // 
            this.powerUpChannelGroup2.Location = new System.Drawing.Point(377, 3);
            this.powerUpChannelGroup2.Name = "powerUpChannelGroup2";
            this.powerUpChannelGroup2.Size = new System.Drawing.Size(367, 864);
            this.powerUpChannelGroup2.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel1.Location = new System.Drawing.Point(802, 629);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(735, 264);
            this.panel1.TabIndex = 6;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("flowLayoutPanel4.BackgroundImage")));
            this.flowLayoutPanel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(802, 299);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(735, 324);
            this.flowLayoutPanel4.TabIndex = 5;
            // 
            // powerUpClockReadout1
            // 
            this.powerUpClockReadout1.Location = new System.Drawing.Point(802, 188);
            this.powerUpClockReadout1.Margin = new System.Windows.Forms.Padding(2);
            this.powerUpClockReadout1.Name = "powerUpClockReadout1";
            this.powerUpClockReadout1.Size = new System.Drawing.Size(294, 93);
            this.powerUpClockReadout1.TabIndex = 4;
            // 
            // constantDelaysGroup1
            // 
            this.constantDelaysGroup1.Location = new System.Drawing.Point(802, 3);
            this.constantDelaysGroup1.Name = "constantDelaysGroup1";
            this.constantDelaysGroup1.Size = new System.Drawing.Size(295, 168);
            this.constantDelaysGroup1.TabIndex = 3;
            // 
            // PowerUpTabPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(1150, 0);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.flowLayoutPanel4);
            this.Controls.Add(this.powerUpClockReadout1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.constantDelaysGroup1);
            this.Name = "PowerUpTabPage";
            this.Size = new System.Drawing.Size(1560, 1063);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.guideBox.ResumeLayout(false);
            this.guideBox.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel3;
        private GroupBox guideBox;
        private ConstantDelaysGroup constantDelaysGroup1;
        private FlowLayoutPanel flowLayoutPanel2;
        private PowerUpChannelGroup powerUpChannelGroup1;
        private PowerUpChannelGroup powerUpChannelGroup2;
        private TextBox overviewTextBox;
        private PowerUpClockReadout powerUpClockReadout1;
        private FlowLayoutPanel flowLayoutPanel4;
        private Panel panel1;
        #endregion GeneratedCode
    }
}
