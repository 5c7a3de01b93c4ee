namespace DortaTor.Argo.UserControls
{
    partial class StatusMonitor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tsConnected = new System.Windows.Forms.ToolStripLabel();
            this.tsMessage = new System.Windows.Forms.ToolStripLabel();
            this.pbProgressbar = new System.Windows.Forms.ToolStripProgressBar();
            this.lbWarningMessage = new System.Windows.Forms.ToolStripLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // tsConnected
            // 
            this.tsConnected.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsConnected.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsConnected.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsConnected.Name = "tsConnected";
            this.tsConnected.Size = new System.Drawing.Size(155, 32);
            this.tsConnected.Text = "Disconnected";
            // 
            // tsMessage
            // 
            this.tsMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.tsMessage.Name = "tsMessage";
            this.tsMessage.Size = new System.Drawing.Size(0, 32);
            // 
            // pbProgressbar
            // 
            this.pbProgressbar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.pbProgressbar.Name = "pbProgressbar";
            this.pbProgressbar.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.pbProgressbar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pbProgressbar.RightToLeftLayout = true;
            this.pbProgressbar.Size = new System.Drawing.Size(150, 22);
            // 
            // lbWarningMessage
            // 
            this.lbWarningMessage.ActiveLinkColor = System.Drawing.SystemColors.Control;
            this.lbWarningMessage.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lbWarningMessage.BackColor = System.Drawing.SystemColors.Control;
            this.lbWarningMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWarningMessage.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbWarningMessage.Name = "lbWarningMessage";
            this.lbWarningMessage.Size = new System.Drawing.Size(201, 32);
            this.lbWarningMessage.Text = "Warning Message";
            this.lbWarningMessage.Visible = false;
            // 
            // StatusMonitor
            // 
            this.AutoSize = false;
            this.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.GripMargin = new System.Windows.Forms.Padding(0);
            this.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMessage,
            this.pbProgressbar,
            this.tsConnected,
            this.lbWarningMessage});
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Stretch = true;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripLabel tsConnected;
        private System.Windows.Forms.ToolStripLabel tsMessage;
        public System.Windows.Forms.ToolStripProgressBar pbProgressbar;
        private System.Windows.Forms.ToolStripLabel lbWarningMessage;
        private System.Windows.Forms.Timer timer1;
    }
}
