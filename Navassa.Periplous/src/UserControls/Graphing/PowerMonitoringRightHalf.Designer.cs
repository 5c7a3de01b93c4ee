namespace Navassa.Periplous.UserControls.Graphing
{
    partial class PowerMonitoringRightHalf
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerMonitoringRightHalf));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ADRV9001_TEMPERATURE_READ_SPI = new System.Windows.Forms.RadioButton();
            this.ADRV9001_TEMPERATURE_READ_MAILBOX = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.powerMonitoringTableLayout1 = new Navassa.Periplous.UserControls.Graphing.PowerMonitoringTableLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.powerMonitoringTableLayout1);
            this.splitContainer1.Size = new System.Drawing.Size(2037, 937);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(2037, 200);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Temperature Get Mode";
            // 
            // ADRV9001_TEMPERATURE_READ_SPI
            // 
            this.ADRV9001_TEMPERATURE_READ_SPI.AccessibleName = "z";
            this.ADRV9001_TEMPERATURE_READ_SPI.Location = new System.Drawing.Point(18, 62);
            this.ADRV9001_TEMPERATURE_READ_SPI.Name = "ADRV9001_TEMPERATURE_READ_SPI";
            this.ADRV9001_TEMPERATURE_READ_SPI.Size = new System.Drawing.Size(1084, 81);
            this.ADRV9001_TEMPERATURE_READ_SPI.TabIndex = 1;
            this.ADRV9001_TEMPERATURE_READ_SPI.TabStop = true;
            this.ADRV9001_TEMPERATURE_READ_SPI.Text = resources.GetString("ADRV9001_TEMPERATURE_READ_SPI.Text");
            this.ADRV9001_TEMPERATURE_READ_SPI.UseVisualStyleBackColor = true;
            // 
            // ADRV9001_TEMPERATURE_READ_MAILBOX
            // 
            this.ADRV9001_TEMPERATURE_READ_MAILBOX.AccessibleName = "z";
            this.ADRV9001_TEMPERATURE_READ_MAILBOX.AutoSize = true;
            this.ADRV9001_TEMPERATURE_READ_MAILBOX.Location = new System.Drawing.Point(18, 21);
            this.ADRV9001_TEMPERATURE_READ_MAILBOX.Name = "ADRV9001_TEMPERATURE_READ_MAILBOX";
            this.ADRV9001_TEMPERATURE_READ_MAILBOX.Size = new System.Drawing.Size(741, 29);
            this.ADRV9001_TEMPERATURE_READ_MAILBOX.TabIndex = 0;
            this.ADRV9001_TEMPERATURE_READ_MAILBOX.TabStop = true;
            this.ADRV9001_TEMPERATURE_READ_MAILBOX.Text = "Mailbox Command (only after ADC completes temperature measurement)";
            this.ADRV9001_TEMPERATURE_READ_MAILBOX.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.AutoScrollMinSize = new System.Drawing.Size(170, 80);
            this.panel1.Controls.Add(this.ADRV9001_TEMPERATURE_READ_MAILBOX);
            this.panel1.Controls.Add(this.ADRV9001_TEMPERATURE_READ_SPI);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(6, 54);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(4062, 340);
            this.panel1.TabIndex = 2;
            // 
            // powerMonitoringTableLayout1
            // 
            this.powerMonitoringTableLayout1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.powerMonitoringTableLayout1.Location = new System.Drawing.Point(0, 0);
            this.powerMonitoringTableLayout1.Margin = new System.Windows.Forms.Padding(4);
            this.powerMonitoringTableLayout1.Name = "powerMonitoringTableLayout1";
            this.powerMonitoringTableLayout1.Size = new System.Drawing.Size(2037, 733);
            this.powerMonitoringTableLayout1.TabIndex = 0;
            // 
            // PowerMonitoringRightHalf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "PowerMonitoringRightHalf";
            this.Size = new System.Drawing.Size(2037, 937);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        public PowerMonitoringTableLayout powerMonitoringTableLayout1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton ADRV9001_TEMPERATURE_READ_MAILBOX;
        private System.Windows.Forms.RadioButton ADRV9001_TEMPERATURE_READ_SPI;
        private System.Windows.Forms.Panel panel1;
    }
}
