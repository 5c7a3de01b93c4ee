namespace Navassa.Periplous.UserControls
{
    partial class DeviceConfigChannel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.deviceConfigPortRx1 = new Navassa.Periplous.UserControls.DeviceConfigTab.DeviceConfigPortRx();
            this.deviceConfigChannelGroup1 = new Navassa.Periplous.UserControls.DeviceConfigTab.DeviceConfigChannelGroup();
            this.deviceConfigORxPort1 = new Navassa.Periplous.UserControls.DeviceConfigTab.DeviceConfigORxPort();
            this.deviceConfigPortTx1 = new Navassa.Periplous.UserControls.DeviceConfigTab.DeviceConfigPortTx();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.flowLayoutPanel1.Controls.Add(this.deviceConfigChannelGroup1);
            this.flowLayoutPanel1.Controls.Add(this.groupBox1);
            this.flowLayoutPanel1.Controls.Add(this.groupBox2);
            this.flowLayoutPanel1.Controls.Add(this.deviceConfigORxPort1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(305, 674);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.deviceConfigPortRx1);
            this.groupBox1.Location = new System.Drawing.Point(3, 148);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(281, 173);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.deviceConfigPortTx1);
            this.groupBox2.Location = new System.Drawing.Point(3, 327);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(281, 205);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // deviceConfigPortRx1
            // 
            this.deviceConfigPortRx1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.deviceConfigPortRx1.Location = new System.Drawing.Point(6, 19);
            this.deviceConfigPortRx1.Name = "deviceConfigPortRx1";
            this.deviceConfigPortRx1.Size = new System.Drawing.Size(259, 147);
            this.deviceConfigPortRx1.TabIndex = 0;
            // 
            // deviceConfigChannelGroup1
            // 
            this.deviceConfigChannelGroup1.Location = new System.Drawing.Point(3, 3);
            this.deviceConfigChannelGroup1.Name = "deviceConfigChannelGroup1";
            this.deviceConfigChannelGroup1.Size = new System.Drawing.Size(281, 139);
            this.deviceConfigChannelGroup1.TabIndex = 8;
            // 
            // deviceConfigORxPort1
            // 
            this.deviceConfigORxPort1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.deviceConfigORxPort1.Location = new System.Drawing.Point(3, 538);
            this.deviceConfigORxPort1.Name = "deviceConfigORxPort1";
            this.deviceConfigORxPort1.Size = new System.Drawing.Size(281, 94);
            this.deviceConfigORxPort1.TabIndex = 9;
            // 
            // deviceConfigPortTx1
            // 
            this.deviceConfigPortTx1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.deviceConfigPortTx1.Location = new System.Drawing.Point(6, 19);
            this.deviceConfigPortTx1.Name = "deviceConfigPortTx1";
            this.deviceConfigPortTx1.Size = new System.Drawing.Size(263, 175);
            this.deviceConfigPortTx1.TabIndex = 0;
            // 
            // DeviceConfigChannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "DeviceConfigChannel";
            this.Size = new System.Drawing.Size(305, 674);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Navassa.Periplous.UserControls.DeviceConfigTab.DeviceConfigChannelGroup deviceConfigChannelGroup1;
        private Navassa.Periplous.UserControls.DeviceConfigTab.DeviceConfigORxPort deviceConfigORxPort1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Navassa.Periplous.UserControls.DeviceConfigTab.DeviceConfigPortRx deviceConfigPortRx1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Navassa.Periplous.UserControls.DeviceConfigTab.DeviceConfigPortTx deviceConfigPortTx1;
    }
}
