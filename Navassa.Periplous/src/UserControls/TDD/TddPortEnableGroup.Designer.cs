namespace Navassa.Periplous.UserControls.TDD
{
  partial class TddPortEnableGroup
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
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.tddPortEnableCheckbox = new System.Windows.Forms.CheckBox();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.tddPortEnableCheckbox);
      this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox1.Location = new System.Drawing.Point(0, 0);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(216, 60);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "groupBox1";
      // 
      // tddPortEnableCheckbox
      // 
      this.tddPortEnableCheckbox.AutoSize = true;
      this.tddPortEnableCheckbox.Location = new System.Drawing.Point(16, 28);
      this.tddPortEnableCheckbox.Name = "tddPortEnableCheckbox";
      this.tddPortEnableCheckbox.Size = new System.Drawing.Size(128, 17);
      this.tddPortEnableCheckbox.TabIndex = 1;
      this.tddPortEnableCheckbox.Text = "TDD Enabled for Rx1";
      this.tddPortEnableCheckbox.UseVisualStyleBackColor = true;
      // 
      // TddPortEnableGroup
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.groupBox1);
      this.Name = "TddPortEnableGroup";
      this.Size = new System.Drawing.Size(216, 60);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.CheckBox tddPortEnableCheckbox;
  }
}
