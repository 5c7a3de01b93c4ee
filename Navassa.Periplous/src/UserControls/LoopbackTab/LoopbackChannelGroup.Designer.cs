namespace Navassa.Periplous.UserControls.LoopbackTab
{
    partial class LoopbackChannelGroup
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
            this.txToRxBox = new System.Windows.Forms.CheckBox();
            this.rxToTxBox = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rxToTxBox);
            this.groupBox1.Controls.Add(this.txToRxBox);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(373, 109);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Channel 1 Loopback";
            // 
            // txToRxCheckbox
            // 
            this.txToRxBox.AutoSize = true;
            this.txToRxBox.Location = new System.Drawing.Point(25, 32);
            this.txToRxBox.Name = "txToRxCheckbox";
            this.txToRxBox.Size = new System.Drawing.Size(269, 17);
            this.txToRxBox.TabIndex = 0;
            this.txToRxBox.Text = "Enable Tx1 SSI to Rx1 SSI loopback in ADRV9001";
            this.txToRxBox.UseVisualStyleBackColor = true;
            // 
            // rxToTxBox
            // 
            this.rxToTxBox.AutoSize = true;
            this.rxToTxBox.Location = new System.Drawing.Point(25, 68);
            this.rxToTxBox.Name = "rxToTxBox";
            this.rxToTxBox.Size = new System.Drawing.Size(323, 17);
            this.rxToTxBox.TabIndex = 1;
            this.rxToTxBox.Text = "Enable Rx1 Datapath to Tx1 Datapath loopback in ADRV9001";
            this.rxToTxBox.UseVisualStyleBackColor = true;
            // 
            // LoopbackChannelGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.groupBox1);
            this.Name = "LoopbackChannelGroup";
            this.Size = new System.Drawing.Size(373, 109);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox rxToTxBox;
        private System.Windows.Forms.CheckBox txToRxBox;
    }
}
