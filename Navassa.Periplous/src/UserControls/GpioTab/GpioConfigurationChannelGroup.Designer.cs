namespace Navassa.Periplous.UserControls.GpioTab
{
    partial class GpioConfigurationChannelGroup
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
            this.gpioAgcConfigurationGroup1 = new Navassa.Periplous.UserControls.GpioTab.GpioGainControlGroup();
            this.gpioTxControlGroup1 = new Navassa.Periplous.UserControls.GpioTab.GpioTxControlGroup();
            this.gpioChannelPowerSavingsGroup1 = new Navassa.Periplous.UserControls.GpioTab.GpioChannelPowerSavingsGroup();
            this.gpioORxEnableGroup1 = new Navassa.Periplous.UserControls.GpioTab.GpioORxEnableGroup();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.gpioAgcConfigurationGroup1);
            this.flowLayoutPanel1.Controls.Add(this.gpioTxControlGroup1);
            this.flowLayoutPanel1.Controls.Add(this.gpioChannelPowerSavingsGroup1);
            this.flowLayoutPanel1.Controls.Add(this.gpioORxEnableGroup1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(894, 2077);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // gpioAgcConfigurationGroup1
            // 
            this.gpioAgcConfigurationGroup1.Location = new System.Drawing.Point(2, 2);
            this.gpioAgcConfigurationGroup1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gpioAgcConfigurationGroup1.Name = "gpioAgcConfigurationGroup1";
            this.gpioAgcConfigurationGroup1.Size = new System.Drawing.Size(862, 1056);
            this.gpioAgcConfigurationGroup1.TabIndex = 0;
            // 
            // gpioTxControlGroup1
            // 
            this.gpioTxControlGroup1.Location = new System.Drawing.Point(12, 1072);
            this.gpioTxControlGroup1.Margin = new System.Windows.Forms.Padding(12, 12, 12, 12);
            this.gpioTxControlGroup1.Name = "gpioTxControlGroup1";
            this.gpioTxControlGroup1.Size = new System.Drawing.Size(858, 312);
            this.gpioTxControlGroup1.TabIndex = 1;
            // 
            // gpioChannelPowerSavingsGroup1
            // 
            this.gpioChannelPowerSavingsGroup1.Location = new System.Drawing.Point(12, 1408);
            this.gpioChannelPowerSavingsGroup1.Margin = new System.Windows.Forms.Padding(12, 12, 12, 12);
            this.gpioChannelPowerSavingsGroup1.Name = "gpioChannelPowerSavingsGroup1";
            this.gpioChannelPowerSavingsGroup1.Size = new System.Drawing.Size(858, 256);
            this.gpioChannelPowerSavingsGroup1.TabIndex = 2;
            // 
            // gpioORxEnableGroup1
            // 
            this.gpioORxEnableGroup1.Location = new System.Drawing.Point(12, 1688);
            this.gpioORxEnableGroup1.Margin = new System.Windows.Forms.Padding(12, 12, 12, 12);
            this.gpioORxEnableGroup1.Name = "gpioORxEnableGroup1";
            this.gpioORxEnableGroup1.Size = new System.Drawing.Size(858, 137);
            this.gpioORxEnableGroup1.TabIndex = 3;
            // 
            // GpioConfigurationChannelGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "GpioConfigurationChannelGroup";
            this.Size = new System.Drawing.Size(894, 2077);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private GpioGainControlGroup gpioAgcConfigurationGroup1;
        private GpioTxControlGroup gpioTxControlGroup1;
        private GpioChannelPowerSavingsGroup gpioChannelPowerSavingsGroup1;
        private GpioORxEnableGroup gpioORxEnableGroup1;
    }
}
