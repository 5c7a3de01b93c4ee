namespace Navassa.Periplous.UserControls
{
    partial class PortEnabledGroupBox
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
            this.channelsBox = new System.Windows.Forms.GroupBox();
            this.portEnabledCheckBox1 = new DortaTor.Argo.UserControls.PortEnabledCheckBox();
            this.portEnabledCheckBox4 = new DortaTor.Argo.UserControls.PortEnabledCheckBox();
            this.portEnabledCheckBox2 = new DortaTor.Argo.UserControls.PortEnabledCheckBox();
            this.portEnabledCheckBox3 = new DortaTor.Argo.UserControls.PortEnabledCheckBox();
            this.channelsBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // channelsBox
            // 
            this.channelsBox.Controls.Add(this.portEnabledCheckBox1);
            this.channelsBox.Controls.Add(this.portEnabledCheckBox4);
            this.channelsBox.Controls.Add(this.portEnabledCheckBox2);
            this.channelsBox.Controls.Add(this.portEnabledCheckBox3);
            this.channelsBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.channelsBox.Location = new System.Drawing.Point(0, 0);
            this.channelsBox.Name = "channelsBox";
            this.channelsBox.Size = new System.Drawing.Size(216, 86);
            this.channelsBox.TabIndex = 5;
            this.channelsBox.TabStop = false;
            this.channelsBox.Text = "Channels";
            // 
            // portEnabledCheckBox1
            // 
            this.portEnabledCheckBox1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.portEnabledCheckBox1.Location = new System.Drawing.Point(16, 29);
            this.portEnabledCheckBox1.Name = "portEnabledCheckBox1";
            this.portEnabledCheckBox1.Size = new System.Drawing.Size(88, 20);
            this.portEnabledCheckBox1.TabIndex = 0;
            // 
            // portEnabledCheckBox4
            // 
            this.portEnabledCheckBox4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.portEnabledCheckBox4.Location = new System.Drawing.Point(16, 55);
            this.portEnabledCheckBox4.Name = "portEnabledCheckBox4";
            this.portEnabledCheckBox4.Size = new System.Drawing.Size(88, 20);
            this.portEnabledCheckBox4.TabIndex = 3;
            // 
            // portEnabledCheckBox2
            // 
            this.portEnabledCheckBox2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.portEnabledCheckBox2.Location = new System.Drawing.Point(122, 29);
            this.portEnabledCheckBox2.Name = "portEnabledCheckBox2";
            this.portEnabledCheckBox2.Size = new System.Drawing.Size(88, 20);
            this.portEnabledCheckBox2.TabIndex = 1;
            // 
            // portEnabledCheckBox3
            // 
            this.portEnabledCheckBox3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.portEnabledCheckBox3.Location = new System.Drawing.Point(122, 55);
            this.portEnabledCheckBox3.Name = "portEnabledCheckBox3";
            this.portEnabledCheckBox3.Size = new System.Drawing.Size(88, 20);
            this.portEnabledCheckBox3.TabIndex = 2;
            // 
            // PortEnabledGroupBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.channelsBox);
            this.Name = "PortEnabledGroupBox";
            this.Size = new System.Drawing.Size(216, 86);
            this.channelsBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox channelsBox;
        private DortaTor.Argo.UserControls.PortEnabledCheckBox portEnabledCheckBox1;
        private DortaTor.Argo.UserControls.PortEnabledCheckBox portEnabledCheckBox4;
        private DortaTor.Argo.UserControls.PortEnabledCheckBox portEnabledCheckBox2;
        private DortaTor.Argo.UserControls.PortEnabledCheckBox portEnabledCheckBox3;
    }
}
