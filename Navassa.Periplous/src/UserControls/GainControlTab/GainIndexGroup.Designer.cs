namespace Navassa.Periplous.UserControls.GainControlTab
{
    partial class GainIndexGroup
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
            this.decrementStepTextbox = new Raldaren.Thisavros.Forms.UInt8TextBox();
            this.decrementStepLabel = new System.Windows.Forms.Label();
            this.incrementStepTextbox = new Raldaren.Thisavros.Forms.UInt8TextBox();
            this.incrementStepLabel = new System.Windows.Forms.Label();
            this.gainIndexControlModeControl1 = new Navassa.Periplous.UserControls.GainControlTab.GainIndexControlModeControl();
            this.rxGainTextbox = new Raldaren.Thisavros.Forms.UInt8TextBox();
            this.rxGainLabel = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.decrementStepTextbox);
            this.groupBox1.Controls.Add(this.decrementStepLabel);
            this.groupBox1.Controls.Add(this.incrementStepTextbox);
            this.groupBox1.Controls.Add(this.incrementStepLabel);
            this.groupBox1.Controls.Add(this.gainIndexControlModeControl1);
            this.groupBox1.Controls.Add(this.rxGainTextbox);
            this.groupBox1.Controls.Add(this.rxGainLabel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(340, 159);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Gain Index";
            // 
            // decrementStepTextbox
            // 
            this.decrementStepTextbox.Location = new System.Drawing.Point(218, 125);
            this.decrementStepTextbox.Name = "decrementStepTextbox";
            this.decrementStepTextbox.Setter = null;
            this.decrementStepTextbox.Size = new System.Drawing.Size(88, 20);
            this.decrementStepTextbox.TabIndex = 41;
            this.decrementStepTextbox.Text = "0";
            this.decrementStepTextbox.Value = ((byte)(0));
            // 
            // decrementStepLabel
            // 
            this.decrementStepLabel.AutoSize = true;
            this.decrementStepLabel.Location = new System.Drawing.Point(18, 124);
            this.decrementStepLabel.Name = "decrementStepLabel";
            this.decrementStepLabel.Size = new System.Drawing.Size(107, 13);
            this.decrementStepLabel.TabIndex = 40;
            this.decrementStepLabel.Text = "Decrement Step Size";
            // 
            // incrementStepTextbox
            // 
            this.incrementStepTextbox.Location = new System.Drawing.Point(218, 95);
            this.incrementStepTextbox.Name = "incrementStepTextbox";
            this.incrementStepTextbox.Setter = null;
            this.incrementStepTextbox.Size = new System.Drawing.Size(88, 20);
            this.incrementStepTextbox.TabIndex = 39;
            this.incrementStepTextbox.Text = "0";
            this.incrementStepTextbox.Value = ((byte)(0));
            // 
            // incrementStepLabel
            // 
            this.incrementStepLabel.AutoSize = true;
            this.incrementStepLabel.Location = new System.Drawing.Point(18, 94);
            this.incrementStepLabel.Name = "incrementStepLabel";
            this.incrementStepLabel.Size = new System.Drawing.Size(102, 13);
            this.incrementStepLabel.TabIndex = 38;
            this.incrementStepLabel.Text = "Increment Step Size";
            // 
            // gainIndexControlModeControl1
            // 
            this.gainIndexControlModeControl1.Location = new System.Drawing.Point(6, 22);
            this.gainIndexControlModeControl1.Name = "gainIndexControlModeControl1";
            this.gainIndexControlModeControl1.Size = new System.Drawing.Size(330, 37);
            this.gainIndexControlModeControl1.TabIndex = 37;
            // 
            // rxGainTextbox
            // 
            this.rxGainTextbox.Location = new System.Drawing.Point(218, 65);
            this.rxGainTextbox.Name = "rxGainTextbox";
            this.rxGainTextbox.Setter = null;
            this.rxGainTextbox.Size = new System.Drawing.Size(88, 20);
            this.rxGainTextbox.TabIndex = 36;
            this.rxGainTextbox.Text = "0";
            this.rxGainTextbox.Value = ((byte)(0));
            // 
            // rxGainLabel
            // 
            this.rxGainLabel.AutoSize = true;
            this.rxGainLabel.Location = new System.Drawing.Point(18, 64);
            this.rxGainLabel.Name = "rxGainLabel";
            this.rxGainLabel.Size = new System.Drawing.Size(96, 13);
            this.rxGainLabel.TabIndex = 35;
            this.rxGainLabel.Text = "Manual Gain Index";
            // 
            // GainIndexGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.groupBox1);
            this.Name = "GainIndexGroup";
            this.Size = new System.Drawing.Size(340, 159);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private Raldaren.Thisavros.Forms.UInt8TextBox rxGainTextbox;
        private System.Windows.Forms.Label rxGainLabel;
        private Navassa.Periplous.UserControls.GainControlTab.GainIndexControlModeControl gainIndexControlModeControl1;
        private Raldaren.Thisavros.Forms.UInt8TextBox decrementStepTextbox;
        private System.Windows.Forms.Label decrementStepLabel;
        private Raldaren.Thisavros.Forms.UInt8TextBox incrementStepTextbox;
        private System.Windows.Forms.Label incrementStepLabel;
    }
}
