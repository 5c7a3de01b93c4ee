namespace Navassa.Periplous.UserControls.DeviceConfigTab
{
    partial class DeviceConfigORxPort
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rfInputLabel = new System.Windows.Forms.Label();
            this.rfInputSelector = new Navassa.Periplous.UserControls.DeviceConfigTab.RfInputSelector();
            this.enableORxLabel = new System.Windows.Forms.Label();
            this.enableORxSelector = new Navassa.Periplous.UserControls.DeviceConfigTab.RxSignalTypeBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox1.Controls.Add(this.rfInputLabel);
            this.groupBox1.Controls.Add(this.rfInputSelector);
            this.groupBox1.Controls.Add(this.enableORxLabel);
            this.groupBox1.Controls.Add(this.enableORxSelector);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(272, 86);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ORx 1";
            // 
            // rfInputLabel
            // 
            this.rfInputLabel.AutoSize = true;
            this.rfInputLabel.Location = new System.Drawing.Point(9, 54);
            this.rfInputLabel.Name = "rfInputLabel";
            this.rfInputLabel.Size = new System.Drawing.Size(48, 13);
            this.rfInputLabel.TabIndex = 70;
            this.rfInputLabel.Text = "RF Input";
            // 
            // rfInputSelector
            // 
            this.rfInputSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rfInputSelector.FormattingEnabled = true;
            this.rfInputSelector.Location = new System.Drawing.Point(131, 51);
            this.rfInputSelector.Name = "rfInputSelector";
            this.rfInputSelector.Size = new System.Drawing.Size(121, 21);
            this.rfInputSelector.TabIndex = 69;
            // 
            // enableORxLabel
            // 
            this.enableORxLabel.AutoSize = true;
            this.enableORxLabel.Location = new System.Drawing.Point(9, 27);
            this.enableORxLabel.Name = "enableORxLabel";
            this.enableORxLabel.Size = new System.Drawing.Size(73, 13);
            this.enableORxLabel.TabIndex = 68;
            this.enableORxLabel.Text = "Signal Type";
            // 
            // enableORxSelector
            // 
            this.enableORxSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.enableORxSelector.FormattingEnabled = true;
            this.enableORxSelector.Location = new System.Drawing.Point(131, 24);
            this.enableORxSelector.Name = "enableORxSelector";
            this.enableORxSelector.Size = new System.Drawing.Size(121, 21);
            this.enableORxSelector.TabIndex = 67;
            // 
            // DeviceConfigORxPort
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.groupBox1);
            this.Name = "DeviceConfigORxPort";
            this.Size = new System.Drawing.Size(272, 86);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        protected System.Windows.Forms.Label rfInputLabel;
        protected Navassa.Periplous.UserControls.DeviceConfigTab.RfInputSelector rfInputSelector;
        protected System.Windows.Forms.Label enableORxLabel;
        protected Navassa.Periplous.UserControls.DeviceConfigTab.RxSignalTypeBox enableORxSelector;
    }
}
