/*
 * Shows the attenuation controls for one Tx port: a mode control plus selectors for the increment
 * and decrement pins. SetModel replaces the designer's placeholder title with one built from the
 * channel. It passes the whole port model to the mode control and the attenuation pin
 * configuration to each selector.
 */
using System.Drawing;
using System.Windows.Forms;

using Navassa.Periplous.Models;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Tx;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.GPIO;


namespace Navassa.Periplous.UserControls.GpioTab
{
    public class GpioTxControlGroup : UserControl
    {
        private System.ComponentModel.IContainer components;
        private GroupBox txControlGroup;
        private global::Navassa.Periplous.UserControls.TxControlTab.AttenuationControlModeControl attenuationControlModeControl1;
        private GroupBox attenuationPinControl;
        private System.Windows.Forms.Label attenuationIncrementLabel;
        private System.Windows.Forms.Label attenuationDecrementLabel;
        private NavassaDigitalPinSelector attenuationIncrementSelector;
        private NavassaDigitalPinSelector attenuationDecrementSelector;

        public GpioTxControlGroup()
        {
            InitializeComponent();
        }

        public void SetModel(NavassaDigitalGpioReservationsModel viewModel, TxPortModel txPortModel)
        {
            var txAttenuationModel = txPortModel.TxAttenuation;
            // The uint cast prints the channel as a number, so channel 2 gives "Tx2 Attenuation
            // Control", not the enum member's name.
            this.txControlGroup.Text = $"Tx{(uint)txAttenuationModel.Channel} Attenuation Control";
            var attenModel = txAttenuationModel.PinConfiguration;
            attenuationControlModeControl1.SetModel(txPortModel);
            // The string names the property of attenModel that this selector binds to, so the
            // compiler does not check it for spelling.
            this.attenuationIncrementSelector.SetModel(viewModel, attenModel, "IncrementPin");
            this.attenuationDecrementSelector.SetModel(viewModel, attenModel, "DecrementPin");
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
            this.txControlGroup = new System.Windows.Forms.GroupBox();
            this.attenuationControlModeControl1 = new Navassa.Periplous.UserControls.TxControlTab.AttenuationControlModeControl();
            this.attenuationPinControl = new System.Windows.Forms.GroupBox();
            this.attenuationIncrementLabel = new System.Windows.Forms.Label();
            this.attenuationDecrementLabel = new System.Windows.Forms.Label();
            this.attenuationIncrementSelector = new Navassa.Periplous.UserControls.GpioTab.NavassaDigitalPinSelector();
            this.attenuationDecrementSelector = new Navassa.Periplous.UserControls.GpioTab.NavassaDigitalPinSelector();
            this.txControlGroup.SuspendLayout();
            this.attenuationPinControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // txControlGroup
            // 
            this.txControlGroup.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txControlGroup.Controls.Add(this.attenuationControlModeControl1);
            this.txControlGroup.Controls.Add(this.attenuationPinControl);
            this.txControlGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txControlGroup.Location = new System.Drawing.Point(0, 0);
            this.txControlGroup.Name = "txControlGroup";
            this.txControlGroup.Size = new System.Drawing.Size(512, 264);
            this.txControlGroup.TabIndex = 0;
            this.txControlGroup.TabStop = false;
            this.txControlGroup.Text = "Tx1 Front End";
            // 
            // attenuationControlModeControl1
            // 
            this.attenuationControlModeControl1.Location = new System.Drawing.Point(6, 19);
            this.attenuationControlModeControl1.Name = "attenuationControlModeControl1";
            this.attenuationControlModeControl1.Size = new System.Drawing.Size(400, 36);
            this.attenuationControlModeControl1.TabIndex = 11;
            // 
            // attenuationPinControl
            // 
            this.attenuationPinControl.Controls.Add(this.attenuationIncrementLabel);
            this.attenuationPinControl.Controls.Add(this.attenuationDecrementLabel);
            this.attenuationPinControl.Controls.Add(this.attenuationIncrementSelector);
            this.attenuationPinControl.Controls.Add(this.attenuationDecrementSelector);
            this.attenuationPinControl.Location = new System.Drawing.Point(5, 61);
            this.attenuationPinControl.Name = "attenuationPinControl";
            this.attenuationPinControl.Size = new System.Drawing.Size(403, 88);
            this.attenuationPinControl.TabIndex = 10;
            this.attenuationPinControl.TabStop = false;
            this.attenuationPinControl.Text = "Attenuation Pin Control";
            // 
            // attenuationIncrementLabel
            // 
            this.attenuationIncrementLabel.AutoSize = true;
            this.attenuationIncrementLabel.Location = new System.Drawing.Point(11, 24);
            this.attenuationIncrementLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.attenuationIncrementLabel.MaximumSize = new System.Drawing.Size(218, 0);
            this.attenuationIncrementLabel.Name = "attenuationIncrementLabel";
            this.attenuationIncrementLabel.Size = new System.Drawing.Size(111, 13);
            this.attenuationIncrementLabel.TabIndex = 0;
            this.attenuationIncrementLabel.Text = "Attenuation Increment";
            // 
            // attenuationDecrementLabel
            // 
            this.attenuationDecrementLabel.AutoSize = true;
            this.attenuationDecrementLabel.Location = new System.Drawing.Point(11, 56);
            this.attenuationDecrementLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.attenuationDecrementLabel.MaximumSize = new System.Drawing.Size(273, 0);
            this.attenuationDecrementLabel.Name = "attenuationDecrementLabel";
            this.attenuationDecrementLabel.Size = new System.Drawing.Size(116, 13);
            this.attenuationDecrementLabel.TabIndex = 1;
            this.attenuationDecrementLabel.Text = "Attenuation Decrement";
            // 
            // attenuationIncrementSelector
            // 
            this.attenuationIncrementSelector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.attenuationIncrementSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.attenuationIncrementSelector.FormattingEnabled = true;
            this.attenuationIncrementSelector.Location = new System.Drawing.Point(248, 21);
            this.attenuationIncrementSelector.Margin = new System.Windows.Forms.Padding(2);
            this.attenuationIncrementSelector.Name = "attenuationIncrementSelector";
            this.attenuationIncrementSelector.Size = new System.Drawing.Size(130, 21);
            this.attenuationIncrementSelector.TabIndex = 5;
            // 
            // attenuationDecrementSelector
            // 
            this.attenuationDecrementSelector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.attenuationDecrementSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.attenuationDecrementSelector.FormattingEnabled = true;
            this.attenuationDecrementSelector.Location = new System.Drawing.Point(248, 56);
            this.attenuationDecrementSelector.Margin = new System.Windows.Forms.Padding(2);
            this.attenuationDecrementSelector.Name = "attenuationDecrementSelector";
            this.attenuationDecrementSelector.Size = new System.Drawing.Size(130, 21);
            this.attenuationDecrementSelector.TabIndex = 4;
            // 
            // GpioTxControlGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txControlGroup);
            this.Name = "GpioTxControlGroup";
            this.Size = new System.Drawing.Size(512, 264);
            this.txControlGroup.ResumeLayout(false);
            this.attenuationPinControl.ResumeLayout(false);
            this.attenuationPinControl.PerformLayout();
            this.ResumeLayout(false);

        }        
        #endregion
    }
}
