namespace Navassa.Periplous.UserControls.TDD
{
  partial class TddChannelGroup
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
      this.radioControlChannelGroup1 = new RadioControlChannelGroup();
      this.tddPortGroup1 = new TddPortGroup();
      this.tddPortGroup2 = new TddPortGroup();
      this.flowLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.Controls.Add(this.radioControlChannelGroup1);
      this.flowLayoutPanel1.Controls.Add(this.tddPortGroup1);
      this.flowLayoutPanel1.Controls.Add(this.tddPortGroup2);
      this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(366, 1765);
      this.flowLayoutPanel1.TabIndex = 1;
      this.flowLayoutPanel1.WrapContents = false;
      // 
      // radioControlChannelGroup1
      // 
      this.radioControlChannelGroup1.Location = new System.Drawing.Point(12, 12);
      this.radioControlChannelGroup1.Margin = new System.Windows.Forms.Padding(12);
      this.radioControlChannelGroup1.Name = "radioControlChannelGroup1";
      this.radioControlChannelGroup1.Size = new System.Drawing.Size(313, 60);
      this.radioControlChannelGroup1.TabIndex = 2;
      // 
      // tddPortGroup1
      // 
      this.tddPortGroup1.Location = new System.Drawing.Point(3, 87);
      this.tddPortGroup1.Name = "tddPortGroup1";
      this.tddPortGroup1.Size = new System.Drawing.Size(360, 818);
      this.tddPortGroup1.TabIndex = 0;
      // 
      // tddPortGroup2
      // 
      this.tddPortGroup2.Location = new System.Drawing.Point(3, 911);
      this.tddPortGroup2.Name = "tddPortGroup2";
      this.tddPortGroup2.Size = new System.Drawing.Size(360, 818);
      this.tddPortGroup2.TabIndex = 1;
      // 
      // TddChannelGroup
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.flowLayoutPanel1);
      this.Name = "TddChannelGroup";
      this.Size = new System.Drawing.Size(366, 1765);
      this.flowLayoutPanel1.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    private TddPortGroup tddPortGroup1;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private TddPortGroup tddPortGroup2;
    private RadioControlChannelGroup radioControlChannelGroup1;
  }
}
