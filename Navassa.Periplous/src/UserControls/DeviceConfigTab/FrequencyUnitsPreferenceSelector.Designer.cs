namespace Navassa.Periplous.UserControls.DeviceConfigTab
{
    partial class FrequencyUnitsPreferenceSelector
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
            this.Megahertz = new System.Windows.Forms.RadioButton();
            this.Kilohertz = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox1.Controls.Add(this.Megahertz);
            this.groupBox1.Controls.Add(this.Kilohertz);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(181, 58);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Frequency Units";
            // 
            // Megahertz
            // 
            this.Megahertz.AutoSize = true;
            this.Megahertz.Location = new System.Drawing.Point(93, 19);
            this.Megahertz.Name = "Megahertz";
            this.Megahertz.Size = new System.Drawing.Size(75, 17);
            this.Megahertz.TabIndex = 1;
            this.Megahertz.TabStop = true;
            this.Megahertz.Text = "Megahertz";
            this.Megahertz.UseVisualStyleBackColor = true;
            // 
            // Kilohertz
            // 
            this.Kilohertz.AutoSize = true;
            this.Kilohertz.Location = new System.Drawing.Point(13, 19);
            this.Kilohertz.Name = "Kilohertz";
            this.Kilohertz.Size = new System.Drawing.Size(65, 17);
            this.Kilohertz.TabIndex = 0;
            this.Kilohertz.TabStop = true;
            this.Kilohertz.Text = "Kilohertz";
            this.Kilohertz.UseVisualStyleBackColor = true;
            // 
            // FrequencyUnitsPreferenceSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "FrequencyUnitsPreferenceSelector";
            this.Size = new System.Drawing.Size(181, 58);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton Kilohertz;
        private System.Windows.Forms.RadioButton Megahertz;
    }
}
