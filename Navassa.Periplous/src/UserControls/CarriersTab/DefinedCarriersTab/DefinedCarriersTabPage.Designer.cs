namespace Navassa.Periplous.UserControls.CarriersTab.DefinedCarriersTab
{
    partial class DefinedCarriersTabPage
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.rxCarrierConfigGroup2 = new Navassa.Periplous.UserControls.CarriersTab.DefinedCarriersTab.RxCarrierConfigGroup();
            this.rxCarrierConfigGroup1 = new Navassa.Periplous.UserControls.CarriersTab.DefinedCarriersTab.RxCarrierConfigGroup();
            this.txCarrierConfigGroup2 = new Navassa.Periplous.UserControls.CarriersTab.DefinedCarriersTab.TxCarrierConfigGroup();
            this.txCarrierConfigGroup1 = new Navassa.Periplous.UserControls.CarriersTab.DefinedCarriersTab.TxCarrierConfigGroup();
            this.loControl2 = new Navassa.Periplous.UserControls.CarriersTab.DefinedCarriersTab.LoControl();
            this.loControl1 = new Navassa.Periplous.UserControls.CarriersTab.DefinedCarriersTab.LoControl();
            this.retuningGroup1 = new Navassa.Periplous.UserControls.RetuningGroup();
            this.swapLoMappingCheckbox = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rxCarrierConfigGroup2);
            this.panel1.Controls.Add(this.rxCarrierConfigGroup1);
            this.panel1.Controls.Add(this.txCarrierConfigGroup2);
            this.panel1.Controls.Add(this.txCarrierConfigGroup1);
            this.panel1.Location = new System.Drawing.Point(0, 62);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(611, 172);
            this.panel1.TabIndex = 14;
            // 
            // rxCarrierConfigGroup2
            // 
            this.rxCarrierConfigGroup2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rxCarrierConfigGroup2.Location = new System.Drawing.Point(308, 0);
            this.rxCarrierConfigGroup2.Name = "rxCarrierConfigGroup2";
            this.rxCarrierConfigGroup2.Size = new System.Drawing.Size(291, 101);
            this.rxCarrierConfigGroup2.TabIndex = 5;
            // 
            // rxCarrierConfigGroup1
            // 
            this.rxCarrierConfigGroup1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rxCarrierConfigGroup1.Location = new System.Drawing.Point(3, 3);
            this.rxCarrierConfigGroup1.Name = "rxCarrierConfigGroup1";
            this.rxCarrierConfigGroup1.Size = new System.Drawing.Size(288, 101);
            this.rxCarrierConfigGroup1.TabIndex = 4;
            // 
            // txCarrierConfigGroup2
            // 
            this.txCarrierConfigGroup2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txCarrierConfigGroup2.Location = new System.Drawing.Point(308, 107);
            this.txCarrierConfigGroup2.Name = "txCarrierConfigGroup2";
            this.txCarrierConfigGroup2.Size = new System.Drawing.Size(291, 49);
            this.txCarrierConfigGroup2.TabIndex = 3;
            // 
            // txCarrierConfigGroup1
            // 
            this.txCarrierConfigGroup1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txCarrierConfigGroup1.Location = new System.Drawing.Point(3, 107);
            this.txCarrierConfigGroup1.Name = "txCarrierConfigGroup1";
            this.txCarrierConfigGroup1.Size = new System.Drawing.Size(288, 49);
            this.txCarrierConfigGroup1.TabIndex = 2;
            // 
            // loControl2
            // 
            this.loControl2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.loControl2.Location = new System.Drawing.Point(308, 235);
            this.loControl2.Name = "loControl2";
            this.loControl2.Size = new System.Drawing.Size(305, 558);
            this.loControl2.TabIndex = 13;
            // 
            // loControl1
            // 
            this.loControl1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.loControl1.Location = new System.Drawing.Point(0, 235);
            this.loControl1.Name = "loControl1";
            this.loControl1.Size = new System.Drawing.Size(305, 558);
            this.loControl1.TabIndex = 12;
            // 
            // retuningGroup1
            // 
            this.retuningGroup1.AllowPllRetuningGet = null;
            this.retuningGroup1.Location = new System.Drawing.Point(3, 3);
            this.retuningGroup1.Name = "retuningGroup1";
            this.retuningGroup1.Size = new System.Drawing.Size(596, 53);
            this.retuningGroup1.TabIndex = 7;
            // 
            // swapLoMappingCheckbox
            // 
            this.swapLoMappingCheckbox.AutoSize = true;
            this.swapLoMappingCheckbox.Location = new System.Drawing.Point(12, 765);
            this.swapLoMappingCheckbox.Name = "swapLoMappingCheckbox";
            this.swapLoMappingCheckbox.Size = new System.Drawing.Size(114, 17);
            this.swapLoMappingCheckbox.TabIndex = 15;
            this.swapLoMappingCheckbox.Text = "Swap LO Mapping";
            this.swapLoMappingCheckbox.UseVisualStyleBackColor = true;
            // 
            // DefinedCarriersTabPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.swapLoMappingCheckbox);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.loControl2);
            this.Controls.Add(this.loControl1);
            this.Controls.Add(this.retuningGroup1);
            this.Name = "DefinedCarriersTabPage";
            this.Size = new System.Drawing.Size(628, 796);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RetuningGroup retuningGroup1;
        private LoControl loControl1;
        private LoControl loControl2;
        private System.Windows.Forms.Panel panel1;
        private TxCarrierConfigGroup txCarrierConfigGroup1;
        private TxCarrierConfigGroup txCarrierConfigGroup2;
        private RxCarrierConfigGroup rxCarrierConfigGroup2;
        private RxCarrierConfigGroup rxCarrierConfigGroup1;
        private System.Windows.Forms.CheckBox swapLoMappingCheckbox;
    }
}
