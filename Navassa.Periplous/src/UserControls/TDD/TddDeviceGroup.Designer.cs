namespace Navassa.Periplous.UserControls.TDD
{
  partial class TddDeviceGroup
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support.
    /// </summary>
    private void InitializeComponent()
    {
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.tddChannelGroup1 = new TddChannelGroup();
      this.tddChannelGroup2 = new TddChannelGroup();
      this.flowLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.Controls.Add(this.tddChannelGroup1);
      this.flowLayoutPanel1.Controls.Add(this.tddChannelGroup2);
      this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(767, 1728);
      this.flowLayoutPanel1.TabIndex = 0;
      this.flowLayoutPanel1.WrapContents = false;
      // 
      // tddChannelGroup1
      // 
      this.tddChannelGroup1.Location = new System.Drawing.Point(3, 3);
      this.tddChannelGroup1.Name = "tddChannelGroup1";
      this.tddChannelGroup1.Size = new System.Drawing.Size(342, 1713);
      this.tddChannelGroup1.TabIndex = 0;
      // 
      // tddChannelGroup2
      // 
      this.tddChannelGroup2.Location = new System.Drawing.Point(351, 3);
      this.tddChannelGroup2.Name = "tddChannelGroup2";
      this.tddChannelGroup2.Size = new System.Drawing.Size(342, 1713);
      this.tddChannelGroup2.TabIndex = 1;
      // 
      // TddDeviceGroup
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.flowLayoutPanel1);
      this.Name = "TddDeviceGroup";
      this.Size = new System.Drawing.Size(767, 1728);
      this.flowLayoutPanel1.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private TddChannelGroup tddChannelGroup1;
    private TddChannelGroup tddChannelGroup2;
  }
}
