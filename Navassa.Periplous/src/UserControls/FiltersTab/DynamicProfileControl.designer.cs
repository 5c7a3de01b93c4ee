namespace Navassa.Periplous.UserControls.FiltersTab
{
    partial class DynamicProfileControl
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
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.combobox = new Navassa.Periplous.UserControls.FiltersTab.RxFilterUploadComboBox();
            this.sourceLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(381, 6);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(14, 13);
            this.radioButton1.TabIndex = 8;
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // combobox
            // 
            this.combobox.DisplayMember = "DisplayName";
            this.combobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobox.FormattingEnabled = true;
            this.combobox.Location = new System.Drawing.Point(132, 3);
            this.combobox.Name = "combobox";
            this.combobox.Size = new System.Drawing.Size(243, 21);
            this.combobox.TabIndex = 7;
            this.combobox.ValueMember = "ID";
            // 
            // sourceLabel
            // 
            this.sourceLabel.AutoSize = true;
            this.sourceLabel.Location = new System.Drawing.Point(5, 6);
            this.sourceLabel.Name = "sourceLabel";
            this.sourceLabel.Size = new System.Drawing.Size(41, 13);
            this.sourceLabel.TabIndex = 6;
            this.sourceLabel.Text = "Source";
            // 
            // DynamicProfileControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.combobox);
            this.Controls.Add(this.sourceLabel);
            this.Name = "DynamicProfileControl";
            this.Size = new System.Drawing.Size(406, 29);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton radioButton1;
        private RxFilterUploadComboBox combobox;
        private System.Windows.Forms.Label sourceLabel;
    }
}
