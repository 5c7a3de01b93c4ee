namespace DortaTor.Argo.UserControls
{
  partial class GpioPinToggle<K>
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.pinLowButton = new System.Windows.Forms.RadioButton();
      this.pinHighButton = new System.Windows.Forms.RadioButton();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add( this.pinHighButton );
      this.groupBox1.Controls.Add( this.pinLowButton );
      this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox1.Location = new System.Drawing.Point( 0, 0 );
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size( 202, 50 );
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Some GPIO Pin";
      // 
      // pinLowButton
      // 
      this.pinLowButton.AutoSize = true;
      this.pinLowButton.Location = new System.Drawing.Point( 21, 21 );
      this.pinLowButton.Name = "PIN_LOW";
      this.pinLowButton.Size = new System.Drawing.Size( 45, 17 );
      this.pinLowButton.TabIndex = 0;
      this.pinLowButton.TabStop = true;
      this.pinLowButton.Text = "Low";
      this.pinLowButton.UseVisualStyleBackColor = true;
      // 
      // pinHighButton
      // 
      this.pinHighButton.AutoSize = true;
      this.pinHighButton.Location = new System.Drawing.Point( 112, 21 );
      this.pinHighButton.Name = "PIN_HIGH";
      this.pinHighButton.Size = new System.Drawing.Size( 47, 17 );
      this.pinHighButton.TabIndex = 1;
      this.pinHighButton.TabStop = true;
      this.pinHighButton.Text = "High";
      this.pinHighButton.UseVisualStyleBackColor = true;
      // 
      // GpioPinToggle
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add( this.groupBox1 );
      this.Name = "GpioPinToggle";
      this.Size = new System.Drawing.Size( 202, 50 );
      this.groupBox1.ResumeLayout( false );
      this.groupBox1.PerformLayout();
      this.ResumeLayout( false );

    }

    #endregion

    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.RadioButton pinHighButton;
    private System.Windows.Forms.RadioButton pinLowButton;
  }
}
