namespace Navassa.Periplous.UserControls.BoardConfigTab
{
    partial class LnaGpioNibbleControl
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ADRV9001_EXTERNAL_LNA_PIN_RX1_LOWER_RX2_UPPER = new System.Windows.Forms.RadioButton();
            this.ADRV9001_EXTERNAL_LNA_PIN_RX1_UPPER_RX2_LOWER = new System.Windows.Forms.RadioButton();
            this.crumbAssignmentLabel = new System.Windows.Forms.Label();
            this.nibbleSelector = new Navassa.Periplous.UserControls.GpioTab.NavassaAnalogNibbleSelector();
            this.nibbleSelectLabel = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ADRV9001_EXTERNAL_LNA_PIN_RX1_LOWER_RX2_UPPER);
            this.groupBox1.Controls.Add(this.ADRV9001_EXTERNAL_LNA_PIN_RX1_UPPER_RX2_LOWER);
            this.groupBox1.Controls.Add(this.crumbAssignmentLabel);
            this.groupBox1.Controls.Add(this.nibbleSelector);
            this.groupBox1.Controls.Add(this.nibbleSelectLabel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1250, 699);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Analog GPIO Nibble";
            // 
            // ADRV9001_EXTERNAL_LNA_PIN_RX1_LOWER_RX2_UPPER
            // 
            this.ADRV9001_EXTERNAL_LNA_PIN_RX1_LOWER_RX2_UPPER.AutoSize = true;
            this.ADRV9001_EXTERNAL_LNA_PIN_RX1_LOWER_RX2_UPPER.Location = new System.Drawing.Point(489, 171);
            this.ADRV9001_EXTERNAL_LNA_PIN_RX1_LOWER_RX2_UPPER.Margin = new System.Windows.Forms.Padding(6);
            this.ADRV9001_EXTERNAL_LNA_PIN_RX1_LOWER_RX2_UPPER.Name = "ADRV9001_EXTERNAL_LNA_PIN_RX1_LOWER_RX2_UPPER";
            this.ADRV9001_EXTERNAL_LNA_PIN_RX1_LOWER_RX2_UPPER.Size = new System.Drawing.Size(385, 29);
            this.ADRV9001_EXTERNAL_LNA_PIN_RX1_LOWER_RX2_UPPER.TabIndex = 9;
            this.ADRV9001_EXTERNAL_LNA_PIN_RX1_LOWER_RX2_UPPER.TabStop = true;
            this.ADRV9001_EXTERNAL_LNA_PIN_RX1_LOWER_RX2_UPPER.Text = "Rx1 lower crumb / Rx2 upper crumb";
            this.ADRV9001_EXTERNAL_LNA_PIN_RX1_LOWER_RX2_UPPER.UseVisualStyleBackColor = true;
            // 
            // ADRV9001_EXTERNAL_LNA_PIN_RX1_UPPER_RX2_LOWER
            // 
            this.ADRV9001_EXTERNAL_LNA_PIN_RX1_UPPER_RX2_LOWER.AutoSize = true;
            this.ADRV9001_EXTERNAL_LNA_PIN_RX1_UPPER_RX2_LOWER.Location = new System.Drawing.Point(489, 126);
            this.ADRV9001_EXTERNAL_LNA_PIN_RX1_UPPER_RX2_LOWER.Margin = new System.Windows.Forms.Padding(6);
            this.ADRV9001_EXTERNAL_LNA_PIN_RX1_UPPER_RX2_LOWER.Name = "ADRV9001_EXTERNAL_LNA_PIN_RX1_UPPER_RX2_LOWER";
            this.ADRV9001_EXTERNAL_LNA_PIN_RX1_UPPER_RX2_LOWER.Size = new System.Drawing.Size(385, 29);
            this.ADRV9001_EXTERNAL_LNA_PIN_RX1_UPPER_RX2_LOWER.TabIndex = 8;
            this.ADRV9001_EXTERNAL_LNA_PIN_RX1_UPPER_RX2_LOWER.TabStop = true;
            this.ADRV9001_EXTERNAL_LNA_PIN_RX1_UPPER_RX2_LOWER.Text = "Rx1 upper crumb / Rx2 lower crumb";
            this.ADRV9001_EXTERNAL_LNA_PIN_RX1_UPPER_RX2_LOWER.UseVisualStyleBackColor = true;
            // 
            // crumbAssignmentLabel
            // 
            this.crumbAssignmentLabel.AutoSize = true;
            this.crumbAssignmentLabel.Location = new System.Drawing.Point(33, 149);
            this.crumbAssignmentLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.crumbAssignmentLabel.Name = "crumbAssignmentLabel";
            this.crumbAssignmentLabel.Size = new System.Drawing.Size(323, 25);
            this.crumbAssignmentLabel.TabIndex = 7;
            this.crumbAssignmentLabel.Text = "Analog GPIO Crumb Assignment";
            // 
            // nibbleSelector
            // 
            this.nibbleSelector.DisplayMember = "Label";
            this.nibbleSelector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.nibbleSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nibbleSelector.FormattingEnabled = true;
            this.nibbleSelector.Location = new System.Drawing.Point(489, 65);
            this.nibbleSelector.Margin = new System.Windows.Forms.Padding(6);
            this.nibbleSelector.Name = "nibbleSelector";
            this.nibbleSelector.Size = new System.Drawing.Size(352, 32);
            this.nibbleSelector.TabIndex = 6;
            this.nibbleSelector.ValueMember = "Enum";
            // 
            // nibbleSelectLabel
            // 
            this.nibbleSelectLabel.AutoSize = true;
            this.nibbleSelectLabel.Location = new System.Drawing.Point(33, 71);
            this.nibbleSelectLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.nibbleSelectLabel.Name = "nibbleSelectLabel";
            this.nibbleSelectLabel.Size = new System.Drawing.Size(335, 25);
            this.nibbleSelectLabel.TabIndex = 5;
            this.nibbleSelectLabel.Text = "Analog GPIO Pin Nibble Selection";
            // 
            // LnaGpioNibbleControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.groupBox1);
            this.Name = "LnaGpioNibbleControl";
            this.Size = new System.Drawing.Size(1250, 699);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton ADRV9001_EXTERNAL_LNA_PIN_RX1_LOWER_RX2_UPPER;
        private System.Windows.Forms.RadioButton ADRV9001_EXTERNAL_LNA_PIN_RX1_UPPER_RX2_LOWER;
        private System.Windows.Forms.Label crumbAssignmentLabel;
        private Navassa.Periplous.UserControls.GpioTab.NavassaAnalogNibbleSelector nibbleSelector;
        private System.Windows.Forms.Label nibbleSelectLabel;
    }
}
