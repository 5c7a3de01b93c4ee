namespace Navassa.Periplous.UserControls.TxControlTab
{
    partial class TxControlTabPage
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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.txControlChannelGroup1 = new Navassa.Periplous.UserControls.TxControlTab.TxControlChannelGroup();
            this.txControlChannelGroup2 = new Navassa.Periplous.UserControls.TxControlTab.TxControlChannelGroup();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.flowLayoutPanel1.Controls.Add(this.txControlChannelGroup1);
            this.flowLayoutPanel1.Controls.Add(this.txControlChannelGroup2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(840, 821);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // txControlChannelGroup1
            // 
            this.txControlChannelGroup1.Location = new System.Drawing.Point(3, 3);
            this.txControlChannelGroup1.Name = "txControlChannelGroup1";
            this.txControlChannelGroup1.Size = new System.Drawing.Size(360, 804);
            this.txControlChannelGroup1.TabIndex = 0;
            // 
            // txControlChannelGroup2
            // 
            this.txControlChannelGroup2.Location = new System.Drawing.Point(369, 3);
            this.txControlChannelGroup2.Name = "txControlChannelGroup2";
            this.txControlChannelGroup2.Size = new System.Drawing.Size(360, 804);
            this.txControlChannelGroup2.TabIndex = 1;
            // 
            // TxControlTabPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "TxControlTabPage";
            this.Size = new System.Drawing.Size(840, 821);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private TxControlChannelGroup txControlChannelGroup1;
        private TxControlChannelGroup txControlChannelGroup2;
    }
}
