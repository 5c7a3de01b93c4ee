using DortaTor.Adrv9001;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models;
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.UserControls.DeviceConfigTab
{
    partial class DeviceConfigSystemContainer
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.deviceGroupbox = new System.Windows.Forms.GroupBox();
            this.setupLabel = new System.Windows.Forms.Label();
            this.numChannelsLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.duplexLabel = new System.Windows.Forms.Label();
            this.stopLight1 = new Navassa.Periplous.UserControls.DeviceConfigTab.StopLight();
            this.frequencyUnitsPreferenceSelector1 = new Navassa.Periplous.UserControls.DeviceConfigTab.FrequencyUnitsPreferenceSelector();
            this.setupSelector = new Navassa.Periplous.UserControls.DeviceConfigTab.SetupBox();
            this.numChannelsSelector = new Navassa.Periplous.UserControls.DeviceConfigTab.ChannelsBox();
            this.productSelector = new Navassa.Periplous.UserControls.DeviceConfigTab.ProductBox();
            this.systemSelector = new Navassa.Periplous.UserControls.DeviceConfigTab.DuplexBox();
            this.deviceGroupbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // deviceGroupbox
            // 
            this.deviceGroupbox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.deviceGroupbox.Controls.Add(this.stopLight1);
            this.deviceGroupbox.Controls.Add(this.frequencyUnitsPreferenceSelector1);
            this.deviceGroupbox.Controls.Add(this.setupSelector);
            this.deviceGroupbox.Controls.Add(this.setupLabel);
            this.deviceGroupbox.Controls.Add(this.numChannelsSelector);
            this.deviceGroupbox.Controls.Add(this.productSelector);
            this.deviceGroupbox.Controls.Add(this.numChannelsLabel);
            this.deviceGroupbox.Controls.Add(this.label1);
            this.deviceGroupbox.Controls.Add(this.systemSelector);
            this.deviceGroupbox.Controls.Add(this.duplexLabel);
            this.deviceGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deviceGroupbox.Location = new System.Drawing.Point(0, 0);
            this.deviceGroupbox.Name = "deviceGroupbox";
            this.deviceGroupbox.Size = new System.Drawing.Size(647, 125);
            this.deviceGroupbox.TabIndex = 0;
            this.deviceGroupbox.TabStop = false;
            this.deviceGroupbox.Text = "Device";
            // 
            // setupLabel
            // 
            this.setupLabel.AutoSize = true;
            this.setupLabel.Location = new System.Drawing.Point(13, 81);
            this.setupLabel.Name = "setupLabel";
            this.setupLabel.Size = new System.Drawing.Size(35, 13);
            this.setupLabel.TabIndex = 14;
            this.setupLabel.Text = "Setup";
            // 
            // numChannelsLabel
            // 
            this.numChannelsLabel.AutoSize = true;
            this.numChannelsLabel.Location = new System.Drawing.Point(220, 81);
            this.numChannelsLabel.Name = "numChannelsLabel";
            this.numChannelsLabel.Size = new System.Drawing.Size(51, 13);
            this.numChannelsLabel.TabIndex = 12;
            this.numChannelsLabel.Text = "Channels";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Product";
            // 
            // duplexLabel
            // 
            this.duplexLabel.AutoSize = true;
            this.duplexLabel.Location = new System.Drawing.Point(220, 34);
            this.duplexLabel.Name = "duplexLabel";
            this.duplexLabel.Size = new System.Drawing.Size(40, 13);
            this.duplexLabel.TabIndex = 10;
            this.duplexLabel.Text = "Duplex";
            // 
            // stopLight1
            // 
            this.stopLight1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.stopLight1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.stopLight1.Location = new System.Drawing.Point(433, 78);
            this.stopLight1.Name = "stopLight1";
            this.stopLight1.Size = new System.Drawing.Size(178, 21);
            this.stopLight1.TabIndex = 17;
            // 
            // frequencyUnitsPreferenceSelector1
            // 
            this.frequencyUnitsPreferenceSelector1.Location = new System.Drawing.Point(433, 25);
            this.frequencyUnitsPreferenceSelector1.Name = "frequencyUnitsPreferenceSelector1";
            this.frequencyUnitsPreferenceSelector1.Size = new System.Drawing.Size(178, 43);
            this.frequencyUnitsPreferenceSelector1.TabIndex = 16;
            // 
            // setupSelector
            // 
            this.setupSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.setupSelector.FormattingEnabled = true;
            this.setupSelector.Location = new System.Drawing.Point(62, 78);
            this.setupSelector.Name = "setupSelector";
            this.setupSelector.Size = new System.Drawing.Size(121, 21);
            this.setupSelector.TabIndex = 15;
            // 
            // numChannelsSelector
            // 
            this.numChannelsSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.numChannelsSelector.FormattingEnabled = true;
            this.numChannelsSelector.Location = new System.Drawing.Point(276, 78);
            this.numChannelsSelector.Name = "numChannelsSelector";
            this.numChannelsSelector.Size = new System.Drawing.Size(121, 21);
            this.numChannelsSelector.TabIndex = 13;
            // 
            // productSelector
            // 
            this.productSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.productSelector.Enabled = true;
            this.productSelector.FormattingEnabled = true;
            this.productSelector.Location = new System.Drawing.Point(62, 31);
            this.productSelector.Name = "productSelector";
            this.productSelector.Size = new System.Drawing.Size(121, 21);
            this.productSelector.TabIndex = 8;
            // 
            // systemSelector
            // 
            this.systemSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.systemSelector.FormattingEnabled = true;
            this.systemSelector.Location = new System.Drawing.Point(276, 31);
            this.systemSelector.Name = "systemSelector";
            this.systemSelector.Size = new System.Drawing.Size(121, 21);
            this.systemSelector.TabIndex = 11;
            // 
            // DeviceConfigSystemContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.deviceGroupbox);
            this.Name = "DeviceConfigSystemContainer";
            this.Size = new System.Drawing.Size(647, 125);
            this.deviceGroupbox.ResumeLayout(false);
            this.deviceGroupbox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox deviceGroupbox;
        private ProductBox productSelector;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label duplexLabel;
        private DuplexBox systemSelector;
        private ChannelsBox numChannelsSelector;
        private System.Windows.Forms.Label numChannelsLabel;
        private SetupBox setupSelector;
        private System.Windows.Forms.Label setupLabel;
        private FrequencyUnitsPreferenceSelector frequencyUnitsPreferenceSelector1;
        private StopLight stopLight1;
    }

    class ProductBox : Raldaren.Thisavros.Forms.Controls.EnumComboBox<adrv9001_PartNumber_e> { }
    class DuplexBox : Raldaren.Thisavros.Forms.Controls.EnumComboBox<Duplex> { }
    class SetupBox : Raldaren.Thisavros.Forms.Controls.EnumComboBox<Setups> { }
    class ChannelsBox : Raldaren.Thisavros.Forms.Controls.EnumComboBox<Channels> { }
}
