namespace Navassa.Periplous.UserControls.GainControlTab
{
    partial class GainTableGrid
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.GainIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalFE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FrontEndControlWord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExtGainControl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DigGainControlWord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Duplicates = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GainIndex,
            this.TotalFE,
            this.FrontEndControlWord,
            this.ExtGainControl,
            this.DigGainControlWord,
            this.Duplicates});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.GridColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.Size = new System.Drawing.Size(1063, 316);
            this.dataGridView1.TabIndex = 0;
            // 
            // GainIndex
            // 
            this.GainIndex.HeaderText = "Gain Table Index";
            this.GainIndex.Name = "GainIndex";
            this.GainIndex.ReadOnly = true;
            this.GainIndex.Width = 120;
            // 
            // TotalFE
            // 
            this.TotalFE.HeaderText = "Total FE Attenuation (dB)";
            this.TotalFE.Name = "TotalFE";
            this.TotalFE.ReadOnly = true;
            this.TotalFE.Width = 140;
            // 
            // FrontEndControlWord
            // 
            this.FrontEndControlWord.HeaderText = "Front-End Attenuator Control Word";
            this.FrontEndControlWord.Name = "FrontEndControlWord";
            this.FrontEndControlWord.ReadOnly = true;
            this.FrontEndControlWord.Width = 140;
            // 
            // ExtGainControl
            // 
            this.ExtGainControl.HeaderText = "External Gain Control [1:0]";
            this.ExtGainControl.Name = "ExtGainControl";
            this.ExtGainControl.ReadOnly = true;
            this.ExtGainControl.Width = 120;
            // 
            // DigGainControlWord
            // 
            this.DigGainControlWord.HeaderText = "Digital Gain / Attenuator Control Word [10:0]";
            this.DigGainControlWord.Name = "DigGainControlWord";
            this.DigGainControlWord.ReadOnly = true;
            this.DigGainControlWord.Width = 140;
            // 
            // Duplicates
            // 
            this.Duplicates.HeaderText = "Duplicates";
            this.Duplicates.Name = "Duplicates";
            this.Duplicates.ReadOnly = true;
            this.Duplicates.Width = 120;
            // 
            // GainTableGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Name = "GainTableGrid";
            this.Size = new System.Drawing.Size(1063, 316);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn GainIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalFE;
        private System.Windows.Forms.DataGridViewTextBoxColumn FrontEndControlWord;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExtGainControl;
        private System.Windows.Forms.DataGridViewTextBoxColumn DigGainControlWord;
        private System.Windows.Forms.DataGridViewTextBoxColumn Duplicates;
    }
}
