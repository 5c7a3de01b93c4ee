namespace Navassa.Periplous.UserControls.DeviceConfigTab
{
    partial class DeviceConfigChannelGroup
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ssiDataRateLabel = new System.Windows.Forms.Label();
            this.ssiDataRateSelector = new DataRateBox();
            this.ssiNumLanesLabel = new System.Windows.Forms.Label();
            this.ssiNumLanesSelector = new NumLanesBox();
            this.ssiTypeLabel = new System.Windows.Forms.Label();
            this.ssiTypeSelector = new SsiTypeBox();
            this.ssiStrobeLabel = new System.Windows.Forms.Label();
            this.ssiStrobeSelector = new SsiStrobeBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox1.Controls.Add(this.ssiStrobeLabel);
            this.groupBox1.Controls.Add(this.ssiStrobeSelector);
            this.groupBox1.Controls.Add(this.ssiDataRateLabel);
            this.groupBox1.Controls.Add(this.ssiDataRateSelector);
            this.groupBox1.Controls.Add(this.ssiNumLanesLabel);
            this.groupBox1.Controls.Add(this.ssiNumLanesSelector);
            this.groupBox1.Controls.Add(this.ssiTypeLabel);
            this.groupBox1.Controls.Add(this.ssiTypeSelector);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(269, 138);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Channel 1";
            // 
            // ssiDataRateLabel
            // 
            this.ssiDataRateLabel.AutoSize = true;
            this.ssiDataRateLabel.Location = new System.Drawing.Point(9, 81);
            this.ssiDataRateLabel.Name = "ssiDataRateLabel";
            this.ssiDataRateLabel.Size = new System.Drawing.Size(56, 13);
            this.ssiDataRateLabel.TabIndex = 72;
            this.ssiDataRateLabel.Text = "Data Rate";
            // 
            // ssiDataRateSelector
            // 
            this.ssiDataRateSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ssiDataRateSelector.FormattingEnabled = true;
            this.ssiDataRateSelector.Location = new System.Drawing.Point(131, 78);
            this.ssiDataRateSelector.Name = "ssiDataRateSelector";
            this.ssiDataRateSelector.Size = new System.Drawing.Size(121, 21);
            this.ssiDataRateSelector.TabIndex = 71;
            // 
            // ssiNumLanesLabel
            // 
            this.ssiNumLanesLabel.AutoSize = true;
            this.ssiNumLanesLabel.Location = new System.Drawing.Point(9, 54);
            this.ssiNumLanesLabel.Name = "ssiNumLanesLabel";
            this.ssiNumLanesLabel.Size = new System.Drawing.Size(88, 13);
            this.ssiNumLanesLabel.TabIndex = 70;
            this.ssiNumLanesLabel.Text = "Number of Lanes";
            // 
            // ssiNumLanesSelector
            // 
            this.ssiNumLanesSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ssiNumLanesSelector.FormattingEnabled = true;
            this.ssiNumLanesSelector.Location = new System.Drawing.Point(131, 51);
            this.ssiNumLanesSelector.Name = "ssiNumLanesSelector";
            this.ssiNumLanesSelector.Size = new System.Drawing.Size(121, 21);
            this.ssiNumLanesSelector.TabIndex = 69;
            // 
            // ssiTypeLabel
            // 
            this.ssiTypeLabel.AutoSize = true;
            this.ssiTypeLabel.Location = new System.Drawing.Point(9, 27);
            this.ssiTypeLabel.Name = "ssiTypeLabel";
            this.ssiTypeLabel.Size = new System.Drawing.Size(51, 13);
            this.ssiTypeLabel.TabIndex = 68;
            this.ssiTypeLabel.Text = "SSI Type";
            // 
            // ssiTypeSelector
            // 
            this.ssiTypeSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ssiTypeSelector.FormattingEnabled = true;
            this.ssiTypeSelector.Location = new System.Drawing.Point(131, 24);
            this.ssiTypeSelector.Name = "ssiTypeSelector";
            this.ssiTypeSelector.Size = new System.Drawing.Size(121, 21);
            this.ssiTypeSelector.TabIndex = 67;
            // 
            // ssiStrobeLabel
            // 
            this.ssiStrobeLabel.AutoSize = true;
            this.ssiStrobeLabel.Location = new System.Drawing.Point(9, 108);
            this.ssiStrobeLabel.Name = "ssiStrobeLabel";
            this.ssiStrobeLabel.Size = new System.Drawing.Size(58, 13);
            this.ssiStrobeLabel.TabIndex = 74;
            this.ssiStrobeLabel.Text = "SSI Strobe";
            // 
            // ssiStrobeSelector
            // 
            this.ssiStrobeSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ssiStrobeSelector.FormattingEnabled = true;
            this.ssiStrobeSelector.Location = new System.Drawing.Point(131, 105);
            this.ssiStrobeSelector.Name = "ssiStrobeSelector";
            this.ssiStrobeSelector.Size = new System.Drawing.Size(121, 21);
            this.ssiStrobeSelector.TabIndex = 73;
            // 
            // DeviceConfigChannelGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "DeviceConfigChannelGroup";
            this.Size = new System.Drawing.Size(269, 138);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        protected System.Windows.Forms.Label ssiTypeLabel;
        protected SsiTypeBox ssiTypeSelector;
        protected System.Windows.Forms.Label ssiNumLanesLabel;
        protected NumLanesBox ssiNumLanesSelector;
        protected System.Windows.Forms.Label ssiDataRateLabel;
        protected DataRateBox ssiDataRateSelector;
        protected System.Windows.Forms.Label ssiStrobeLabel;
        protected SsiStrobeBox ssiStrobeSelector;
    }
}
