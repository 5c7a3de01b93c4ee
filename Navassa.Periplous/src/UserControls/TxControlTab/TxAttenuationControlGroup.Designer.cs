namespace Navassa.Periplous.UserControls.TxControlTab
{
    public partial class TxAttenuationControlGroup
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
            this.label1 = new System.Windows.Forms.Label();
            this.dbLabel1 = new System.Windows.Forms.Label();
            this.incrementStepTextbox = new Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox();
            this.incrementStepLabel = new System.Windows.Forms.Label();
            this.txAttenuationTextbox = new Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox();
            this.txAttenuationLabel = new System.Windows.Forms.Label();
            this.attenuationControlModeControl1 = new global::Navassa.Periplous.UserControls.TxControlTab.AttenuationControlModeControl();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dbLabel1);
            this.groupBox1.Controls.Add(this.incrementStepTextbox);
            this.groupBox1.Controls.Add(this.incrementStepLabel);
            this.groupBox1.Controls.Add(this.attenuationControlModeControl1);
            this.groupBox1.Controls.Add(this.txAttenuationTextbox);
            this.groupBox1.Controls.Add(this.txAttenuationLabel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(340, 126);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tx Attenuation ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(312, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "dB";
            // 
            // dbLabel1
            // 
            this.dbLabel1.AutoSize = true;
            this.dbLabel1.Location = new System.Drawing.Point(312, 64);
            this.dbLabel1.Name = "dbLabel1";
            this.dbLabel1.Size = new System.Drawing.Size(20, 13);
            this.dbLabel1.TabIndex = 42;
            this.dbLabel1.Text = "dB";
            // 
            // incrementStepTextbox
            // 
            this.incrementStepTextbox.Location = new System.Drawing.Point(180, 91);
            this.incrementStepTextbox.Name = "incrementStepTextbox";
            this.incrementStepTextbox.Setter = null;
            this.incrementStepTextbox.Size = new System.Drawing.Size(126, 20);
            this.incrementStepTextbox.TabIndex = 39;
            this.incrementStepTextbox.Text = "0";
            this.incrementStepTextbox.Value = 0D;
            // 
            // incrementStepLabel
            // 
            this.incrementStepLabel.AutoSize = true;
            this.incrementStepLabel.Location = new System.Drawing.Point(18, 94);
            this.incrementStepLabel.Name = "incrementStepLabel";
            this.incrementStepLabel.Size = new System.Drawing.Size(52, 13);
            this.incrementStepLabel.TabIndex = 38;
            this.incrementStepLabel.Text = "Step Size";
            // 
            // txAttenuationTextbox
            // 
            this.txAttenuationTextbox.Location = new System.Drawing.Point(180, 61);
            this.txAttenuationTextbox.Name = "txAttenuationTextbox";
            this.txAttenuationTextbox.Setter = null;
            this.txAttenuationTextbox.Size = new System.Drawing.Size(126, 20);
            this.txAttenuationTextbox.TabIndex = 36;
            this.txAttenuationTextbox.Text = "0";
            this.txAttenuationTextbox.Value = 0D;
            // 
            // txAttenuationLabel
            // 
            this.txAttenuationLabel.AutoSize = true;
            this.txAttenuationLabel.Location = new System.Drawing.Point(18, 64);
            this.txAttenuationLabel.Name = "txAttenuationLabel";
            this.txAttenuationLabel.Size = new System.Drawing.Size(106, 13);
            this.txAttenuationLabel.TabIndex = 35;
            this.txAttenuationLabel.Text = "Initial Tx Attenuation ";
            // 
            // attenuationControlModeControl1
            // 
            this.attenuationControlModeControl1.Location = new System.Drawing.Point(6, 22);
            this.attenuationControlModeControl1.Name = "attenuationControlModeControl1";
            this.attenuationControlModeControl1.Size = new System.Drawing.Size(330, 37);
            this.attenuationControlModeControl1.TabIndex = 37;
            // 
            // TxAttenuationControlGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "TxAttenuationControlGroup";
            this.Size = new System.Drawing.Size(340, 126);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox txAttenuationTextbox;
        private System.Windows.Forms.Label txAttenuationLabel;
        private AttenuationControlModeControl attenuationControlModeControl1;
        private Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox incrementStepTextbox;
        private System.Windows.Forms.Label incrementStepLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label dbLabel1;
    }
}
