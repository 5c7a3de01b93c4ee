namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    partial class FfhTable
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.frequencyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.offsetFrequency1Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.offsetFrequency2Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gainIndexColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.attenuationColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gainIndexColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.attenuationColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Index,
            this.frequencyColumn,
            this.offsetFrequency1Column,
            this.offsetFrequency2Column,
            this.gainIndexColumn1,
            this.gainIndexColumn2,
            this.attenuationColumn1,
            this.attenuationColumn2});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.GridColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(777, 218);
            this.dataGridView1.TabIndex = 4;
            this.dataGridView1.AutoGenerateColumns = false;
            // 
            // Index
            // 
            this.Index.DataPropertyName = "Index";
            this.Index.HeaderText = "Code";
            this.Index.Name = "Index";
            this.Index.ReadOnly = true;
            // 
            // frequencyColumn
            // 
            this.frequencyColumn.DataPropertyName = "CarrierFrequency_Hz";
            this.frequencyColumn.HeaderText = "Carrier Frequency (Hz)";
            this.frequencyColumn.Name = "frequencyColumn";
            this.frequencyColumn.ReadOnly = true;
            this.frequencyColumn.Width = 200;
            // 
            // offsetFrequency1Column
            // 
            this.offsetFrequency1Column.DataPropertyName = "OffsetFrequency1_Hz";
            this.offsetFrequency1Column.HeaderText = "Rx1 Offset Frequency (Hz)";
            this.offsetFrequency1Column.Name = "offsetFrequency1Column";
            this.offsetFrequency1Column.ReadOnly = true;
            this.offsetFrequency1Column.Width = 220;
            // 
            // offsetFrequency2Column
            // 
            this.offsetFrequency2Column.DataPropertyName = "OffsetFrequency2_Hz";
            this.offsetFrequency2Column.HeaderText = "Rx2 Offset Frequency (Hz)";
            this.offsetFrequency2Column.Name = "offsetFrequency2Column";
            this.offsetFrequency2Column.ReadOnly = true;
            this.offsetFrequency2Column.Width = 220;
            // 
            // gainIndexColumn1
            // 
            this.gainIndexColumn1.DataPropertyName = "Rx1GainIndex";
            this.gainIndexColumn1.HeaderText = "Rx1 Gain Index";
            this.gainIndexColumn1.Name = "gainIndexColumn1";
            this.gainIndexColumn1.ReadOnly = true;
            this.gainIndexColumn1.Width = 150;
            // 
            // gainIndexColumn2
            // 
            this.gainIndexColumn2.DataPropertyName = "Rx2GainIndex";
            this.gainIndexColumn2.HeaderText = "Rx2 Gain Index";
            this.gainIndexColumn2.Name = "gainIndexColumn2";
            this.gainIndexColumn2.ReadOnly = true;
            this.gainIndexColumn2.Width = 150;
            // 
            // attenuationColumn1
            // 
            this.attenuationColumn1.DataPropertyName = "Tx1Attenuation_dB";
            this.attenuationColumn1.HeaderText = "Tx1 Attenuation (dB)";
            this.attenuationColumn1.Name = "attenuationColumn1";
            this.attenuationColumn1.ReadOnly = true;
            this.attenuationColumn1.Width = 200;
            // 
            // attenuationColumn2
            // 
            this.attenuationColumn2.DataPropertyName = "Tx2Attenuation_dB";
            this.attenuationColumn2.HeaderText = "Tx2 Attenuation (dB)";
            this.attenuationColumn2.Name = "attenuationColumn2";
            this.attenuationColumn2.ReadOnly = true;
            this.attenuationColumn2.Width = 200;
            // 
            // FfhTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.dataGridView1);
            this.Name = "FfhTable";
            this.Size = new System.Drawing.Size(777, 218);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn frequencyColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn offsetFrequency1Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn offsetFrequency2Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn gainIndexColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gainIndexColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn attenuationColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn attenuationColumn2;
    }
}
