namespace Navassa.Periplous.UserControls.GpioTab
{
	partial class GpioGainControlGroup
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
			this.seedSaveLabel = new System.Windows.Forms.Label();
			this.gainIndexReadoutGroup = new System.Windows.Forms.GroupBox();
			this.bit3AndBit2Label = new System.Windows.Forms.Label();
			this.bit1andBit0Label = new System.Windows.Forms.Label();
			this.changeBitAndBit6Label = new System.Windows.Forms.Label();
			this.bit5AndBit4Label = new System.Windows.Forms.Label();
			this.gainIndexPinControl = new System.Windows.Forms.GroupBox();
			this.gainIncrementLabel = new System.Windows.Forms.Label();
			this.gainDecrementLabel = new System.Windows.Forms.Label();
			this.peakDetection = new System.Windows.Forms.GroupBox();
			this.lowThreshLabel = new System.Windows.Forms.Label();
			this.highThreshLabel = new System.Windows.Forms.Label();
			this.bit3AndBit2selector = new NavassaCrumbSelector();
			this.bit1AndBit0Selector = new NavassaCrumbSelector();
			this.changeBitAndBit6Selector = new NavassaCrumbSelector();
			this.bit5AndBit4Selector = new NavassaCrumbSelector();
			this.seedSaveSelector = new NavassaDigitalPinSelector();
			this.gainIncrementSelector = new NavassaDigitalPinSelector();
			this.gainDecrementSelector = new NavassaDigitalPinSelector();
			this.detectionModeControl1 = new Navassa.Periplous.UserControls.GainControlTab.DetectionModeControl();
			this.gainIndexControlModeControl1 = new Navassa.Periplous.UserControls.GainControlTab.GainIndexControlModeControl();
			this.overrangePinSelector = new NavassaCrumbSelector();
			this.underrangePinSelector = new NavassaCrumbSelector();
			this.agcFreezePinLabel = new System.Windows.Forms.Label();
			this.agcFreezePinSelector = new NavassaDigitalPinSelector();
			this.groupBox1.SuspendLayout();
			this.gainIndexReadoutGroup.SuspendLayout();
			this.gainIndexPinControl.SuspendLayout();
			this.peakDetection.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.groupBox1.Controls.Add(this.agcFreezePinLabel);
			this.groupBox1.Controls.Add(this.agcFreezePinSelector);
			this.groupBox1.Controls.Add(this.seedSaveLabel);
			this.groupBox1.Controls.Add(this.gainIndexReadoutGroup);
			this.groupBox1.Controls.Add(this.seedSaveSelector);
			this.groupBox1.Controls.Add(this.gainIndexPinControl);
			this.groupBox1.Controls.Add(this.detectionModeControl1);
			this.groupBox1.Controls.Add(this.gainIndexControlModeControl1);
			this.groupBox1.Controls.Add(this.peakDetection);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.groupBox1.Size = new System.Drawing.Size(856, 1068);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Rx1 Gain Control";
			// 
			// seedSaveLabel
			// 
			this.seedSaveLabel.AutoSize = true;
			this.seedSaveLabel.Location = new System.Drawing.Point(32, 925);
			this.seedSaveLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.seedSaveLabel.MaximumSize = new System.Drawing.Size(546, 0);
			this.seedSaveLabel.Name = "seedSaveLabel";
			this.seedSaveLabel.Size = new System.Drawing.Size(381, 25);
			this.seedSaveLabel.TabIndex = 10;
			this.seedSaveLabel.Text = "Interface Gain Seed / Save Gain Value";
			// 
			// gainIndexReadoutGroup
			// 
			this.gainIndexReadoutGroup.Controls.Add(this.bit3AndBit2Label);
			this.gainIndexReadoutGroup.Controls.Add(this.bit1andBit0Label);
			this.gainIndexReadoutGroup.Controls.Add(this.bit3AndBit2selector);
			this.gainIndexReadoutGroup.Controls.Add(this.bit1AndBit0Selector);
			this.gainIndexReadoutGroup.Controls.Add(this.changeBitAndBit6Label);
			this.gainIndexReadoutGroup.Controls.Add(this.bit5AndBit4Label);
			this.gainIndexReadoutGroup.Controls.Add(this.changeBitAndBit6Selector);
			this.gainIndexReadoutGroup.Controls.Add(this.bit5AndBit4Selector);
			this.gainIndexReadoutGroup.Location = new System.Drawing.Point(10, 590);
			this.gainIndexReadoutGroup.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.gainIndexReadoutGroup.Name = "gainIndexReadoutGroup";
			this.gainIndexReadoutGroup.Padding = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.gainIndexReadoutGroup.Size = new System.Drawing.Size(806, 315);
			this.gainIndexReadoutGroup.TabIndex = 10;
			this.gainIndexReadoutGroup.TabStop = false;
			this.gainIndexReadoutGroup.Text = "Gain Index Readout";
			// 
			// bit3AndBit2Label
			// 
			this.bit3AndBit2Label.AutoSize = true;
			this.bit3AndBit2Label.Location = new System.Drawing.Point(22, 183);
			this.bit3AndBit2Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bit3AndBit2Label.MaximumSize = new System.Drawing.Size(436, 0);
			this.bit3AndBit2Label.Name = "bit3AndBit2Label";
			this.bit3AndBit2Label.Size = new System.Drawing.Size(146, 25);
			this.bit3AndBit2Label.TabIndex = 6;
			this.bit3AndBit2Label.Text = "Bit 3 and Bit 2";
			// 
			// bit1andBit0Label
			// 
			this.bit1andBit0Label.AutoSize = true;
			this.bit1andBit0Label.Location = new System.Drawing.Point(22, 244);
			this.bit1andBit0Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bit1andBit0Label.MaximumSize = new System.Drawing.Size(546, 0);
			this.bit1andBit0Label.Name = "bit1andBit0Label";
			this.bit1andBit0Label.Size = new System.Drawing.Size(146, 25);
			this.bit1andBit0Label.TabIndex = 7;
			this.bit1andBit0Label.Text = "Bit 1 and Bit 0";
			// 
			// changeBitAndBit6Label
			// 
			this.changeBitAndBit6Label.AutoSize = true;
			this.changeBitAndBit6Label.Location = new System.Drawing.Point(22, 46);
			this.changeBitAndBit6Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.changeBitAndBit6Label.MaximumSize = new System.Drawing.Size(436, 0);
			this.changeBitAndBit6Label.Name = "changeBitAndBit6Label";
			this.changeBitAndBit6Label.Size = new System.Drawing.Size(209, 25);
			this.changeBitAndBit6Label.TabIndex = 0;
			this.changeBitAndBit6Label.Text = "Change Bit and Bit 6";
			// 
			// bit5AndBit4Label
			// 
			this.bit5AndBit4Label.AutoSize = true;
			this.bit5AndBit4Label.Location = new System.Drawing.Point(22, 113);
			this.bit5AndBit4Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bit5AndBit4Label.MaximumSize = new System.Drawing.Size(546, 0);
			this.bit5AndBit4Label.Name = "bit5AndBit4Label";
			this.bit5AndBit4Label.Size = new System.Drawing.Size(146, 25);
			this.bit5AndBit4Label.TabIndex = 1;
			this.bit5AndBit4Label.Text = "Bit 5 and Bit 4";
			// 
			// gainIndexPinControl
			// 
			this.gainIndexPinControl.Controls.Add(this.gainIncrementLabel);
			this.gainIndexPinControl.Controls.Add(this.gainDecrementLabel);
			this.gainIndexPinControl.Controls.Add(this.gainIncrementSelector);
			this.gainIndexPinControl.Controls.Add(this.gainDecrementSelector);
			this.gainIndexPinControl.Location = new System.Drawing.Point(10, 388);
			this.gainIndexPinControl.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.gainIndexPinControl.Name = "gainIndexPinControl";
			this.gainIndexPinControl.Padding = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.gainIndexPinControl.Size = new System.Drawing.Size(806, 169);
			this.gainIndexPinControl.TabIndex = 9;
			this.gainIndexPinControl.TabStop = false;
			this.gainIndexPinControl.Text = "Gain Index Pin Control";
			// 
			// gainIncrementLabel
			// 
			this.gainIncrementLabel.AutoSize = true;
			this.gainIncrementLabel.Location = new System.Drawing.Point(22, 46);
			this.gainIncrementLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.gainIncrementLabel.MaximumSize = new System.Drawing.Size(436, 0);
			this.gainIncrementLabel.Name = "gainIncrementLabel";
			this.gainIncrementLabel.Size = new System.Drawing.Size(157, 25);
			this.gainIncrementLabel.TabIndex = 0;
			this.gainIncrementLabel.Text = "Gain Increment";
			// 
			// gainDecrementLabel
			// 
			this.gainDecrementLabel.AutoSize = true;
			this.gainDecrementLabel.Location = new System.Drawing.Point(22, 108);
			this.gainDecrementLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.gainDecrementLabel.MaximumSize = new System.Drawing.Size(546, 0);
			this.gainDecrementLabel.Name = "gainDecrementLabel";
			this.gainDecrementLabel.Size = new System.Drawing.Size(167, 25);
			this.gainDecrementLabel.TabIndex = 1;
			this.gainDecrementLabel.Text = "Gain Decrement";
			// 
			// peakDetection
			// 
			this.peakDetection.Controls.Add(this.overrangePinSelector);
			this.peakDetection.Controls.Add(this.underrangePinSelector);
			this.peakDetection.Controls.Add(this.lowThreshLabel);
			this.peakDetection.Controls.Add(this.highThreshLabel);
			this.peakDetection.Location = new System.Drawing.Point(10, 100);
			this.peakDetection.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.peakDetection.Name = "peakDetection";
			this.peakDetection.Padding = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.peakDetection.Size = new System.Drawing.Size(806, 192);
			this.peakDetection.TabIndex = 8;
			this.peakDetection.TabStop = false;
			this.peakDetection.Text = "Peak Detection";
			// 
			// lowThreshLabel
			// 
			this.lowThreshLabel.Location = new System.Drawing.Point(22, 38);
			this.lowThreshLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lowThreshLabel.Name = "lowThreshLabel";
			this.lowThreshLabel.Size = new System.Drawing.Size(480, 58);
			this.lowThreshLabel.TabIndex = 2;
			this.lowThreshLabel.Text = "APD Low Threshold Counter Exceeded / HB Low Threshold Counter Exceeded";
			// 
			// highThreshLabel
			// 
			this.highThreshLabel.Location = new System.Drawing.Point(22, 108);
			this.highThreshLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.highThreshLabel.Name = "highThreshLabel";
			this.highThreshLabel.Size = new System.Drawing.Size(480, 58);
			this.highThreshLabel.TabIndex = 3;
			this.highThreshLabel.Text = "APD High Threshold Counter Exceeded / HB High Threshold Counter Exceeded";
			// 
			// bit3AndBit2selector
			// 
			this.bit3AndBit2selector.DisplayMember = "Label";
			this.bit3AndBit2selector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.bit3AndBit2selector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.bit3AndBit2selector.FormattingEnabled = true;
			this.bit3AndBit2selector.Location = new System.Drawing.Point(496, 177);
			this.bit3AndBit2selector.Margin = new System.Windows.Forms.Padding(4);
			this.bit3AndBit2selector.Name = "bit3AndBit2selector";
			this.bit3AndBit2selector.Size = new System.Drawing.Size(256, 32);
			this.bit3AndBit2selector.TabIndex = 9;
			this.bit3AndBit2selector.ValueMember = "Enum";
			// 
			// bit1AndBit0Selector
			// 
			this.bit1AndBit0Selector.DisplayMember = "Label";
			this.bit1AndBit0Selector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.bit1AndBit0Selector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.bit1AndBit0Selector.FormattingEnabled = true;
			this.bit1AndBit0Selector.Location = new System.Drawing.Point(496, 244);
			this.bit1AndBit0Selector.Margin = new System.Windows.Forms.Padding(4);
			this.bit1AndBit0Selector.Name = "bit1AndBit0Selector";
			this.bit1AndBit0Selector.Size = new System.Drawing.Size(256, 32);
			this.bit1AndBit0Selector.TabIndex = 8;
			this.bit1AndBit0Selector.ValueMember = "Enum";
			// 
			// changeBitAndBit6Selector
			// 
			this.changeBitAndBit6Selector.DisplayMember = "Label";
			this.changeBitAndBit6Selector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.changeBitAndBit6Selector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.changeBitAndBit6Selector.FormattingEnabled = true;
			this.changeBitAndBit6Selector.Location = new System.Drawing.Point(496, 40);
			this.changeBitAndBit6Selector.Margin = new System.Windows.Forms.Padding(4);
			this.changeBitAndBit6Selector.Name = "changeBitAndBit6Selector";
			this.changeBitAndBit6Selector.Size = new System.Drawing.Size(256, 32);
			this.changeBitAndBit6Selector.TabIndex = 5;
			this.changeBitAndBit6Selector.ValueMember = "Enum";
			// 
			// bit5AndBit4Selector
			// 
			this.bit5AndBit4Selector.DisplayMember = "Label";
			this.bit5AndBit4Selector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.bit5AndBit4Selector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.bit5AndBit4Selector.FormattingEnabled = true;
			this.bit5AndBit4Selector.Location = new System.Drawing.Point(496, 108);
			this.bit5AndBit4Selector.Margin = new System.Windows.Forms.Padding(4);
			this.bit5AndBit4Selector.Name = "bit5AndBit4Selector";
			this.bit5AndBit4Selector.Size = new System.Drawing.Size(256, 32);
			this.bit5AndBit4Selector.TabIndex = 4;
			this.bit5AndBit4Selector.ValueMember = "Enum";
			// 
			// seedSaveSelector
			// 
			this.seedSaveSelector.DisplayMember = "Label";
			this.seedSaveSelector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.seedSaveSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.seedSaveSelector.FormattingEnabled = true;
			this.seedSaveSelector.Location = new System.Drawing.Point(506, 925);
			this.seedSaveSelector.Margin = new System.Windows.Forms.Padding(4);
			this.seedSaveSelector.Name = "seedSaveSelector";
			this.seedSaveSelector.Size = new System.Drawing.Size(256, 32);
			this.seedSaveSelector.TabIndex = 11;
			this.seedSaveSelector.ValueMember = "Enum";
			// 
			// gainIncrementSelector
			// 
			this.gainIncrementSelector.DisplayMember = "Label";
			this.gainIncrementSelector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.gainIncrementSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.gainIncrementSelector.FormattingEnabled = true;
			this.gainIncrementSelector.Location = new System.Drawing.Point(496, 40);
			this.gainIncrementSelector.Margin = new System.Windows.Forms.Padding(4);
			this.gainIncrementSelector.Name = "gainIncrementSelector";
			this.gainIncrementSelector.Size = new System.Drawing.Size(256, 32);
			this.gainIncrementSelector.TabIndex = 5;
			this.gainIncrementSelector.ValueMember = "Enum";
			// 
			// gainDecrementSelector
			// 
			this.gainDecrementSelector.DisplayMember = "Label";
			this.gainDecrementSelector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.gainDecrementSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.gainDecrementSelector.FormattingEnabled = true;
			this.gainDecrementSelector.Location = new System.Drawing.Point(496, 108);
			this.gainDecrementSelector.Margin = new System.Windows.Forms.Padding(4);
			this.gainDecrementSelector.Name = "gainDecrementSelector";
			this.gainDecrementSelector.Size = new System.Drawing.Size(256, 32);
			this.gainDecrementSelector.TabIndex = 4;
			this.gainDecrementSelector.ValueMember = "Enum";
			// 
			// detectionModeControl1
			// 
			this.detectionModeControl1.Location = new System.Drawing.Point(26, 37);
			this.detectionModeControl1.Margin = new System.Windows.Forms.Padding(12);
			this.detectionModeControl1.Name = "detectionModeControl1";
			this.detectionModeControl1.Size = new System.Drawing.Size(780, 63);
			this.detectionModeControl1.TabIndex = 10;
			// 
			// gainIndexControlModeControl1
			// 
			this.gainIndexControlModeControl1.Location = new System.Drawing.Point(10, 312);
			this.gainIndexControlModeControl1.Margin = new System.Windows.Forms.Padding(12);
			this.gainIndexControlModeControl1.Name = "gainIndexControlModeControl1";
			this.gainIndexControlModeControl1.Size = new System.Drawing.Size(806, 65);
			this.gainIndexControlModeControl1.TabIndex = 9;
			// 
			// overrangePinSelector
			// 
			this.overrangePinSelector.DisplayMember = "Label";
			this.overrangePinSelector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.overrangePinSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.overrangePinSelector.FormattingEnabled = true;
			this.overrangePinSelector.Location = new System.Drawing.Point(496, 48);
			this.overrangePinSelector.Margin = new System.Windows.Forms.Padding(4);
			this.overrangePinSelector.Name = "overrangePinSelector";
			this.overrangePinSelector.Size = new System.Drawing.Size(256, 32);
			this.overrangePinSelector.TabIndex = 6;
			this.overrangePinSelector.ValueMember = "Enum";
			// 
			// underrangePinSelector
			// 
			this.underrangePinSelector.DisplayMember = "Label";
			this.underrangePinSelector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.underrangePinSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.underrangePinSelector.FormattingEnabled = true;
			this.underrangePinSelector.Location = new System.Drawing.Point(496, 115);
			this.underrangePinSelector.Margin = new System.Windows.Forms.Padding(4);
			this.underrangePinSelector.Name = "underrangePinSelector";
			this.underrangePinSelector.Size = new System.Drawing.Size(256, 32);
			this.underrangePinSelector.TabIndex = 7;
			this.underrangePinSelector.ValueMember = "Enum";
			// 
			// agcFreezePinLabel
			// 
			this.agcFreezePinLabel.AutoSize = true;
			this.agcFreezePinLabel.Location = new System.Drawing.Point(32, 987);
			this.agcFreezePinLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.agcFreezePinLabel.MaximumSize = new System.Drawing.Size(546, 0);
			this.agcFreezePinLabel.Name = "agcFreezePinLabel";
			this.agcFreezePinLabel.Size = new System.Drawing.Size(352, 50);
			this.agcFreezePinLabel.TabIndex = 12;
			this.agcFreezePinLabel.Text = "Freeze Detection";
			// 
			// agcFreezePinSelector
			// 
			this.agcFreezePinSelector.DisplayMember = "Label";
			this.agcFreezePinSelector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.agcFreezePinSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.agcFreezePinSelector.FormattingEnabled = true;
			this.agcFreezePinSelector.Location = new System.Drawing.Point(506, 987);
			this.agcFreezePinSelector.Margin = new System.Windows.Forms.Padding(4);
			this.agcFreezePinSelector.Name = "agcFreezePinSelector";
			this.agcFreezePinSelector.Size = new System.Drawing.Size(256, 32);
			this.agcFreezePinSelector.TabIndex = 13;
			this.agcFreezePinSelector.ValueMember = "Enum";
			// 
			// GpioGainControlGroup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.Name = "GpioGainControlGroup";
			this.Size = new System.Drawing.Size(856, 1068);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.gainIndexReadoutGroup.ResumeLayout(false);
			this.gainIndexReadoutGroup.PerformLayout();
			this.gainIndexPinControl.ResumeLayout(false);
			this.gainIndexPinControl.PerformLayout();
			this.peakDetection.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox groupBox1;
		private NavassaCrumbSelector underrangePinSelector;
		private NavassaCrumbSelector overrangePinSelector;
		private System.Windows.Forms.Label highThreshLabel;
		private System.Windows.Forms.Label lowThreshLabel;
		private System.Windows.Forms.GroupBox peakDetection;
		private Navassa.Periplous.UserControls.GainControlTab.DetectionModeControl detectionModeControl1;
		private Navassa.Periplous.UserControls.GainControlTab.GainIndexControlModeControl gainIndexControlModeControl1;
		private System.Windows.Forms.GroupBox gainIndexPinControl;
		private System.Windows.Forms.Label gainIncrementLabel;
		private System.Windows.Forms.Label gainDecrementLabel;
		private NavassaDigitalPinSelector gainIncrementSelector;
		private NavassaDigitalPinSelector gainDecrementSelector;
		private System.Windows.Forms.GroupBox gainIndexReadoutGroup;
		private System.Windows.Forms.Label changeBitAndBit6Label;
		private System.Windows.Forms.Label bit5AndBit4Label;
		private NavassaCrumbSelector changeBitAndBit6Selector;
		private NavassaCrumbSelector bit5AndBit4Selector;
		private System.Windows.Forms.Label bit3AndBit2Label;
		private System.Windows.Forms.Label bit1andBit0Label;
		private NavassaCrumbSelector bit3AndBit2selector;
		private NavassaCrumbSelector bit1AndBit0Selector;
		private System.Windows.Forms.Label seedSaveLabel;
		private NavassaDigitalPinSelector seedSaveSelector;
		private System.Windows.Forms.Label agcFreezePinLabel;
		private NavassaDigitalPinSelector agcFreezePinSelector;
	}
}
