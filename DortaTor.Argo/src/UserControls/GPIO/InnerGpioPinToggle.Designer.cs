namespace DortaTor.Argo.UserControls.GPIO
{
    partial class InnerGpioPinToggle<K, Q>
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
            this.panel1 = new DortaTor.Argo.UserControls.GPIO.InnerGpioPinTogglePanel<K, Q>();
            this.PIN_LOW = new System.Windows.Forms.RadioButton();
            this.PIN_HIGH = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.PIN_LOW);
            this.panel1.Controls.Add(this.PIN_HIGH);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(150, 150);
            this.panel1.TabIndex = 0;
            // 
            // PIN_LOW
            // 
            this.PIN_LOW.AutoSize = true;
            this.PIN_LOW.Name = "PIN_LOW";
            this.PIN_LOW.Size = new System.Drawing.Size(45, 17);
            this.PIN_LOW.TabIndex = 0;
            this.PIN_LOW.TabStop = true;
            this.PIN_LOW.Text = "Low";
            this.PIN_LOW.UseVisualStyleBackColor = true;
            // 
            // PIN_HIGH
            // 
            this.PIN_HIGH.AutoSize = true;
            this.PIN_HIGH.Name = "PIN_HIGH";
            this.PIN_HIGH.Size = new System.Drawing.Size(47, 17);
            this.PIN_HIGH.TabIndex = 1;
            this.PIN_HIGH.TabStop = true;
            this.PIN_HIGH.Text = "High";
            this.PIN_HIGH.UseVisualStyleBackColor = true;
            // 
            // InnerGpioPinToggle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "InnerGpioPinToggle";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton PIN_HIGH;
        private System.Windows.Forms.RadioButton PIN_LOW;
        private InnerGpioPinTogglePanel<K, Q> panel1;
    }
}
