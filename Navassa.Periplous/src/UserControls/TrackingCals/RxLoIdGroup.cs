/*
 * Lays out a receive LO ID threshold panel: a label, a 16-bit integer box and a dBFS unit label,
 * inside a group titled Rx1. Nothing in this class reads or writes the box's value.
 */
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.TrackingCals 
{
    public class RxLoIdGroup : UserControl 
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private Label thresholdLabel;
        private Raldaren.Thisavros.Forms.Int16TextBox int16TextBox1;
        private Label dbfsLabel;
        public RxLoIdGroup()
        {
            InitializeComponent();
        }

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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.thresholdLabel = new System.Windows.Forms.Label();
            this.int16TextBox1 = new Raldaren.Thisavros.Forms.Int16TextBox();
            this.dbfsLabel = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox1.Controls.Add(this.dbfsLabel);
            this.groupBox1.Controls.Add(this.int16TextBox1);
            this.groupBox1.Controls.Add(this.thresholdLabel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(257, 71);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Rx1";
            // 
            // thresholdLabel
            // 
            this.thresholdLabel.AutoSize = true;
            this.thresholdLabel.Location = new System.Drawing.Point(16, 31);
            this.thresholdLabel.Name = "thresholdLabel";
            this.thresholdLabel.Size = new System.Drawing.Size(107, 13);
            this.thresholdLabel.TabIndex = 0;
            this.thresholdLabel.Text = "Rx1 LO ID Threshold:";
            // 
            // int16TextBox1
            // 
            this.int16TextBox1.Location = new System.Drawing.Point(129, 28);
            this.int16TextBox1.Name = "int16TextBox1";
            this.int16TextBox1.Setter = null;
            this.int16TextBox1.Size = new System.Drawing.Size(66, 20);
            this.int16TextBox1.TabIndex = 1;
            this.int16TextBox1.Value = ((short)(0));
            // 
            // dbfsLabel
            // 
            this.dbfsLabel.AutoSize = true;
            this.dbfsLabel.Location = new System.Drawing.Point(201, 31);
            this.dbfsLabel.Name = "dbfsLabel";
            this.dbfsLabel.Size = new System.Drawing.Size(33, 13);
            this.dbfsLabel.TabIndex = 2;
            this.dbfsLabel.Text = "dBFS";
            // 
            // RxLoIdGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "RxLoIdGroup";
            this.Size = new System.Drawing.Size(257, 71);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
