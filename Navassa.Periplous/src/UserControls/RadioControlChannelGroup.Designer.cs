namespace Navassa.Periplous.UserControls
{
	partial class RadioControlChannelGroup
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
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.radioControlChannelGroupBox = new System.Windows.Forms.GroupBox();
            this.ADRV9001_PIN_MODE = new System.Windows.Forms.RadioButton();
            this.ADRV9001_SPI_MODE = new System.Windows.Forms.RadioButton();
            this.radioControlChannelGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioControlChannelGroupBox
            // 
            this.radioControlChannelGroupBox.Controls.Add(this.ADRV9001_SPI_MODE);
            this.radioControlChannelGroupBox.Controls.Add(this.ADRV9001_PIN_MODE);
            this.radioControlChannelGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioControlChannelGroupBox.Location = new System.Drawing.Point(0, 0);
            this.radioControlChannelGroupBox.Name = "radioControlChannelGroupBox";
            this.radioControlChannelGroupBox.Size = new System.Drawing.Size(275, 54);
            this.radioControlChannelGroupBox.TabIndex = 0;
            this.radioControlChannelGroupBox.TabStop = false;
            this.radioControlChannelGroupBox.Text = "groupBox1";
            // 
            // ADRV9001_PIN_MODE
            // 
            this.ADRV9001_PIN_MODE.AutoSize = true;
            this.ADRV9001_PIN_MODE.Location = new System.Drawing.Point(45, 21);
            this.ADRV9001_PIN_MODE.Name = "ADRV9001_PIN_MODE";
            this.ADRV9001_PIN_MODE.Size = new System.Drawing.Size(40, 17);
            this.ADRV9001_PIN_MODE.TabIndex = 0;
            this.ADRV9001_PIN_MODE.TabStop = true;
            this.ADRV9001_PIN_MODE.Text = "Pin";
            this.ADRV9001_PIN_MODE.UseVisualStyleBackColor = true;
            // 
            // ADRV9001_SPI_MODE
            // 
            this.ADRV9001_SPI_MODE.AutoSize = true;
            this.ADRV9001_SPI_MODE.Location = new System.Drawing.Point(137, 21);
            this.ADRV9001_SPI_MODE.Name = "ADRV9001_SPI_MODE";
            this.ADRV9001_SPI_MODE.Size = new System.Drawing.Size(42, 17);
            this.ADRV9001_SPI_MODE.TabIndex = 1;
            this.ADRV9001_SPI_MODE.TabStop = true;
            this.ADRV9001_SPI_MODE.Text = "SPI";
            this.ADRV9001_SPI_MODE.UseVisualStyleBackColor = true;
            // 
            // RadioControlChannelGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radioControlChannelGroupBox);
            this.Name = "RadioControlChannelGroup";
            this.Size = new System.Drawing.Size(275, 54);
            this.radioControlChannelGroupBox.ResumeLayout(false);
            this.radioControlChannelGroupBox.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox radioControlChannelGroupBox;
		private System.Windows.Forms.RadioButton ADRV9001_SPI_MODE;
		private System.Windows.Forms.RadioButton ADRV9001_PIN_MODE;
	}
}
