namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    partial class FfhTableControl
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.tableLabel = new System.Windows.Forms.Label();
            this.ffhTable1 = new Navassa.Periplous.UserControls.FrequencyHopping.FfhTable();
            this.ffhTableUploadComboBox1 = new Navassa.Periplous.UserControls.FrequencyHopping.FfhTableUploadComboBox();
            this.SuspendLayout();
            // 
            // tableLabel
            // 
            this.tableLabel.AutoSize = true;
            this.tableLabel.Location = new System.Drawing.Point(10, 11);
            this.tableLabel.Name = "tableLabel";
            this.tableLabel.Size = new System.Drawing.Size(70, 13);
            this.tableLabel.TabIndex = 2;
            this.tableLabel.Text = "Hop Table A:";
            // 
            // ffhTable1
            // 
            this.ffhTable1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ffhTable1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ffhTable1.Location = new System.Drawing.Point(0, 51);
            this.ffhTable1.Name = "ffhTable1";
            this.ffhTable1.Size = new System.Drawing.Size(710, 136);
            this.ffhTable1.TabIndex = 3;
            // 
            // ffhTableUploadComboBox1
            // 
            this.ffhTableUploadComboBox1.DisplayMember = "DisplayName";
            this.ffhTableUploadComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ffhTableUploadComboBox1.FormattingEnabled = true;
            this.ffhTableUploadComboBox1.Location = new System.Drawing.Point(137, 8);
            this.ffhTableUploadComboBox1.Name = "ffhTableUploadComboBox1";
            this.ffhTableUploadComboBox1.Size = new System.Drawing.Size(397, 21);
            this.ffhTableUploadComboBox1.TabIndex = 0;
            this.ffhTableUploadComboBox1.ValueMember = "ID";
            // 
            // FfhTableControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.ffhTable1);
            this.Controls.Add(this.tableLabel);
            this.Controls.Add(this.ffhTableUploadComboBox1);
            this.Name = "FfhTableControl";
            this.Size = new System.Drawing.Size(710, 187);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public FfhTableUploadComboBox ffhTableUploadComboBox1;
        private System.Windows.Forms.Label tableLabel;
        private FfhTable ffhTable1;
    }
}
