namespace Navassa.Periplous.UserControls.Auxiliary
{
    partial class AuxDacGroup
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.auxEnableCheckbox = new System.Windows.Forms.CheckBox();
            this.codeSpinBox = new Raldaren.Thisavros.Forms.UInt16SpinTextBox();
            this.setCodeButton = new System.Windows.Forms.Button();
            this.codeLabel = new System.Windows.Forms.Label();
            this.idealVoltageLabel = new System.Windows.Forms.Label();
            this.voltageTextBox = new Raldaren.Thisavros.Forms.DoubleTextBox();
            this.vLabel = new System.Windows.Forms.Label();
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
            this.groupBox1.Size = new System.Drawing.Size(331, 151);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Auxiliary DAC 1";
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
            this.splitContainer1.Panel2.Controls.Add(this.vLabel);
            this.splitContainer1.Panel2.Controls.Add(this.voltageTextBox);
            this.splitContainer1.Panel2.Controls.Add(this.idealVoltageLabel);
            this.splitContainer1.Panel2.Controls.Add(this.codeSpinBox);
            this.splitContainer1.Panel2.Controls.Add(this.setCodeButton);
            this.splitContainer1.Panel2.Controls.Add(this.codeLabel);
            this.splitContainer1.Size = new System.Drawing.Size(325, 132);
            this.splitContainer1.SplitterDistance = 49;
            this.splitContainer1.TabIndex = 1;
            // 
            // auxEnableCheckbox
            // 
            this.auxEnableCheckbox.AutoSize = true;
            this.auxEnableCheckbox.Location = new System.Drawing.Point(13, 16);
            this.auxEnableCheckbox.Name = "auxEnableCheckbox";
            this.auxEnableCheckbox.Size = new System.Drawing.Size(134, 17);
            this.auxEnableCheckbox.TabIndex = 0;
            this.auxEnableCheckbox.Text = "Enable Auxiliary DAC 1";
            this.auxEnableCheckbox.UseVisualStyleBackColor = true;
            // 
            // codeSpinBox
            // 
            this.codeSpinBox.DecrementStepSize = 1;
            this.codeSpinBox.IncrementStepSize = 1;
            this.codeSpinBox.Location = new System.Drawing.Point(56, 11);
            this.codeSpinBox.Name = "codeSpinBox";
            this.codeSpinBox.Size = new System.Drawing.Size(112, 22);
            this.codeSpinBox.TabIndex = 2;
            // 
            // setCodeButton
            // 
            this.setCodeButton.Location = new System.Drawing.Point(174, 10);
            this.setCodeButton.Name = "setCodeButton";
            this.setCodeButton.Size = new System.Drawing.Size(135, 23);
            this.setCodeButton.TabIndex = 1;
            this.setCodeButton.Text = "Set Code";
            this.setCodeButton.UseVisualStyleBackColor = true;
            // 
            // codeLabel
            // 
            this.codeLabel.AutoSize = true;
            this.codeLabel.Location = new System.Drawing.Point(10, 15);
            this.codeLabel.Name = "codeLabel";
            this.codeLabel.Size = new System.Drawing.Size(35, 13);
            this.codeLabel.TabIndex = 0;
            this.codeLabel.Text = "Code:";
            // 
            // idealVoltageLabel
            // 
            this.idealVoltageLabel.AutoSize = true;
            this.idealVoltageLabel.Location = new System.Drawing.Point(10, 50);
            this.idealVoltageLabel.Name = "idealVoltageLabel";
            this.idealVoltageLabel.Size = new System.Drawing.Size(46, 13);
            this.idealVoltageLabel.TabIndex = 3;
            this.idealVoltageLabel.Text = "Voltage:";
            // 
            // voltageTextBox
            // 
            this.voltageTextBox.Location = new System.Drawing.Point(56, 47);
            this.voltageTextBox.Name = "doubleTextBox1";
            this.voltageTextBox.Setter = null;
            this.voltageTextBox.Size = new System.Drawing.Size(86, 20);
            this.voltageTextBox.TabIndex = 4;
            this.voltageTextBox.Value = 0D;
            // 
            // vLabel
            // 
            this.vLabel.AutoSize = true;
            this.vLabel.Location = new System.Drawing.Point(148, 50);
            this.vLabel.Name = "vLabel";
            this.vLabel.Size = new System.Drawing.Size(14, 13);
            this.vLabel.TabIndex = 5;
            this.vLabel.Text = "V";
            // 
            // AuxDacGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "AuxDacGroup";
            this.Size = new System.Drawing.Size(331, 151);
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
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.CheckBox auxEnableCheckbox;
        private System.Windows.Forms.Button setCodeButton;
        private System.Windows.Forms.Label codeLabel;
        private Raldaren.Thisavros.Forms.UInt16SpinTextBox codeSpinBox;
        private Raldaren.Thisavros.Forms.DoubleTextBox voltageTextBox;
        private System.Windows.Forms.Label idealVoltageLabel;
        private System.Windows.Forms.Label vLabel;
    }
}
