namespace Navassa.Periplous.UserControls.Graphing
{
    partial class TxChannelConfig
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

        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.channelConfigTable1 = new ChannelConfigTable();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.clgcGainTargetBox = new Raldaren.Thisavros.Forms.StepSignedDoubleTextBox();
            this.clgcFilteredGainLabel = new System.Windows.Forms.Label();
            this.txAttenLabel = new System.Windows.Forms.Label();
            this.txAttenSpinbox = new Raldaren.Thisavros.Forms.StepPositiveDoubleSpinTextBox();
            this.continuousTransferLabel = new System.Windows.Forms.Label();
            this.continuousTransferCheckbox = new System.Windows.Forms.CheckBox();
            this.clgcLastGainReadout = new System.Windows.Forms.Label();
            this.clgcLastGainLabel = new System.Windows.Forms.Label();
            this.clgcFilteredGainReadout = new System.Windows.Forms.Label();
            this.clgcTargetGainLabel = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.navassaEpistoleChooser1 = new NavassaEpistoleChooser();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.channelConfigTable1);
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer1.Size = new System.Drawing.Size(277, 260);
            this.splitContainer1.SplitterDistance = 130;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // channelConfigTable1
            // 
            this.channelConfigTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.channelConfigTable1.Location = new System.Drawing.Point(0, 0);
            this.channelConfigTable1.Name = "channelConfigTable1";
            this.channelConfigTable1.Size = new System.Drawing.Size(277, 130);
            this.channelConfigTable1.TabIndex = 4;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.clgcGainTargetBox, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.clgcFilteredGainLabel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txAttenLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txAttenSpinbox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.continuousTransferLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.continuousTransferCheckbox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.clgcLastGainReadout, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.clgcLastGainLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.clgcFilteredGainReadout, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.clgcTargetGainLabel, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(277, 129);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // clgcGainTargetBox
            // 
            this.clgcGainTargetBox.Location = new System.Drawing.Point(142, 104);
            this.clgcGainTargetBox.Name = "clgcGainTargetBox";
            this.clgcGainTargetBox.Setter = null;
            this.clgcGainTargetBox.Size = new System.Drawing.Size(103, 20);
            this.clgcGainTargetBox.TabIndex = 8;
            this.clgcGainTargetBox.Text = "0";
            this.clgcGainTargetBox.Value = 0D;
            // 
            // clgcFilteredGainLabel
            // 
            this.clgcFilteredGainLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clgcFilteredGainLabel.Location = new System.Drawing.Point(1, 76);
            this.clgcFilteredGainLabel.Margin = new System.Windows.Forms.Padding(0);
            this.clgcFilteredGainLabel.Name = "clgcFilteredGainLabel";
            this.clgcFilteredGainLabel.Size = new System.Drawing.Size(137, 24);
            this.clgcFilteredGainLabel.TabIndex = 2;
            this.clgcFilteredGainLabel.Text = "CLGC Filtered Gain";
            this.clgcFilteredGainLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txAttenLabel
            // 
            this.txAttenLabel.AutoSize = true;
            this.txAttenLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txAttenLabel.Location = new System.Drawing.Point(1, 1);
            this.txAttenLabel.Margin = new System.Windows.Forms.Padding(0);
            this.txAttenLabel.Name = "txAttenLabel";
            this.txAttenLabel.Size = new System.Drawing.Size(137, 24);
            this.txAttenLabel.TabIndex = 0;
            this.txAttenLabel.Text = "Tx Attenuation (dB)";
            this.txAttenLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txAttenSpinbox
            // 
            this.txAttenSpinbox.DecrementStepSize = 1D;
            this.txAttenSpinbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txAttenSpinbox.IncrementStepSize = 1D;
            this.txAttenSpinbox.Location = new System.Drawing.Point(142, 4);
            this.txAttenSpinbox.Name = "txAttenSpinbox";
            this.txAttenSpinbox.Size = new System.Drawing.Size(131, 18);
            this.txAttenSpinbox.TabIndex = 1;
            // 
            // continuousTransferLabel
            // 
            this.continuousTransferLabel.AutoSize = true;
            this.continuousTransferLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.continuousTransferLabel.Location = new System.Drawing.Point(1, 26);
            this.continuousTransferLabel.Margin = new System.Windows.Forms.Padding(0);
            this.continuousTransferLabel.Name = "continuousTransferLabel";
            this.continuousTransferLabel.Size = new System.Drawing.Size(137, 24);
            this.continuousTransferLabel.TabIndex = 0;
            this.continuousTransferLabel.Text = "Continuous Transfer";
            this.continuousTransferLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // continuousTransferCheckbox
            // 
            this.continuousTransferCheckbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.continuousTransferCheckbox.Location = new System.Drawing.Point(142, 29);
            this.continuousTransferCheckbox.Name = "continuousTransferCheckbox";
            this.continuousTransferCheckbox.Size = new System.Drawing.Size(131, 18);
            this.continuousTransferCheckbox.TabIndex = 1;
            // 
            // clgcLastGainReadout
            // 
            this.clgcLastGainReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clgcLastGainReadout.Location = new System.Drawing.Point(3, 3);
            this.clgcLastGainReadout.Margin = new System.Windows.Forms.Padding(0);
            this.clgcLastGainReadout.Name = "clgcLastGainReadout";
            this.clgcLastGainReadout.Size = new System.Drawing.Size(71, 13);
            this.clgcLastGainReadout.TabIndex = 0;
            this.clgcLastGainReadout.Text = "-12.78 dB";
            this.clgcLastGainReadout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // clgcLastGainLabel
            // 
            this.clgcLastGainLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clgcLastGainLabel.Location = new System.Drawing.Point(1, 51);
            this.clgcLastGainLabel.Margin = new System.Windows.Forms.Padding(0);
            this.clgcLastGainLabel.Name = "clgcLastGainLabel";
            this.clgcLastGainLabel.Size = new System.Drawing.Size(137, 24);
            this.clgcLastGainLabel.TabIndex = 5;
            this.clgcLastGainLabel.Text = "CLGC Last Gain";
            this.clgcLastGainLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // clgcFilteredGainReadout
            // 
            this.clgcFilteredGainReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clgcFilteredGainReadout.Location = new System.Drawing.Point(139, 76);
            this.clgcFilteredGainReadout.Margin = new System.Windows.Forms.Padding(0);
            this.clgcFilteredGainReadout.Name = "clgcFilteredGainReadout";
            this.clgcFilteredGainReadout.Size = new System.Drawing.Size(137, 24);
            this.clgcFilteredGainReadout.TabIndex = 6;
            this.clgcFilteredGainReadout.Text = "22.55 dB";
            this.clgcFilteredGainReadout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // clgcTargetGainLabel
            // 
            this.clgcTargetGainLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clgcTargetGainLabel.Location = new System.Drawing.Point(4, 101);
            this.clgcTargetGainLabel.Name = "clgcTargetGainLabel";
            this.clgcTargetGainLabel.Size = new System.Drawing.Size(131, 27);
            this.clgcTargetGainLabel.TabIndex = 7;
            this.clgcTargetGainLabel.Text = "CLGC Target Gain (dB)";
            this.clgcTargetGainLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer1);
            this.splitContainer2.Panel2.Controls.Add(this.navassaEpistoleChooser1);
            this.splitContainer2.Size = new System.Drawing.Size(277, 445);
            this.splitContainer2.SplitterDistance = 260;
            this.splitContainer2.TabIndex = 1;
            // 
            // navassaEpistoleChooser1
            // 
            this.navassaEpistoleChooser1.AutoSize = true;
            this.navassaEpistoleChooser1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.navassaEpistoleChooser1.Dock = System.Windows.Forms.DockStyle.Top;
            this.navassaEpistoleChooser1.Location = new System.Drawing.Point(0, 0);
            this.navassaEpistoleChooser1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.navassaEpistoleChooser1.Name = "navassaEpistoleChooser1";
            this.navassaEpistoleChooser1.Size = new System.Drawing.Size(277, 27);
            this.navassaEpistoleChooser1.TabIndex = 6;
            // 
            // TxChannelConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer2);
            this.Name = "TxChannelConfig";
            this.Size = new System.Drawing.Size(277, 445);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private ChannelConfigTable channelConfigTable1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label txAttenLabel;
        private Raldaren.Thisavros.Forms.StepPositiveDoubleSpinTextBox txAttenSpinbox;
        private System.Windows.Forms.Label continuousTransferLabel;
        private System.Windows.Forms.CheckBox continuousTransferCheckbox;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private NavassaEpistoleChooser navassaEpistoleChooser1;
        private System.Windows.Forms.Label clgcFilteredGainLabel;
        private System.Windows.Forms.Label clgcLastGainReadout;
        private System.Windows.Forms.Label clgcLastGainLabel;
        private System.Windows.Forms.Label clgcFilteredGainReadout;
        private Raldaren.Thisavros.Forms.StepSignedDoubleTextBox clgcGainTargetBox;
        private System.Windows.Forms.Label clgcTargetGainLabel;
    }
}
