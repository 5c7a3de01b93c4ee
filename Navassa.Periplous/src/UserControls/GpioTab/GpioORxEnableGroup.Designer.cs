namespace Navassa.Periplous.UserControls.GpioTab
{
    partial class GpioORxEnableGroup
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
            this.orxEnableGroup = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.orxEnablePin = new Navassa.Periplous.UserControls.GpioTab.NavassaDigitalPinSelector();
            this.orxEnableLabel = new System.Windows.Forms.Label();
            this.orxEnableGroup.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // orxEnableGroup
            // 
            this.orxEnableGroup.Controls.Add(this.panel1);
            this.orxEnableGroup.Controls.Add(this.orxEnableLabel);
            this.orxEnableGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orxEnableGroup.Location = new System.Drawing.Point(0, 0);
            this.orxEnableGroup.Name = "orxEnableGroup";
            this.orxEnableGroup.Size = new System.Drawing.Size(436, 63);
            this.orxEnableGroup.TabIndex = 1;
            this.orxEnableGroup.TabStop = false;
            this.orxEnableGroup.Text = "ORx1 Enable";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.orxEnablePin);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(245, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(188, 44);
            this.panel1.TabIndex = 51;
            // 
            // orxEnablePin
            // 
            this.orxEnablePin.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.orxEnablePin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.orxEnablePin.FormattingEnabled = true;
            this.orxEnablePin.Location = new System.Drawing.Point(14, 11);
            this.orxEnablePin.Margin = new System.Windows.Forms.Padding(2);
            this.orxEnablePin.Name = "pinToggledPowerSavingsPinSelector";
            this.orxEnablePin.Size = new System.Drawing.Size(130, 21);
            this.orxEnablePin.TabIndex = 45;
            // 
            // orxEnableLabel
            // 
            this.orxEnableLabel.AutoSize = true;
            this.orxEnableLabel.Location = new System.Drawing.Point(18, 30);
            this.orxEnableLabel.Name = "orxEnableLabel";
            this.orxEnableLabel.Size = new System.Drawing.Size(88, 13);
            this.orxEnableLabel.TabIndex = 47;
            this.orxEnableLabel.Text = "ORx1 Enable Pin";
            // 
            // GpioORxEnableGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.orxEnableGroup);
            this.Name = "GpioORxEnableGroup";
            this.Size = new System.Drawing.Size(436, 63);
            this.orxEnableGroup.ResumeLayout(false);
            this.orxEnableGroup.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox orxEnableGroup;
        private System.Windows.Forms.Panel panel1;
        private NavassaDigitalPinSelector orxEnablePin;
        private System.Windows.Forms.Label orxEnableLabel;
    }
}
