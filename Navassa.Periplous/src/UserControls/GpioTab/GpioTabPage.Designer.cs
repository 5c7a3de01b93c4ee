namespace Navassa.Periplous.UserControls.GpioTab
{
    partial class GpioTabPage
    {
        private System.ComponentModel.IContainer components = null;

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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpioConfigurationChannelGroup1 = new Navassa.Periplous.UserControls.GpioTab.GpioConfigurationChannelGroup();
            this.gpioConfigurationChannelGroup2 = new Navassa.Periplous.UserControls.GpioTab.GpioConfigurationChannelGroup();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpioSystemPowerSavingsGroup1 = new Navassa.Periplous.UserControls.GpioTab.GpioSystemPowerSavingsGroup();
            this.hopTableByGpioControl1 = new Navassa.Periplous.UserControls.GpioTab.HopTableByGpioControl();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.gpioConfigurationChannelGroup1);
            this.flowLayoutPanel1.Controls.Add(this.gpioConfigurationChannelGroup2);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(4, 282);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1802, 1868);
            this.flowLayoutPanel1.TabIndex = 2;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // gpioConfigurationChannelGroup1
            // 
            this.gpioConfigurationChannelGroup1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.gpioConfigurationChannelGroup1.Location = new System.Drawing.Point(2, 2);
            this.gpioConfigurationChannelGroup1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gpioConfigurationChannelGroup1.Name = "gpioConfigurationChannelGroup1";
            this.gpioConfigurationChannelGroup1.Size = new System.Drawing.Size(896, 1845);
            this.gpioConfigurationChannelGroup1.TabIndex = 0;
            // 
            // gpioConfigurationChannelGroup2
            // 
            this.gpioConfigurationChannelGroup2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.gpioConfigurationChannelGroup2.Location = new System.Drawing.Point(902, 2);
            this.gpioConfigurationChannelGroup2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gpioConfigurationChannelGroup2.Name = "gpioConfigurationChannelGroup2";
            this.gpioConfigurationChannelGroup2.Size = new System.Drawing.Size(1062, 1845);
            this.gpioConfigurationChannelGroup2.TabIndex = 1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.flowLayoutPanel2.Controls.Add(this.gpioSystemPowerSavingsGroup1);
            this.flowLayoutPanel2.Controls.Add(this.flowLayoutPanel1);
            this.flowLayoutPanel2.Controls.Add(this.hopTableByGpioControl1);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(3044, 2960);
            this.flowLayoutPanel2.TabIndex = 3;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // gpioSystemPowerSavingsGroup1
            // 
            this.gpioSystemPowerSavingsGroup1.Location = new System.Drawing.Point(12, 12);
            this.gpioSystemPowerSavingsGroup1.Margin = new System.Windows.Forms.Padding(12, 12, 12, 12);
            this.gpioSystemPowerSavingsGroup1.Name = "gpioSystemPowerSavingsGroup1";
            this.gpioSystemPowerSavingsGroup1.Size = new System.Drawing.Size(864, 254);
            this.gpioSystemPowerSavingsGroup1.TabIndex = 0;
            // 
            // hopTableByGpioControl1
            // 
            this.hopTableByGpioControl1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.hopTableByGpioControl1.Location = new System.Drawing.Point(12, 2166);
            this.hopTableByGpioControl1.Margin = new System.Windows.Forms.Padding(12, 12, 12, 12);
            this.hopTableByGpioControl1.Name = "hopTableByGpioControl1";
            this.hopTableByGpioControl1.Size = new System.Drawing.Size(1800, 531);
            this.hopTableByGpioControl1.TabIndex = 3;
            // 
            // GpioTabPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel2);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "GpioTabPage";
            this.Size = new System.Drawing.Size(3044, 2960);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private GpioConfigurationChannelGroup gpioConfigurationChannelGroup1;
        private GpioConfigurationChannelGroup gpioConfigurationChannelGroup2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private GpioSystemPowerSavingsGroup gpioSystemPowerSavingsGroup1;
        private HopTableByGpioControl hopTableByGpioControl1;
    }
}
