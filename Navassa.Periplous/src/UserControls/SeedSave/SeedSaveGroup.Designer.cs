namespace Navassa.Periplous.UserControls.SeedSave
{
    partial class SeedSaveGroup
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
            this.seedLabel = new System.Windows.Forms.Label();
            this.seedGainSelector = new Navassa.Periplous.UserControls.Graphing.InterfaceGainBox();
            this.endOfFrameLabel = new System.Windows.Forms.Label();
            this.endOfFrameReadout = new Navassa.Periplous.UserControls.Graphing.InterfaceGainBox();
            this.seedButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.saveButton);
            this.groupBox1.Controls.Add(this.seedButton);
            this.groupBox1.Controls.Add(this.endOfFrameReadout);
            this.groupBox1.Controls.Add(this.endOfFrameLabel);
            this.groupBox1.Controls.Add(this.seedGainSelector);
            this.groupBox1.Controls.Add(this.seedLabel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(394, 113);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Rx1 Interface Gain Seed / Save";
            // 
            // seedLabel
            // 
            this.seedLabel.AutoSize = true;
            this.seedLabel.Location = new System.Drawing.Point(15, 32);
            this.seedLabel.Name = "seedLabel";
            this.seedLabel.Size = new System.Drawing.Size(62, 13);
            this.seedLabel.TabIndex = 0;
            this.seedLabel.Text = "Seed Value";
            // 
            // seedGainSelector
            // 
            this.seedGainSelector.FormattingEnabled = true;
            this.seedGainSelector.Location = new System.Drawing.Point(145, 29);
            this.seedGainSelector.Name = "comboBox1";
            this.seedGainSelector.Size = new System.Drawing.Size(121, 21);
            this.seedGainSelector.TabIndex = 1;
            // 
            // endOfFrameLabel
            // 
            this.endOfFrameLabel.AutoSize = true;
            this.endOfFrameLabel.Location = new System.Drawing.Point(15, 69);
            this.endOfFrameLabel.Name = "endOfFrameLabel";
            this.endOfFrameLabel.Size = new System.Drawing.Size(100, 13);
            this.endOfFrameLabel.TabIndex = 2;
            this.endOfFrameLabel.Text = "End of Frame Value";
            // 
            // endOfFrameReadout
            // 
            this.endOfFrameReadout.FormattingEnabled = true;
            this.endOfFrameReadout.Location = new System.Drawing.Point(145, 66);
            this.endOfFrameReadout.Name = "comboBox2";
            this.endOfFrameReadout.Size = new System.Drawing.Size(121, 21);
            this.endOfFrameReadout.TabIndex = 3;
            // 
            // seedButton
            // 
            this.seedButton.Location = new System.Drawing.Point(284, 29);
            this.seedButton.Name = "seedButton";
            this.seedButton.Size = new System.Drawing.Size(75, 21);
            this.seedButton.TabIndex = 4;
            this.seedButton.Text = "Seed";
            this.seedButton.UseVisualStyleBackColor = true;
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(284, 65);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 21);
            this.saveButton.TabIndex = 5;
            this.saveButton.Text = "Save";
            this.saveButton.UseVisualStyleBackColor = true;
            // 
            // SeedSaveGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.groupBox1);
            this.Name = "SeedSaveGroup";
            this.Size = new System.Drawing.Size(394, 113);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label endOfFrameLabel;
        private Navassa.Periplous.UserControls.Graphing.InterfaceGainBox seedGainSelector;
        private System.Windows.Forms.Label seedLabel;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button seedButton;
        private Navassa.Periplous.UserControls.Graphing.InterfaceGainBox endOfFrameReadout;
    }
}
