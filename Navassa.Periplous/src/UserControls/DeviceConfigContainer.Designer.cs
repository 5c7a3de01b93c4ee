namespace Navassa.Periplous.UserControls
{
    partial class DeviceConfigContainer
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
            this.DeviceConfigChannel1 = new Navassa.Periplous.UserControls.DeviceConfigChannel();
            this.DeviceConfigChannel2 = new Navassa.Periplous.UserControls.DeviceConfigChannel();
            this.deviceConfigSystemContainer1 = new Navassa.Periplous.UserControls.DeviceConfigTab.DeviceConfigSystemContainer();
            this.SuspendLayout();
            // 
            // DeviceConfigChannel1
            // 
            this.DeviceConfigChannel1.Location = new System.Drawing.Point(28, 160);
            this.DeviceConfigChannel1.Margin = new System.Windows.Forms.Padding(6);
            this.DeviceConfigChannel1.Name = "DeviceConfigChannel1";
            this.DeviceConfigChannel1.Size = new System.Drawing.Size(328, 700);
            this.DeviceConfigChannel1.TabIndex = 1;
            // 
            // DeviceConfigChannel2
            // 
            this.DeviceConfigChannel2.Location = new System.Drawing.Point(368, 160);
            this.DeviceConfigChannel2.Margin = new System.Windows.Forms.Padding(6);
            this.DeviceConfigChannel2.Name = "DeviceConfigChannel2";
            this.DeviceConfigChannel2.Size = new System.Drawing.Size(315, 700);
            this.DeviceConfigChannel2.TabIndex = 0;
            // 
            // deviceConfigSystemContainer1
            // 
            this.deviceConfigSystemContainer1.Location = new System.Drawing.Point(29, 11);
            this.deviceConfigSystemContainer1.Name = "deviceConfigSystemContainer1";
            this.deviceConfigSystemContainer1.Size = new System.Drawing.Size(621, 130);
            this.deviceConfigSystemContainer1.TabIndex = 2;
            // 
            // DeviceConfigContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.deviceConfigSystemContainer1);
            this.Controls.Add(this.DeviceConfigChannel1);
            this.Controls.Add(this.DeviceConfigChannel2);
            this.Name = "DeviceConfigContainer";
            this.Size = new System.Drawing.Size(707, 860);
            this.ResumeLayout(false);

        }

        #endregion
        private DeviceConfigChannel DeviceConfigChannel2;
        private DeviceConfigChannel DeviceConfigChannel1;
        private Navassa.Periplous.UserControls.DeviceConfigTab.DeviceConfigSystemContainer deviceConfigSystemContainer1;
    }
}
