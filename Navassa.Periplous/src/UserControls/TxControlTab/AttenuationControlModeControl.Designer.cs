namespace Navassa.Periplous.UserControls.TxControlTab
{
    partial class AttenuationControlModeControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label attenuationControlModeLabel;
        private System.Windows.Forms.Panel panel1;
        private TxAttenControlModeBox modeSelector;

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
            this.attenuationControlModeLabel = new System.Windows.Forms.Label();
            this.modeSelector = new Navassa.Periplous.UserControls.TxControlTab.TxAttenControlModeBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // attenuationControlModeLabel
            // 
            this.attenuationControlModeLabel.AutoSize = true;
            this.attenuationControlModeLabel.Location = new System.Drawing.Point(12, 9);
            this.attenuationControlModeLabel.Name = "attenuationControlModeLabel";
            this.attenuationControlModeLabel.Size = new System.Drawing.Size(127, 13);
            this.attenuationControlModeLabel.TabIndex = 37;
            this.attenuationControlModeLabel.Text = "Attenuation Control Mode";
            // 
            // modeSelector
            // 
            this.modeSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modeSelector.FormattingEnabled = true;
            this.modeSelector.Location = new System.Drawing.Point(3, 3);
            this.modeSelector.Name = "modeSelector";
            this.modeSelector.Size = new System.Drawing.Size(130, 21);
            this.modeSelector.TabIndex = 38;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.modeSelector);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(282, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(156, 30);
            this.panel1.TabIndex = 39;
            // 
            // AttenuationControlModeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.attenuationControlModeLabel);
            this.Name = "AttenuationControlModeControl";
            this.Size = new System.Drawing.Size(438, 30);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
            

        #endregion
    }
}
