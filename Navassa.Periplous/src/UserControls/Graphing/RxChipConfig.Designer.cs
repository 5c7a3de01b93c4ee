namespace Navassa.Periplous.UserControls.Graphing
{
    partial class RxChipConfig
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
            this.captureLengthLabel = new System.Windows.Forms.Label();
            this.tlpLayout = new System.Windows.Forms.TableLayoutPanel();
            this.captureLengthTextBox = new Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox();
            this.systemPowerSavingsPinGroup1 = new Navassa.Periplous.UserControls.Graphing.SystemPowerSavingsPinGroup();
            this.tlpLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // captureLengthLabel
            // 
            this.captureLengthLabel.AutoSize = true;
            this.captureLengthLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.captureLengthLabel.Location = new System.Drawing.Point(4, 1);
            this.captureLengthLabel.Name = "captureLengthLabel";
            this.captureLengthLabel.Size = new System.Drawing.Size(128, 27);
            this.captureLengthLabel.TabIndex = 3;
            this.captureLengthLabel.Text = "Capture Length";
            this.captureLengthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpLayout
            // 
            this.tlpLayout.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpLayout.ColumnCount = 2;
            this.tlpLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57F));
            this.tlpLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43F));
            this.tlpLayout.Controls.Add(this.captureLengthLabel, 0, 0);
            this.tlpLayout.Controls.Add(this.captureLengthTextBox, 1, 0);
            this.tlpLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpLayout.Location = new System.Drawing.Point(0, 0);
            this.tlpLayout.Name = "tlpLayout";
            this.tlpLayout.RowCount = 1;
            this.tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLayout.Size = new System.Drawing.Size(239, 32);
            this.tlpLayout.TabIndex = 0;
            // 
            // captureLengthTextBox
            // 
            this.captureLengthTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.captureLengthTextBox.Location = new System.Drawing.Point(139, 4);
            this.captureLengthTextBox.Name = "captureLengthTextBox";
            this.captureLengthTextBox.Setter = null;
            this.captureLengthTextBox.Size = new System.Drawing.Size(96, 20);
            this.captureLengthTextBox.TabIndex = 17;
            this.captureLengthTextBox.Text = "0";
            this.captureLengthTextBox.Value = 0D;
            // 
            // systemPowerSavingsPinGroup1
            // 
            this.systemPowerSavingsPinGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.systemPowerSavingsPinGroup1.Location = new System.Drawing.Point(0, 58);
            this.systemPowerSavingsPinGroup1.Name = "systemPowerSavingsPinGroup1";
            this.systemPowerSavingsPinGroup1.Size = new System.Drawing.Size(239, 53);
            this.systemPowerSavingsPinGroup1.TabIndex = 1;
            // 
            // RxChipConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.systemPowerSavingsPinGroup1);
            this.Controls.Add(this.tlpLayout);
            this.Name = "RxChipConfig";
            this.Size = new System.Drawing.Size(239, 111);
            this.tlpLayout.ResumeLayout(false);
            this.tlpLayout.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label captureLengthLabel;
        private System.Windows.Forms.TableLayoutPanel tlpLayout;
        private Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox captureLengthTextBox;
        private SystemPowerSavingsPinGroup systemPowerSavingsPinGroup1;
    }
}
