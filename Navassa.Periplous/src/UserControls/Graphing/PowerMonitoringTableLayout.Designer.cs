namespace Navassa.Periplous.UserControls.Graphing
{
    partial class PowerMonitoringTableLayout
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.totalHeader = new System.Windows.Forms.Label();
            this.pm4_powerReadout = new System.Windows.Forms.Label();
            this.pm4_voltageReadout = new System.Windows.Forms.Label();
            this.pm4_currentReadout = new System.Windows.Forms.Label();
            this.vdda1p3header = new System.Windows.Forms.Label();
            this.pm3_powerReadout = new System.Windows.Forms.Label();
            this.pm3_voltageReadout = new System.Windows.Forms.Label();
            this.pm3_currentReadout = new System.Windows.Forms.Label();
            this.vdda1p8header = new System.Windows.Forms.Label();
            this.pm2_powerReadout = new System.Windows.Forms.Label();
            this.pm2_voltageReadout = new System.Windows.Forms.Label();
            this.pm2_currentReadout = new System.Windows.Forms.Label();
            this.vdd1p8header = new System.Windows.Forms.Label();
            this.pm1_powerReadout = new System.Windows.Forms.Label();
            this.pm1_voltageReadout = new System.Windows.Forms.Label();
            this.pm1_currentReadout = new System.Windows.Forms.Label();
            this.vdda1p0header = new System.Windows.Forms.Label();
            this.pm0_powerReadout = new System.Windows.Forms.Label();
            this.pm0_voltageReadout = new System.Windows.Forms.Label();
            this.pm0_currentReadout = new System.Windows.Forms.Label();
            this.vdd1p0header = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.total_powerReadout = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.tempReadout = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.totalHeader, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.pm4_powerReadout, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.pm4_voltageReadout, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.pm4_currentReadout, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.vdda1p3header, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.pm3_powerReadout, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.pm3_voltageReadout, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.pm3_currentReadout, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.vdda1p8header, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.pm2_powerReadout, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.pm2_voltageReadout, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.pm2_currentReadout, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.vdd1p8header, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.pm1_powerReadout, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.pm1_voltageReadout, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.pm1_currentReadout, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.vdda1p0header, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.pm0_powerReadout, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.pm0_voltageReadout, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.pm0_currentReadout, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.vdd1p0header, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.total_powerReadout, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.label5, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.tempReadout, 4, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.49918F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.49918F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.49918F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.49918F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.49918F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.49918F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.50167F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.50328F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(515, 489);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // totalHeader
            // 
            this.totalHeader.AutoSize = true;
            this.totalHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.totalHeader.Location = new System.Drawing.Point(26, 362);
            this.totalHeader.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.totalHeader.Name = "totalHeader";
            this.totalHeader.Size = new System.Drawing.Size(116, 58);
            this.totalHeader.TabIndex = 24;
            this.totalHeader.Text = "Total";
            this.totalHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pm4_powerReadout
            // 
            this.pm4_powerReadout.AutoSize = true;
            this.pm4_powerReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pm4_powerReadout.Location = new System.Drawing.Point(392, 302);
            this.pm4_powerReadout.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.pm4_powerReadout.Name = "pm4_powerReadout";
            this.pm4_powerReadout.Size = new System.Drawing.Size(119, 58);
            this.pm4_powerReadout.TabIndex = 23;
            this.pm4_powerReadout.Text = "label24";
            this.pm4_powerReadout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pm4_voltageReadout
            // 
            this.pm4_voltageReadout.AutoSize = true;
            this.pm4_voltageReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pm4_voltageReadout.Location = new System.Drawing.Point(270, 302);
            this.pm4_voltageReadout.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.pm4_voltageReadout.Name = "pm4_voltageReadout";
            this.pm4_voltageReadout.Size = new System.Drawing.Size(116, 58);
            this.pm4_voltageReadout.TabIndex = 22;
            this.pm4_voltageReadout.Text = "label23";
            this.pm4_voltageReadout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pm4_currentReadout
            // 
            this.pm4_currentReadout.AutoSize = true;
            this.pm4_currentReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pm4_currentReadout.Location = new System.Drawing.Point(148, 302);
            this.pm4_currentReadout.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.pm4_currentReadout.Name = "pm4_currentReadout";
            this.pm4_currentReadout.Size = new System.Drawing.Size(116, 58);
            this.pm4_currentReadout.TabIndex = 21;
            this.pm4_currentReadout.Text = "label22";
            this.pm4_currentReadout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vdda1p3header
            // 
            this.vdda1p3header.AutoSize = true;
            this.vdda1p3header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vdda1p3header.Location = new System.Drawing.Point(26, 302);
            this.vdda1p3header.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.vdda1p3header.Name = "vdda1p3header";
            this.vdda1p3header.Size = new System.Drawing.Size(116, 58);
            this.vdda1p3header.TabIndex = 20;
            this.vdda1p3header.Text = "VDDA_1P3";
            this.vdda1p3header.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pm3_powerReadout
            // 
            this.pm3_powerReadout.AutoSize = true;
            this.pm3_powerReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pm3_powerReadout.Location = new System.Drawing.Point(392, 242);
            this.pm3_powerReadout.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.pm3_powerReadout.Name = "pm3_powerReadout";
            this.pm3_powerReadout.Size = new System.Drawing.Size(119, 58);
            this.pm3_powerReadout.TabIndex = 19;
            this.pm3_powerReadout.Text = "label20";
            this.pm3_powerReadout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pm3_voltageReadout
            // 
            this.pm3_voltageReadout.AutoSize = true;
            this.pm3_voltageReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pm3_voltageReadout.Location = new System.Drawing.Point(270, 242);
            this.pm3_voltageReadout.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.pm3_voltageReadout.Name = "pm3_voltageReadout";
            this.pm3_voltageReadout.Size = new System.Drawing.Size(116, 58);
            this.pm3_voltageReadout.TabIndex = 18;
            this.pm3_voltageReadout.Text = "label19";
            this.pm3_voltageReadout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pm3_currentReadout
            // 
            this.pm3_currentReadout.AutoSize = true;
            this.pm3_currentReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pm3_currentReadout.Location = new System.Drawing.Point(148, 242);
            this.pm3_currentReadout.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.pm3_currentReadout.Name = "pm3_currentReadout";
            this.pm3_currentReadout.Size = new System.Drawing.Size(116, 58);
            this.pm3_currentReadout.TabIndex = 17;
            this.pm3_currentReadout.Text = "label18";
            this.pm3_currentReadout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vdda1p8header
            // 
            this.vdda1p8header.AutoSize = true;
            this.vdda1p8header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vdda1p8header.Location = new System.Drawing.Point(26, 242);
            this.vdda1p8header.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.vdda1p8header.Name = "vdda1p8header";
            this.vdda1p8header.Size = new System.Drawing.Size(116, 58);
            this.vdda1p8header.TabIndex = 16;
            this.vdda1p8header.Text = "VDDA_1P8";
            this.vdda1p8header.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pm2_powerReadout
            // 
            this.pm2_powerReadout.AutoSize = true;
            this.pm2_powerReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pm2_powerReadout.Location = new System.Drawing.Point(392, 182);
            this.pm2_powerReadout.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.pm2_powerReadout.Name = "pm2_powerReadout";
            this.pm2_powerReadout.Size = new System.Drawing.Size(119, 58);
            this.pm2_powerReadout.TabIndex = 15;
            this.pm2_powerReadout.Text = "label16";
            this.pm2_powerReadout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pm2_voltageReadout
            // 
            this.pm2_voltageReadout.AutoSize = true;
            this.pm2_voltageReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pm2_voltageReadout.Location = new System.Drawing.Point(270, 182);
            this.pm2_voltageReadout.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.pm2_voltageReadout.Name = "pm2_voltageReadout";
            this.pm2_voltageReadout.Size = new System.Drawing.Size(116, 58);
            this.pm2_voltageReadout.TabIndex = 14;
            this.pm2_voltageReadout.Text = "label15";
            this.pm2_voltageReadout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pm2_currentReadout
            // 
            this.pm2_currentReadout.AutoSize = true;
            this.pm2_currentReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pm2_currentReadout.Location = new System.Drawing.Point(148, 182);
            this.pm2_currentReadout.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.pm2_currentReadout.Name = "pm2_currentReadout";
            this.pm2_currentReadout.Size = new System.Drawing.Size(116, 58);
            this.pm2_currentReadout.TabIndex = 13;
            this.pm2_currentReadout.Text = "label14";
            this.pm2_currentReadout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vdd1p8header
            // 
            this.vdd1p8header.AutoSize = true;
            this.vdd1p8header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vdd1p8header.Location = new System.Drawing.Point(26, 182);
            this.vdd1p8header.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.vdd1p8header.Name = "vdd1p8header";
            this.vdd1p8header.Size = new System.Drawing.Size(116, 58);
            this.vdd1p8header.TabIndex = 12;
            this.vdd1p8header.Text = "VDD_1P8";
            this.vdd1p8header.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pm1_powerReadout
            // 
            this.pm1_powerReadout.AutoSize = true;
            this.pm1_powerReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pm1_powerReadout.Location = new System.Drawing.Point(392, 122);
            this.pm1_powerReadout.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.pm1_powerReadout.Name = "pm1_powerReadout";
            this.pm1_powerReadout.Size = new System.Drawing.Size(119, 58);
            this.pm1_powerReadout.TabIndex = 11;
            this.pm1_powerReadout.Text = "label12";
            this.pm1_powerReadout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pm1_voltageReadout
            // 
            this.pm1_voltageReadout.AutoSize = true;
            this.pm1_voltageReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pm1_voltageReadout.Location = new System.Drawing.Point(270, 122);
            this.pm1_voltageReadout.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.pm1_voltageReadout.Name = "pm1_voltageReadout";
            this.pm1_voltageReadout.Size = new System.Drawing.Size(116, 58);
            this.pm1_voltageReadout.TabIndex = 10;
            this.pm1_voltageReadout.Text = "label11";
            this.pm1_voltageReadout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pm1_currentReadout
            // 
            this.pm1_currentReadout.AutoSize = true;
            this.pm1_currentReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pm1_currentReadout.Location = new System.Drawing.Point(148, 122);
            this.pm1_currentReadout.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.pm1_currentReadout.Name = "pm1_currentReadout";
            this.pm1_currentReadout.Size = new System.Drawing.Size(116, 58);
            this.pm1_currentReadout.TabIndex = 9;
            this.pm1_currentReadout.Text = "label10";
            this.pm1_currentReadout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vdda1p0header
            // 
            this.vdda1p0header.AutoSize = true;
            this.vdda1p0header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vdda1p0header.Location = new System.Drawing.Point(26, 122);
            this.vdda1p0header.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.vdda1p0header.Name = "vdda1p0header";
            this.vdda1p0header.Size = new System.Drawing.Size(116, 58);
            this.vdda1p0header.TabIndex = 8;
            this.vdda1p0header.Text = "VDDA_1P0";
            this.vdda1p0header.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pm0_powerReadout
            // 
            this.pm0_powerReadout.AutoSize = true;
            this.pm0_powerReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pm0_powerReadout.Location = new System.Drawing.Point(392, 62);
            this.pm0_powerReadout.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.pm0_powerReadout.Name = "pm0_powerReadout";
            this.pm0_powerReadout.Size = new System.Drawing.Size(119, 58);
            this.pm0_powerReadout.TabIndex = 7;
            this.pm0_powerReadout.Text = "label8";
            this.pm0_powerReadout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pm0_voltageReadout
            // 
            this.pm0_voltageReadout.AutoSize = true;
            this.pm0_voltageReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pm0_voltageReadout.Location = new System.Drawing.Point(270, 62);
            this.pm0_voltageReadout.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.pm0_voltageReadout.Name = "pm0_voltageReadout";
            this.pm0_voltageReadout.Size = new System.Drawing.Size(116, 58);
            this.pm0_voltageReadout.TabIndex = 6;
            this.pm0_voltageReadout.Text = "label7";
            this.pm0_voltageReadout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pm0_currentReadout
            // 
            this.pm0_currentReadout.AutoSize = true;
            this.pm0_currentReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pm0_currentReadout.Location = new System.Drawing.Point(148, 62);
            this.pm0_currentReadout.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.pm0_currentReadout.Name = "pm0_currentReadout";
            this.pm0_currentReadout.Size = new System.Drawing.Size(116, 58);
            this.pm0_currentReadout.TabIndex = 5;
            this.pm0_currentReadout.Text = "label6";
            this.pm0_currentReadout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vdd1p0header
            // 
            this.vdd1p0header.AutoSize = true;
            this.vdd1p0header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vdd1p0header.Location = new System.Drawing.Point(26, 62);
            this.vdd1p0header.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.vdd1p0header.Name = "vdd1p0header";
            this.vdd1p0header.Size = new System.Drawing.Size(116, 58);
            this.vdd1p0header.TabIndex = 4;
            this.vdd1p0header.Text = "VDD_1P0";
            this.vdd1p0header.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(392, 2);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(119, 58);
            this.label4.TabIndex = 3;
            this.label4.Text = "Power";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(270, 2);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(116, 58);
            this.label3.TabIndex = 2;
            this.label3.Text = "Voltage";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(26, 2);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 58);
            this.label2.TabIndex = 1;
            this.label2.Text = "IC";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(148, 2);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 58);
            this.label1.TabIndex = 0;
            this.label1.Text = "Current";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // total_powerReadout
            // 
            this.total_powerReadout.AutoSize = true;
            this.total_powerReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.total_powerReadout.Location = new System.Drawing.Point(393, 362);
            this.total_powerReadout.Name = "total_powerReadout";
            this.total_powerReadout.Size = new System.Drawing.Size(117, 58);
            this.total_powerReadout.TabIndex = 25;
            this.total_powerReadout.Text = "label5";
            this.total_powerReadout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Fuchsia;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 62);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(20, 58);
            this.panel1.TabIndex = 26;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Orange;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 122);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(20, 58);
            this.flowLayoutPanel1.TabIndex = 27;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Blue;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(2, 182);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(20, 58);
            this.panel2.TabIndex = 28;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Green;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(2, 242);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(20, 58);
            this.panel3.TabIndex = 29;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.Red;
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 302);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(20, 58);
            this.flowLayoutPanel2.TabIndex = 30;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Black;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 362);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(20, 58);
            this.panel4.TabIndex = 31;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Gold;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(2, 422);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(20, 65);
            this.panel5.TabIndex = 32;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(27, 422);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(114, 65);
            this.label5.TabIndex = 33;
            this.label5.Text = "Temperature";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tempReadout
            // 
            this.tempReadout.AutoSize = true;
            this.tempReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tempReadout.Location = new System.Drawing.Point(393, 422);
            this.tempReadout.Name = "tempReadout";
            this.tempReadout.Size = new System.Drawing.Size(117, 65);
            this.tempReadout.TabIndex = 34;
            this.tempReadout.Text = "label6";
            this.tempReadout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PowerMonitoringTableLayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "PowerMonitoringTableLayout";
            this.Size = new System.Drawing.Size(515, 489);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label vdd1p0header;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label pm4_powerReadout;
        private System.Windows.Forms.Label pm4_voltageReadout;
        private System.Windows.Forms.Label pm4_currentReadout;
        private System.Windows.Forms.Label vdda1p3header;
        private System.Windows.Forms.Label pm3_powerReadout;
        private System.Windows.Forms.Label pm3_voltageReadout;
        private System.Windows.Forms.Label pm3_currentReadout;
        private System.Windows.Forms.Label vdda1p8header;
        private System.Windows.Forms.Label pm2_powerReadout;
        private System.Windows.Forms.Label pm2_voltageReadout;
        private System.Windows.Forms.Label pm2_currentReadout;
        private System.Windows.Forms.Label vdd1p8header;
        private System.Windows.Forms.Label pm1_powerReadout;
        private System.Windows.Forms.Label pm1_voltageReadout;
        private System.Windows.Forms.Label pm1_currentReadout;
        private System.Windows.Forms.Label vdda1p0header;
        private System.Windows.Forms.Label pm0_powerReadout;
        private System.Windows.Forms.Label pm0_voltageReadout;
        private System.Windows.Forms.Label pm0_currentReadout;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label totalHeader;
        private System.Windows.Forms.Label total_powerReadout;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label tempReadout;
    }
}
