using System.Linq;
using Raldaren.Thisavros.Forms;

namespace Navassa.Periplous.UserControls
{
    using Models;
    using Models.LoModels;

    partial class RetuningGroup
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CheckBoxGetterTransaction AllowPllRetuningGet { get; set; }

        protected CheckBoxGetterTransaction DiversityGet { get; set; }
        protected CheckBoxSetterTransaction DiversitySet { get; set; }

        private NavassaDeviceModel deviceModel { get; set; }

        public void SetModel(NavassaDeviceModel _deviceModel)
        {
            deviceModel = _deviceModel;

            AllowPllRetuningGet = new CheckBoxGetterTransaction
            (
                pllRetuningCheckbox,
                () =>
                {
                    pllRetuningCheckbox.Enabled = DortaTor.Adrv9001.Duplex.FDD != _deviceModel.Duplex;
                    return deviceModel.AllowPllRetuning;
                },
                deviceModel.PrefixedProperty(nameof(deviceModel.AllowPllRetuning))
            );
            pllRetuningCheckbox.CheckedChanged += deviceModel.AllowPllRetuningSet.Set;

            DiversityGet = new CheckBoxGetterTransaction
            (
                diversityCheckbox,
                () =>
                {
                    diversityCheckbox.Visible = ViewModels.Channels.Custom == deviceModel.Channels;
                    diversityCheckbox.Enabled = DortaTor.Adrv9001.Duplex.FDD != deviceModel.Duplex;
                    return deviceModel.Diversity;
                },
                deviceModel.PrefixedProperty(nameof(deviceModel.Diversity))
            );
            DiversitySet = new CheckBoxSetterTransaction
            (
                x =>
                {
                    deviceModel.Diversity = x;
                },
                deviceModel.PrefixedProperty(nameof(deviceModel.Diversity))
            );
            diversityCheckbox.CheckedChanged += DiversitySet.Set;

            deviceModel.AddSubscriber(this);
            deviceModel.LO1.AddSubscriber(this);
            deviceModel.LO2.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(NavassaDeviceModel.AllowPllRetuning):
                    AllowPllRetuningGet?.Get();
                    break;

                case nameof(NavassaDeviceModel.Diversity):
                    DiversityGet?.Get();
                    break;

                case nameof(NavassaDeviceModel.Duplex):
                case nameof(NavassaDeviceModel.Setup):
                case nameof(NavassaDeviceModel.Channels):
                    AllowPllRetuningGet?.Get();
                    DiversityGet?.Get();
                    break;
            }
        }

        public void NotifyPropertyChanged(LoModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(LoModel.AssociatedPorts):
                case nameof(LoModel.Source):
                    ControlUtilities.ExecuteThreadSafe(this, new System.Action(() =>
                    {
                        groupBox1.Enabled = 0 < deviceModel.EnabledRxPorts()
                        .Where(rxPort => rxPort.LO.Source == rxPort.CounterPortModel().LO.Source)
                        .Count();
                    }));
                    break;
            }
        }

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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pllRetuningCheckbox = new System.Windows.Forms.CheckBox();
            this.diversityCheckbox = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox1.Controls.Add(this.diversityCheckbox);
            this.groupBox1.Controls.Add(this.pllRetuningCheckbox);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(418, 56);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "PLL Retuning";
            // 
            // checkBox1
            // 
            this.pllRetuningCheckbox.AutoSize = true;
            this.pllRetuningCheckbox.Location = new System.Drawing.Point(123, 24);
            this.pllRetuningCheckbox.Name = "checkBox1";
            this.pllRetuningCheckbox.Size = new System.Drawing.Size(286, 17);
            this.pllRetuningCheckbox.TabIndex = 0;
            this.pllRetuningCheckbox.Text = "Allow PLL retuning when switching between Tx and Rx";
            this.pllRetuningCheckbox.UseVisualStyleBackColor = true;
            // 
            // diversityCheckbox
            // 
            this.diversityCheckbox.AutoSize = true;
            this.diversityCheckbox.Location = new System.Drawing.Point(13, 24);
            this.diversityCheckbox.Name = "diversityCheckbox";
            this.diversityCheckbox.Size = new System.Drawing.Size(66, 17);
            this.diversityCheckbox.TabIndex = 1;
            this.diversityCheckbox.Text = "Antenna Diversity";
            this.diversityCheckbox.UseVisualStyleBackColor = true;
            // 
            // RetuningGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "RetuningGroup";
            this.Size = new System.Drawing.Size(418, 56);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox pllRetuningCheckbox;
        private System.Windows.Forms.CheckBox diversityCheckbox;
    }
}
