namespace Navassa.Periplous.UserControls.GainControlTab
{
    partial class SsiGainChangeControl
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
            this.interfaceDelayBox = new Raldaren.Thisavros.Forms.UInt8TextBox();
            this.interfaceDelayLabel = new System.Windows.Forms.Label();
            this.agcDelayBox = new Raldaren.Thisavros.Forms.UInt8TextBox();
            this.agcDelayLabel = new System.Windows.Forms.Label();
            this.gainBitsLabel = new System.Windows.Forms.Label();
            this.gainChangeSelector = new Navassa.Periplous.UserControls.GainControlTab.GainBitsBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gainChangeSelector);
            this.groupBox1.Controls.Add(this.gainBitsLabel);
            this.groupBox1.Controls.Add(this.interfaceDelayBox);
            this.groupBox1.Controls.Add(this.agcDelayLabel);
            this.groupBox1.Controls.Add(this.interfaceDelayLabel);
            this.groupBox1.Controls.Add(this.agcDelayBox);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(331, 126);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Gain Bits";
            // 
            // interfaceDelayBox
            // 
            this.interfaceDelayBox.Location = new System.Drawing.Point(218, 89);
            this.interfaceDelayBox.Name = "interfaceDelayBox";
            this.interfaceDelayBox.Setter = null;
            this.interfaceDelayBox.Size = new System.Drawing.Size(88, 20);
            this.interfaceDelayBox.TabIndex = 43;
            this.interfaceDelayBox.Text = "0";
            this.interfaceDelayBox.Value = ((byte)(0));
            // 
            // interfaceDelayLabel
            // 
            this.interfaceDelayLabel.AutoSize = true;
            this.interfaceDelayLabel.Location = new System.Drawing.Point(18, 88);
            this.interfaceDelayLabel.Name = "interfaceDelayLabel";
            this.interfaceDelayLabel.Size = new System.Drawing.Size(104, 13);
            this.interfaceDelayLabel.TabIndex = 42;
            this.interfaceDelayLabel.Text = "Interface Gain Delay";
            // 
            // agcDelayBox
            // 
            this.agcDelayBox.Location = new System.Drawing.Point(218, 59);
            this.agcDelayBox.Name = "agcDelayBox";
            this.agcDelayBox.Setter = null;
            this.agcDelayBox.Size = new System.Drawing.Size(88, 20);
            this.agcDelayBox.TabIndex = 41;
            this.agcDelayBox.Text = "0";
            this.agcDelayBox.Value = ((byte)(0));
            // 
            // agcDelayLabel
            // 
            this.agcDelayLabel.AutoSize = true;
            this.agcDelayLabel.Location = new System.Drawing.Point(18, 58);
            this.agcDelayLabel.Name = "agcDelayLabel";
            this.agcDelayLabel.Size = new System.Drawing.Size(84, 13);
            this.agcDelayLabel.TabIndex = 40;
            this.agcDelayLabel.Text = "Gain Index Delay";
            // 
            // gainBitsLabel
            // 
            this.gainBitsLabel.AutoSize = true;
            this.gainBitsLabel.Location = new System.Drawing.Point(18, 28);
            this.gainBitsLabel.Name = "gainBitsLabel";
            this.gainBitsLabel.Size = new System.Drawing.Size(113, 13);
            this.gainBitsLabel.TabIndex = 44;
            this.gainBitsLabel.Text = "Use Gain Bits to report";
            // 
            // gainChangeSelector
            // 
            this.gainChangeSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gainChangeSelector.FormattingEnabled = true;
            this.gainChangeSelector.Location = new System.Drawing.Point(218, 25);
            this.gainChangeSelector.Name = "gainChangeSelector";
            this.gainChangeSelector.Size = new System.Drawing.Size(88, 21);
            this.gainChangeSelector.TabIndex = 45;
            // 
            // SsiGainChangeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.groupBox1);
            this.Name = "SsiGainChangeControl";
            this.Size = new System.Drawing.Size(331, 126);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private Raldaren.Thisavros.Forms.UInt8TextBox interfaceDelayBox;
        private System.Windows.Forms.Label agcDelayLabel;
        private System.Windows.Forms.Label interfaceDelayLabel;
        private Raldaren.Thisavros.Forms.UInt8TextBox agcDelayBox;
        private GainBitsBox gainChangeSelector;
        private System.Windows.Forms.Label gainBitsLabel;
    }
}
