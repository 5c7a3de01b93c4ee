using System.ComponentModel;
using Raldaren.Thisavros.Forms;

namespace DortaTor.Argo.UserControls.UDP
{
    partial class UdpChannelConfig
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
            this.channelLabel = new System.Windows.Forms.Label();
            this.uInt8TextBox1 = new UInt8TextBox();
            this.uInt8TextBox2 = new UInt8TextBox();
            this.uInt8TextBox3 = new UInt8TextBox();
            this.uInt8TextBox4 = new UInt8TextBox();
            this.dot1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.uInt16TextBox1 = new UInt16TextBox();
            this.colon = new System.Windows.Forms.Label();
            this.enableBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // channelLabel
            // 
            this.channelLabel.AutoSize = true;
            this.channelLabel.Location = new System.Drawing.Point(5, 7);
            this.channelLabel.Name = "channelLabel";
            this.channelLabel.Size = new System.Drawing.Size(26, 13);
            this.channelLabel.TabIndex = 0;
            this.channelLabel.Text = "Rx1";
            // 
            // uInt8TextBox1
            // 
            this.uInt8TextBox1.Location = new System.Drawing.Point(53, 4);
            this.uInt8TextBox1.Name = "uInt8TextBox1";
            this.uInt8TextBox1.Setter = null;
            this.uInt8TextBox1.Size = new System.Drawing.Size(44, 20);
            this.uInt8TextBox1.TabIndex = 1;
            this.uInt8TextBox1.Value = ((byte)(0));
            // 
            // uInt8TextBox2
            // 
            this.uInt8TextBox2.Location = new System.Drawing.Point(103, 4);
            this.uInt8TextBox2.Name = "uInt8TextBox2";
            this.uInt8TextBox2.Setter = null;
            this.uInt8TextBox2.Size = new System.Drawing.Size(44, 20);
            this.uInt8TextBox2.TabIndex = 2;
            this.uInt8TextBox2.Value = ((byte)(0));
            // 
            // uInt8TextBox3
            // 
            this.uInt8TextBox3.Location = new System.Drawing.Point(153, 4);
            this.uInt8TextBox3.Name = "uInt8TextBox3";
            this.uInt8TextBox3.Setter = null;
            this.uInt8TextBox3.Size = new System.Drawing.Size(44, 20);
            this.uInt8TextBox3.TabIndex = 3;
            this.uInt8TextBox3.Value = ((byte)(0));
            // 
            // uInt8TextBox4
            // 
            this.uInt8TextBox4.Location = new System.Drawing.Point(203, 4);
            this.uInt8TextBox4.Name = "uInt8TextBox4";
            this.uInt8TextBox4.Setter = null;
            this.uInt8TextBox4.Size = new System.Drawing.Size(44, 20);
            this.uInt8TextBox4.TabIndex = 4;
            this.uInt8TextBox4.Value = ((byte)(0));
            // 
            // dot1
            // 
            this.dot1.AutoSize = true;
            this.dot1.Location = new System.Drawing.Point(96, 7);
            this.dot1.Name = "dot1";
            this.dot1.Size = new System.Drawing.Size(10, 13);
            this.dot1.TabIndex = 5;
            this.dot1.Text = ".";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(146, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = ".";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(196, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = ".";
            // 
            // uInt16TextBox1
            // 
            this.uInt16TextBox1.Location = new System.Drawing.Point(253, 4);
            this.uInt16TextBox1.Name = "uInt16TextBox1";
            this.uInt16TextBox1.Setter = null;
            this.uInt16TextBox1.Size = new System.Drawing.Size(79, 20);
            this.uInt16TextBox1.TabIndex = 8;
            this.uInt16TextBox1.Value = ((ushort)(0));
            // 
            // colon
            // 
            this.colon.AutoSize = true;
            this.colon.Location = new System.Drawing.Point(246, 7);
            this.colon.Name = "colon";
            this.colon.Size = new System.Drawing.Size(10, 13);
            this.colon.TabIndex = 9;
            this.colon.Text = ":";
            // 
            // enableBox
            // 
            this.enableBox.AutoSize = true;
            this.enableBox.Location = new System.Drawing.Point(355, 6);
            this.enableBox.Name = "enableBox";
            this.enableBox.Size = new System.Drawing.Size(59, 17);
            this.enableBox.TabIndex = 10;
            this.enableBox.Text = "Enable";
            this.enableBox.UseVisualStyleBackColor = true;
            // 
            // UdpChannelConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.enableBox);
            this.Controls.Add(this.uInt16TextBox1);
            this.Controls.Add(this.uInt8TextBox4);
            this.Controls.Add(this.uInt8TextBox3);
            this.Controls.Add(this.uInt8TextBox2);
            this.Controls.Add(this.uInt8TextBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dot1);
            this.Controls.Add(this.channelLabel);
            this.Controls.Add(this.colon);
            this.Name = "UdpChannelConfig";
            this.Size = new System.Drawing.Size(463, 28);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label channelLabel;
        private UInt8TextBox uInt8TextBox1;
        private UInt8TextBox uInt8TextBox2;
        private UInt8TextBox uInt8TextBox3;
        private UInt8TextBox uInt8TextBox4;
        private System.Windows.Forms.Label dot1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private UInt16TextBox uInt16TextBox1;
        private System.Windows.Forms.Label colon;
        private System.Windows.Forms.CheckBox enableBox;
    }
}
