namespace Navassa.Periplous.UserControls.GpioTab
{
    partial class GpioChannelPowerSavingsGroup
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
            this.attenuationDecrementLabel = new System.Windows.Forms.Label();
            this.radioOffPowerSavingsModeLabel = new System.Windows.Forms.Label();
            this.pinToggledPowerSavingsModeLabel = new System.Windows.Forms.Label();
            this.powerSavingsControlGroup = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioOffModeSelector = new Navassa.Periplous.UserControls.GpioTab.ChannelPowerDownComboBox();
            this.pinToggledModeSelector = new Navassa.Periplous.UserControls.GpioTab.ChannelPowerDownComboBox();
            this.pinToggledPowerSavingsPinSelector = new Navassa.Periplous.UserControls.GpioTab.NavassaDigitalPinSelector();
            this.powerSavingsControlGroup.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // attenuationDecrementLabel
            // 
            this.attenuationDecrementLabel.AutoSize = true;
            this.attenuationDecrementLabel.Location = new System.Drawing.Point(18, 98);
            this.attenuationDecrementLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.attenuationDecrementLabel.MaximumSize = new System.Drawing.Size(273, 0);
            this.attenuationDecrementLabel.Name = "attenuationDecrementLabel";
            this.attenuationDecrementLabel.Size = new System.Drawing.Size(125, 13);
            this.attenuationDecrementLabel.TabIndex = 44;
            this.attenuationDecrementLabel.Text = "GPIO Power Savings Pin";
            // 
            // radioOffPowerSavingsModeLabel
            // 
            this.radioOffPowerSavingsModeLabel.AutoSize = true;
            this.radioOffPowerSavingsModeLabel.Location = new System.Drawing.Point(18, 30);
            this.radioOffPowerSavingsModeLabel.Name = "radioOffPowerSavingsModeLabel";
            this.radioOffPowerSavingsModeLabel.Size = new System.Drawing.Size(156, 13);
            this.radioOffPowerSavingsModeLabel.TabIndex = 47;
            this.radioOffPowerSavingsModeLabel.Text = "Radio Off Power Savings Mode";
            // 
            // pinToggledPowerSavingsModeLabel
            // 
            this.pinToggledPowerSavingsModeLabel.AutoSize = true;
            this.pinToggledPowerSavingsModeLabel.Location = new System.Drawing.Point(18, 64);
            this.pinToggledPowerSavingsModeLabel.Name = "pinToggledPowerSavingsModeLabel";
            this.pinToggledPowerSavingsModeLabel.Size = new System.Drawing.Size(137, 13);
            this.pinToggledPowerSavingsModeLabel.TabIndex = 49;
            this.pinToggledPowerSavingsModeLabel.Text = "GPIO Power Savings Mode";
            // 
            // powerSavingsControlGroup
            // 
            this.powerSavingsControlGroup.Controls.Add(this.panel1);
            this.powerSavingsControlGroup.Controls.Add(this.pinToggledPowerSavingsModeLabel);
            this.powerSavingsControlGroup.Controls.Add(this.radioOffPowerSavingsModeLabel);
            this.powerSavingsControlGroup.Controls.Add(this.attenuationDecrementLabel);
            this.powerSavingsControlGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.powerSavingsControlGroup.Location = new System.Drawing.Point(0, 0);
            this.powerSavingsControlGroup.Name = "powerSavingsControlGroup";
            this.powerSavingsControlGroup.Size = new System.Drawing.Size(470, 135);
            this.powerSavingsControlGroup.TabIndex = 0;
            this.powerSavingsControlGroup.TabStop = false;
            this.powerSavingsControlGroup.Text = "Channel 1 Power Savings";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioOffModeSelector);
            this.panel1.Controls.Add(this.pinToggledModeSelector);
            this.panel1.Controls.Add(this.pinToggledPowerSavingsPinSelector);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(279, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(188, 116);
            this.panel1.TabIndex = 51;
            // 
            // radioOffModeSelector
            // 
            this.radioOffModeSelector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.radioOffModeSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.radioOffModeSelector.FormattingEnabled = true;
            this.radioOffModeSelector.Location = new System.Drawing.Point(14, 11);
            this.radioOffModeSelector.Name = "radioOffModeSelector";
            this.radioOffModeSelector.Size = new System.Drawing.Size(130, 21);
            this.radioOffModeSelector.TabIndex = 48;
            // 
            // pinToggledModeSelector
            // 
            this.pinToggledModeSelector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pinToggledModeSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pinToggledModeSelector.FormattingEnabled = true;
            this.pinToggledModeSelector.Location = new System.Drawing.Point(14, 45);
            this.pinToggledModeSelector.Name = "pinToggledModeSelector";
            this.pinToggledModeSelector.Size = new System.Drawing.Size(130, 21);
            this.pinToggledModeSelector.TabIndex = 50;
            // 
            // pinToggledPowerSavingsPinSelector
            // 
            this.pinToggledPowerSavingsPinSelector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pinToggledPowerSavingsPinSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pinToggledPowerSavingsPinSelector.FormattingEnabled = true;
            this.pinToggledPowerSavingsPinSelector.Location = new System.Drawing.Point(14, 79);
            this.pinToggledPowerSavingsPinSelector.Margin = new System.Windows.Forms.Padding(2);
            this.pinToggledPowerSavingsPinSelector.Name = "pinToggledPowerSavingsPinSelector";
            this.pinToggledPowerSavingsPinSelector.Size = new System.Drawing.Size(130, 21);
            this.pinToggledPowerSavingsPinSelector.TabIndex = 45;
            // 
            // GpioChannelPowerSavingsGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.powerSavingsControlGroup);
            this.Name = "GpioChannelPowerSavingsGroup";
            this.Size = new System.Drawing.Size(470, 135);
            this.powerSavingsControlGroup.ResumeLayout(false);
            this.powerSavingsControlGroup.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private NavassaDigitalPinSelector pinToggledPowerSavingsPinSelector;
        private System.Windows.Forms.Label attenuationDecrementLabel;
        private System.Windows.Forms.Label radioOffPowerSavingsModeLabel;
        private ChannelPowerDownComboBox radioOffModeSelector;
        private System.Windows.Forms.Label pinToggledPowerSavingsModeLabel;
        private ChannelPowerDownComboBox pinToggledModeSelector;
        private System.Windows.Forms.GroupBox powerSavingsControlGroup;
        private System.Windows.Forms.Panel panel1;
    }
}
