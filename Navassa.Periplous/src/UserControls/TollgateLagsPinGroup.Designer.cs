namespace Navassa.Periplous.UserControls
{
  partial class TollgateLagsPinGroup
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
      this.tollgateLagsPinGroupbox = new System.Windows.Forms.GroupBox();
      this.cyclesLabel = new System.Windows.Forms.Label();
      this.tollgateDelayTextbox = new Raldaren.Thisavros.Forms.DoubleTextBox();
      this.tollgateDelayLabel = new System.Windows.Forms.Label();
      this.LockTollgate = new System.Windows.Forms.RadioButton();
      this.ConfigureTollgate = new System.Windows.Forms.RadioButton();
      this.tollgateLagsPinGroupbox.SuspendLayout();
      this.SuspendLayout();
      // 
      // tollgateLagsPinGroupbox
      // 
      this.tollgateLagsPinGroupbox.Controls.Add(this.cyclesLabel);
      this.tollgateLagsPinGroupbox.Controls.Add(this.tollgateDelayTextbox);
      this.tollgateLagsPinGroupbox.Controls.Add(this.tollgateDelayLabel);
      this.tollgateLagsPinGroupbox.Controls.Add(this.LockTollgate);
      this.tollgateLagsPinGroupbox.Controls.Add(this.ConfigureTollgate);
      this.tollgateLagsPinGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tollgateLagsPinGroupbox.Location = new System.Drawing.Point(0, 0);
      this.tollgateLagsPinGroupbox.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
      this.tollgateLagsPinGroupbox.Name = "tollgateLagsPinGroupbox";
      this.tollgateLagsPinGroupbox.Padding = new System.Windows.Forms.Padding(6, 6, 6, 6);
      this.tollgateLagsPinGroupbox.Size = new System.Drawing.Size(530, 181);
      this.tollgateLagsPinGroupbox.TabIndex = 0;
      this.tollgateLagsPinGroupbox.TabStop = false;
      this.tollgateLagsPinGroupbox.Text = "DMA Timing Control";
      // 
      // cyclesLabel
      // 
      this.cyclesLabel.AutoSize = true;
      this.cyclesLabel.Location = new System.Drawing.Point(409, 122);
      this.cyclesLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.cyclesLabel.Name = "cyclesLabel";
      this.cyclesLabel.Size = new System.Drawing.Size(33, 25);
      this.cyclesLabel.TabIndex = 4;
      this.cyclesLabel.Text = "μs";
      // 
      // tollgateDelayTextbox
      // 
      this.tollgateDelayTextbox.Location = new System.Drawing.Point(224, 116);
      this.tollgateDelayTextbox.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
      this.tollgateDelayTextbox.Name = "tollgateDelayTextbox";
      this.tollgateDelayTextbox.Size = new System.Drawing.Size(171, 29);
      this.tollgateDelayTextbox.TabIndex = 3;
      this.tollgateDelayTextbox.Text = "0";
      this.tollgateDelayTextbox.Value = 0D;
      // 
      // tollgateDelayLabel
      // 
      this.tollgateDelayLabel.AutoSize = true;
      this.tollgateDelayLabel.Location = new System.Drawing.Point(20, 122);
      this.tollgateDelayLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.tollgateDelayLabel.Name = "tollgateDelayLabel";
      this.tollgateDelayLabel.Size = new System.Drawing.Size(201, 25);
      this.tollgateDelayLabel.TabIndex = 2;
      this.tollgateDelayLabel.Text = "DMA Timing Delay";
      // 
      // LockTollgate
      // 
      this.LockTollgate.AutoSize = true;
      this.LockTollgate.Location = new System.Drawing.Point(266, 55);
      this.LockTollgate.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
      this.LockTollgate.Name = "LockTollgate";
      this.LockTollgate.Size = new System.Drawing.Size(228, 29);
      this.LockTollgate.TabIndex = 1;
      this.LockTollgate.TabStop = true;
      this.LockTollgate.Text = "Autopopulate DMA Timing";
      this.LockTollgate.UseVisualStyleBackColor = true;
      // 
      // ConfigureTollgate
      // 
      this.ConfigureTollgate.AutoSize = true;
      this.ConfigureTollgate.Location = new System.Drawing.Point(28, 55);
      this.ConfigureTollgate.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
      this.ConfigureTollgate.Name = "ConfigureTollgate";
      this.ConfigureTollgate.Size = new System.Drawing.Size(205, 29);
      this.ConfigureTollgate.TabIndex = 0;
      this.ConfigureTollgate.TabStop = true;
      this.ConfigureTollgate.Text = "Customize DMA Timing";
      this.ConfigureTollgate.UseVisualStyleBackColor = true;
      // 
      // TollgateLagsPinGroup
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tollgateLagsPinGroupbox);
      this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
      this.Name = "TollgateLagsPinGroup";
      this.Size = new System.Drawing.Size(530, 181);
      this.tollgateLagsPinGroupbox.ResumeLayout(false);
      this.tollgateLagsPinGroupbox.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.GroupBox tollgateLagsPinGroupbox;
    private Raldaren.Thisavros.Forms.DoubleTextBox tollgateDelayTextbox;
    private System.Windows.Forms.Label tollgateDelayLabel;
    private System.Windows.Forms.RadioButton LockTollgate;
    private System.Windows.Forms.RadioButton ConfigureTollgate;
    private System.Windows.Forms.Label cyclesLabel;
  }
}
