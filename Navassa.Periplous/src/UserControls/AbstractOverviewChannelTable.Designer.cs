namespace Navassa.Periplous.UserControls
{
    partial class AbstractOverviewChannelTable
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dataportSsiFormatReadout = new System.Windows.Forms.Label();
            this.dataportSsiFormatLabel = new System.Windows.Forms.Label();
            this.dataportSsiModeReadout = new System.Windows.Forms.Label();
            this.dataportSsiModeLabel = new System.Windows.Forms.Label();
            this.decimationFactorReadout = new System.Windows.Forms.Label();
            this.decimationFactorLabel = new System.Windows.Forms.Label();
            this.adcSamplingFreqReadout = new System.Windows.Forms.Label();
            this.adcSamplingFreqLabel = new System.Windows.Forms.Label();
            this.lpf3dBFreqReadout = new System.Windows.Forms.Label();
            this.lpf3dBFreqLabel = new System.Windows.Forms.Label();
            this.rfInputReadout = new System.Windows.Forms.Label();
            this.rfInputLabel = new System.Windows.Forms.Label();
            this.rfCarrierFreqReadout = new System.Windows.Forms.Label();
            this.rfCarrierFreqLabel = new System.Windows.Forms.Label();
            this.dataportSamplingRateLabel = new System.Windows.Forms.Label();
            this.dataportSamplingRateReadout = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer1.Size = new System.Drawing.Size(500, 451);
            this.splitContainer1.SplitterDistance = 80;
            this.splitContainer1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(92, 30);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 25);
            this.label1.TabIndex = 0;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.Controls.Add(this.dataportSamplingRateReadout, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.dataportSamplingRateLabel, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.dataportSsiFormatReadout, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.dataportSsiFormatLabel, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.dataportSsiModeReadout, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.dataportSsiModeLabel, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.decimationFactorReadout, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.decimationFactorLabel, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.adcSamplingFreqReadout, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.adcSamplingFreqLabel, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lpf3dBFreqReadout, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lpf3dBFreqLabel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.rfInputReadout, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.rfInputLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.rfCarrierFreqReadout, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.rfCarrierFreqLabel, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(498, 352);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // dataportSsiFormatReadout
            // 
            this.dataportSsiFormatReadout.AutoSize = true;
            this.dataportSsiFormatReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataportSsiFormatReadout.Location = new System.Drawing.Point(374, 288);
            this.dataportSsiFormatReadout.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.dataportSsiFormatReadout.Name = "dataportSsiFormatReadout";
            this.dataportSsiFormatReadout.Size = new System.Drawing.Size(239, 32);
            this.dataportSsiFormatReadout.TabIndex = 21;
            this.dataportSsiFormatReadout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataportSsiFormatLabel
            // 
            this.dataportSsiFormatLabel.AutoSize = true;
            this.dataportSsiFormatLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataportSsiFormatLabel.Location = new System.Drawing.Point(4, 288);
            this.dataportSsiFormatLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.dataportSsiFormatLabel.Name = "dataportSsiFormatLabel";
            this.dataportSsiFormatLabel.Size = new System.Drawing.Size(362, 32);
            this.dataportSsiFormatLabel.TabIndex = 20;
            this.dataportSsiFormatLabel.Text = "Dataport SSI Format";
            this.dataportSsiFormatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataportSsiModeReadout
            // 
            this.dataportSsiModeReadout.AutoSize = true;
            this.dataportSsiModeReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataportSsiModeReadout.Location = new System.Drawing.Point(374, 256);
            this.dataportSsiModeReadout.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.dataportSsiModeReadout.Name = "dataportSsiModeReadout";
            this.dataportSsiModeReadout.Size = new System.Drawing.Size(239, 32);
            this.dataportSsiModeReadout.TabIndex = 19;
            this.dataportSsiModeReadout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataportSsiModeLabel
            // 
            this.dataportSsiModeLabel.AutoSize = true;
            this.dataportSsiModeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataportSsiModeLabel.Location = new System.Drawing.Point(4, 256);
            this.dataportSsiModeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.dataportSsiModeLabel.Name = "dataportSsiModeLabel";
            this.dataportSsiModeLabel.Size = new System.Drawing.Size(362, 32);
            this.dataportSsiModeLabel.TabIndex = 18;
            this.dataportSsiModeLabel.Text = "Dataport SSI Mode";
            this.dataportSsiModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // decimationFactorReadout
            // 
            this.decimationFactorReadout.AutoSize = true;
            this.decimationFactorReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.decimationFactorReadout.Location = new System.Drawing.Point(374, 192);
            this.decimationFactorReadout.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.decimationFactorReadout.Name = "decimationFactorReadout";
            this.decimationFactorReadout.Size = new System.Drawing.Size(239, 32);
            this.decimationFactorReadout.TabIndex = 13;
            this.decimationFactorReadout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // decimationFactorLabel
            // 
            this.decimationFactorLabel.AutoSize = true;
            this.decimationFactorLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.decimationFactorLabel.Location = new System.Drawing.Point(4, 192);
            this.decimationFactorLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.decimationFactorLabel.Name = "decimationFactorLabel";
            this.decimationFactorLabel.Size = new System.Drawing.Size(362, 32);
            this.decimationFactorLabel.TabIndex = 12;
            this.decimationFactorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // adcSamplingFreqReadout
            // 
            this.adcSamplingFreqReadout.AutoSize = true;
            this.adcSamplingFreqReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.adcSamplingFreqReadout.Location = new System.Drawing.Point(374, 160);
            this.adcSamplingFreqReadout.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.adcSamplingFreqReadout.Name = "adcSamplingFreqReadout";
            this.adcSamplingFreqReadout.Size = new System.Drawing.Size(239, 32);
            this.adcSamplingFreqReadout.TabIndex = 11;
            this.adcSamplingFreqReadout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // adcSamplingFreqLabel
            // 
            this.adcSamplingFreqLabel.AutoSize = true;
            this.adcSamplingFreqLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.adcSamplingFreqLabel.Location = new System.Drawing.Point(4, 160);
            this.adcSamplingFreqLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.adcSamplingFreqLabel.Name = "adcSamplingFreqLabel";
            this.adcSamplingFreqLabel.Size = new System.Drawing.Size(362, 32);
            this.adcSamplingFreqLabel.TabIndex = 10;
            this.adcSamplingFreqLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lpf3dBFreqReadout
            // 
            this.lpf3dBFreqReadout.AutoSize = true;
            this.lpf3dBFreqReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lpf3dBFreqReadout.Location = new System.Drawing.Point(374, 96);
            this.lpf3dBFreqReadout.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lpf3dBFreqReadout.Name = "lpf3dBFreqReadout";
            this.lpf3dBFreqReadout.Size = new System.Drawing.Size(239, 32);
            this.lpf3dBFreqReadout.TabIndex = 7;
            this.lpf3dBFreqReadout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lpf3dBFreqLabel
            // 
            this.lpf3dBFreqLabel.AutoSize = true;
            this.lpf3dBFreqLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lpf3dBFreqLabel.Location = new System.Drawing.Point(4, 96);
            this.lpf3dBFreqLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lpf3dBFreqLabel.Name = "lpf3dBFreqLabel";
            this.lpf3dBFreqLabel.Size = new System.Drawing.Size(362, 32);
            this.lpf3dBFreqLabel.TabIndex = 6;
            this.lpf3dBFreqLabel.Text = "LPF -3 dB Corner Frequency";
            this.lpf3dBFreqLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rfInputReadout
            // 
            this.rfInputReadout.AutoSize = true;
            this.rfInputReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rfInputReadout.Location = new System.Drawing.Point(374, 32);
            this.rfInputReadout.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.rfInputReadout.Name = "rfInputReadout";
            this.rfInputReadout.Size = new System.Drawing.Size(239, 32);
            this.rfInputReadout.TabIndex = 3;
            this.rfInputReadout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rfInputLabel
            // 
            this.rfInputLabel.AutoSize = true;
            this.rfInputLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rfInputLabel.Location = new System.Drawing.Point(4, 32);
            this.rfInputLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.rfInputLabel.Name = "rfInputLabel";
            this.rfInputLabel.Size = new System.Drawing.Size(362, 32);
            this.rfInputLabel.TabIndex = 2;
            this.rfInputLabel.Text = "RF Input";
            this.rfInputLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rfCarrierFreqReadout
            // 
            this.rfCarrierFreqReadout.AutoSize = true;
            this.rfCarrierFreqReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rfCarrierFreqReadout.Location = new System.Drawing.Point(374, 0);
            this.rfCarrierFreqReadout.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.rfCarrierFreqReadout.Name = "rfCarrierFreqReadout";
            this.rfCarrierFreqReadout.Size = new System.Drawing.Size(239, 32);
            this.rfCarrierFreqReadout.TabIndex = 1;
            this.rfCarrierFreqReadout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rfCarrierFreqLabel
            // 
            this.rfCarrierFreqLabel.AutoSize = true;
            this.rfCarrierFreqLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rfCarrierFreqLabel.Location = new System.Drawing.Point(4, 0);
            this.rfCarrierFreqLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.rfCarrierFreqLabel.Name = "rfCarrierFreqLabel";
            this.rfCarrierFreqLabel.Size = new System.Drawing.Size(362, 32);
            this.rfCarrierFreqLabel.TabIndex = 0;
            this.rfCarrierFreqLabel.Text = "RF Carrier Frequency";
            this.rfCarrierFreqLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataportSamplingRateLabel
            // 
            this.dataportSamplingRateLabel.AutoSize = true;
            this.dataportSamplingRateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataportSamplingRateLabel.Location = new System.Drawing.Point(4, 320);
            this.dataportSamplingRateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.dataportSamplingRateLabel.Name = "dataportSamplingRateLabel";
            this.dataportSamplingRateLabel.Size = new System.Drawing.Size(0, 0);
            this.dataportSamplingRateLabel.TabIndex = 22;
            this.dataportSamplingRateLabel.Text = "Dataport Sampling Rate";
            this.dataportSamplingRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataportSamplingRateReadout
            // 
            this.dataportSamplingRateReadout.AutoSize = true;
            this.dataportSamplingRateReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataportSamplingRateReadout.Location = new System.Drawing.Point(374, 320);
            this.dataportSamplingRateReadout.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.dataportSamplingRateReadout.Name = "dataportSamplingRateReadout";
            this.dataportSamplingRateReadout.Size = new System.Drawing.Size(0, 0);
            this.dataportSamplingRateReadout.TabIndex = 23;
            this.dataportSamplingRateReadout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AbstractOverviewChannelTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.splitContainer1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MinimumSize = new System.Drawing.Size(500, 0);
            this.Name = "AbstractOverviewChannelTable";
            this.Size = new System.Drawing.Size(500, 451);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label1;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label dataportSsiFormatReadout;
        private System.Windows.Forms.Label dataportSsiFormatLabel;
        private System.Windows.Forms.Label dataportSsiModeReadout;
        private System.Windows.Forms.Label dataportSsiModeLabel;
        private System.Windows.Forms.Label decimationFactorReadout;
        private System.Windows.Forms.Label decimationFactorLabel;
        protected System.Windows.Forms.Label adcSamplingFreqReadout;
        protected System.Windows.Forms.Label adcSamplingFreqLabel;
        private System.Windows.Forms.Label lpf3dBFreqReadout;
        private System.Windows.Forms.Label lpf3dBFreqLabel;
        protected System.Windows.Forms.Label rfInputReadout;
        private System.Windows.Forms.Label rfInputLabel;
        private System.Windows.Forms.Label rfCarrierFreqReadout;
        private System.Windows.Forms.Label rfCarrierFreqLabel;
        private System.Windows.Forms.Label dataportSamplingRateReadout;
        private System.Windows.Forms.Label dataportSamplingRateLabel;
    }
}
