namespace Navassa.Periplous.UserControls.PowerSavingsTab
{
  partial class PrimedStatePane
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
      this.systemPowerSavingsPinToggle = new Navassa.Periplous.UserControls.GpioTab.NavassaGpioPinToggle();
      this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
      this.channel1PowerSavingsPinToggle = new Navassa.Periplous.UserControls.GpioTab.NavassaGpioPinToggle();
      this.channel2PowerSavingsPinToggle = new Navassa.Periplous.UserControls.GpioTab.NavassaGpioPinToggle();
      this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
      this.monitorModeEnablePinToggle = new Navassa.Periplous.UserControls.GpioTab.NavassaGpioPinToggle();
      this.flowLayoutPanel1.SuspendLayout();
      this.flowLayoutPanel2.SuspendLayout();
      this.flowLayoutPanel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel3);
      this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel2);
      this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(914, 151);
      this.flowLayoutPanel1.TabIndex = 0;
      this.flowLayoutPanel1.WrapContents = false;
      // 
      // systemPowerSavingsPinToggle
      // 
      this.systemPowerSavingsPinToggle.Location = new System.Drawing.Point(3, 3);
      this.systemPowerSavingsPinToggle.Name = "systemPowerSavingsPinToggle";
      this.systemPowerSavingsPinToggle.Size = new System.Drawing.Size(437, 53);
      this.systemPowerSavingsPinToggle.TabIndex = 6;
      // 
      // flowLayoutPanel2
      // 
      this.flowLayoutPanel2.Controls.Add(this.channel1PowerSavingsPinToggle);
      this.flowLayoutPanel2.Controls.Add(this.channel2PowerSavingsPinToggle);
      this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 71);
      this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
      this.flowLayoutPanel2.Name = "flowLayoutPanel2";
      this.flowLayoutPanel2.Size = new System.Drawing.Size(903, 71);
      this.flowLayoutPanel2.TabIndex = 7;
      this.flowLayoutPanel2.WrapContents = false;
      // 
      // channel1PowerSavingsPinToggle
      // 
      this.channel1PowerSavingsPinToggle.Location = new System.Drawing.Point(3, 3);
      this.channel1PowerSavingsPinToggle.Name = "channel1PowerSavingsPinToggle";
      this.channel1PowerSavingsPinToggle.Size = new System.Drawing.Size(440, 53);
      this.channel1PowerSavingsPinToggle.TabIndex = 5;
      // 
      // channel2PowerSavingsPinToggle
      // 
      this.channel2PowerSavingsPinToggle.Location = new System.Drawing.Point(449, 3);
      this.channel2PowerSavingsPinToggle.Name = "channel2PowerSavingsPinToggle";
      this.channel2PowerSavingsPinToggle.Size = new System.Drawing.Size(440, 53);
      this.channel2PowerSavingsPinToggle.TabIndex = 6;
      // 
      // flowLayoutPanel3
      // 
      this.flowLayoutPanel3.Controls.Add(this.systemPowerSavingsPinToggle);
      this.flowLayoutPanel3.Controls.Add(this.monitorModeEnablePinToggle);
      this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 3);
      this.flowLayoutPanel3.Name = "flowLayoutPanel3";
      this.flowLayoutPanel3.Size = new System.Drawing.Size(900, 65);
      this.flowLayoutPanel3.TabIndex = 8;
      // 
      // monitorModeEnablePinToggle
      // 
      this.monitorModeEnablePinToggle.Location = new System.Drawing.Point(446, 3);
      this.monitorModeEnablePinToggle.Name = "monitorModeEnablePinToggle";
      this.monitorModeEnablePinToggle.Size = new System.Drawing.Size(440, 53);
      this.monitorModeEnablePinToggle.TabIndex = 7;
      // 
      // PrimedStatePane
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.flowLayoutPanel1);
      this.Name = "PrimedStatePane";
      this.Size = new System.Drawing.Size(914, 151);
      this.flowLayoutPanel1.ResumeLayout(false);
      this.flowLayoutPanel2.ResumeLayout(false);
      this.flowLayoutPanel3.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private Navassa.Periplous.UserControls.GpioTab.NavassaGpioPinToggle systemPowerSavingsPinToggle;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
    private Navassa.Periplous.UserControls.GpioTab.NavassaGpioPinToggle channel1PowerSavingsPinToggle;
    private Navassa.Periplous.UserControls.GpioTab.NavassaGpioPinToggle channel2PowerSavingsPinToggle;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
    private Navassa.Periplous.UserControls.GpioTab.NavassaGpioPinToggle monitorModeEnablePinToggle;
  }
}
