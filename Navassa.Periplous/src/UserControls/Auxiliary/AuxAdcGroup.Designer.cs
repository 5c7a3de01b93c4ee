namespace Navassa.Periplous.UserControls.Auxiliary
{
    public partial class AuxAdcGroup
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.auxEnableCheckbox = new System.Windows.Forms.CheckBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.latestCaptureLabel = new System.Windows.Forms.Label();
            this.captureAgainButton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.splitContainer1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(330, 117);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Auxiliary ADC 1";
            // 
            // auxEnableCheckbox
            // 
            this.auxEnableCheckbox.AutoSize = true;
            this.auxEnableCheckbox.Location = new System.Drawing.Point(13, 16);
            this.auxEnableCheckbox.Name = "auxEnableCheckbox";
            this.auxEnableCheckbox.Size = new System.Drawing.Size(134, 17);
            this.auxEnableCheckbox.TabIndex = 0;
            this.auxEnableCheckbox.Text = "Enable Auxiliary ADC 1";
            this.auxEnableCheckbox.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(3, 16);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.auxEnableCheckbox);
            this.splitContainer1.Panel1MinSize = 49;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.captureAgainButton);
            this.splitContainer1.Panel2.Controls.Add(this.latestCaptureLabel);
            this.splitContainer1.Size = new System.Drawing.Size(324, 98);
            this.splitContainer1.SplitterDistance = 49;
            this.splitContainer1.TabIndex = 1;
            // 
            // latestCaptureLabel
            // 
            this.latestCaptureLabel.AutoSize = true;
            this.latestCaptureLabel.Location = new System.Drawing.Point(10, 15);
            this.latestCaptureLabel.Name = "latestCaptureLabel";
            this.latestCaptureLabel.Size = new System.Drawing.Size(139, 13);
            this.latestCaptureLabel.TabIndex = 0;
            this.latestCaptureLabel.Text = "Latest Capture: 123.456 mV";
            // 
            // captureAgainButton
            // 
            this.captureAgainButton.Location = new System.Drawing.Point(174, 10);
            this.captureAgainButton.Name = "captureAgainButton";
            this.captureAgainButton.Size = new System.Drawing.Size(135, 23);
            this.captureAgainButton.TabIndex = 1;
            this.captureAgainButton.Text = "Capture Again";
            this.captureAgainButton.UseVisualStyleBackColor = true;
            // 
            // AuxAdcGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "AuxAdcGroup";
            this.Size = new System.Drawing.Size(330, 117);
            this.groupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox auxEnableCheckbox;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label latestCaptureLabel;
        private System.Windows.Forms.Button captureAgainButton;
    }
}
