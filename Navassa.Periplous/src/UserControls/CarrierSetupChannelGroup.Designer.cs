namespace Navassa.Periplous.UserControls
{
    partial class CarrierSetupChannelGroup
    {
        private System.ComponentModel.IContainer components = null;
        private RxCarrierConfigPortGroup rxPortGroup;
        private CarrierConfigPortGroup txPortGroup;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txPortGroup = new CarrierConfigPortGroup();
            this.rxPortGroup = new RxCarrierConfigPortGroup();
            this.SuspendLayout();
            // 
            // txPortGroup
            // 
            this.txPortGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.txPortGroup.Location = new System.Drawing.Point(0, 155);
            this.txPortGroup.Margin = new System.Windows.Forms.Padding(0);
            this.txPortGroup.Name = "txPortGroup";
            this.txPortGroup.Size = new System.Drawing.Size(313, 160);
            this.txPortGroup.TabIndex = 1;
            this.txPortGroup.TabStop = false;
            // 
            // rxPortGroup
            // 
            this.rxPortGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.rxPortGroup.Location = new System.Drawing.Point(0, 0);
            this.rxPortGroup.Margin = new System.Windows.Forms.Padding(0);
            this.rxPortGroup.Name = "rxPortGroup";
            this.rxPortGroup.Size = new System.Drawing.Size(313, 155);
            this.rxPortGroup.TabIndex = 0;
            this.rxPortGroup.TabStop = false;
            // 
            // CarrierSetupChannelGroup
            // 
            this.Controls.Add(this.txPortGroup);
            this.Controls.Add(this.rxPortGroup);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CarrierSetupChannelGroup";
            this.Size = new System.Drawing.Size(313, 315);
            this.ResumeLayout(false);
        }
    }
}
