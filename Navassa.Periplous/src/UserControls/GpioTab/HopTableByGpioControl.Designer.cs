using System.ComponentModel;

namespace Navassa.Periplous.UserControls.GpioTab
{
	partial class HopTableByGpioControl
	{
		#region Component Designer generated code

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	    /// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.hopTableByGpioGroup = new System.Windows.Forms.GroupBox();
            this.gainAttenLabel5 = new System.Windows.Forms.Label();
            this.gainAttenLabel6 = new System.Windows.Forms.Label();
            this.gainAttenLabel4 = new System.Windows.Forms.Label();
            this.gainAttenLabel2 = new System.Windows.Forms.Label();
            this.gainAttenLabel3 = new System.Windows.Forms.Label();
            this.gainAttenLabel1 = new System.Windows.Forms.Label();
            this.tableIndexPin5Label = new System.Windows.Forms.Label();
            this.tableIndexPin6label = new System.Windows.Forms.Label();
            this.tableIndexPin3label = new System.Windows.Forms.Label();
            this.tableIndexPin4Label = new System.Windows.Forms.Label();
            this.tableIndexPin1label = new System.Windows.Forms.Label();
            this.tableSwitchLabel = new System.Windows.Forms.Label();
            this.tableIndexPin2label = new System.Windows.Forms.Label();
            this.gainAttenPin5selector = new Navassa.Periplous.UserControls.GpioTab.NavassaDigitalPinSelector();
            this.gainAttenPin6selector = new Navassa.Periplous.UserControls.GpioTab.NavassaDigitalPinSelector();
            this.gainAttenPin4selector = new Navassa.Periplous.UserControls.GpioTab.NavassaDigitalPinSelector();
            this.gainAttenPin2selector = new Navassa.Periplous.UserControls.GpioTab.NavassaDigitalPinSelector();
            this.gainAttenPin3selector = new Navassa.Periplous.UserControls.GpioTab.NavassaDigitalPinSelector();
            this.gainAttenPin1selector = new Navassa.Periplous.UserControls.GpioTab.NavassaDigitalPinSelector();
            this.tableIndexPin5selector = new Navassa.Periplous.UserControls.GpioTab.NavassaDigitalPinSelector();
            this.tableIndexPin6selector = new Navassa.Periplous.UserControls.GpioTab.NavassaDigitalPinSelector();
            this.tableIndexPin3selector = new Navassa.Periplous.UserControls.GpioTab.NavassaDigitalPinSelector();
            this.tableIndexPin4selector = new Navassa.Periplous.UserControls.GpioTab.NavassaDigitalPinSelector();
            this.tableSwitchPinSelector1 = new Navassa.Periplous.UserControls.GpioTab.NavassaDigitalPinSelector();
            this.tableIndexPin1selector = new Navassa.Periplous.UserControls.GpioTab.NavassaDigitalPinSelector();
            this.tableIndexPin2selector = new Navassa.Periplous.UserControls.GpioTab.NavassaDigitalPinSelector();
            this.hopTableByGpioGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // hopTableByGpioGroup
            // 
            this.hopTableByGpioGroup.Controls.Add(this.gainAttenPin5selector);
            this.hopTableByGpioGroup.Controls.Add(this.gainAttenLabel5);
            this.hopTableByGpioGroup.Controls.Add(this.gainAttenPin6selector);
            this.hopTableByGpioGroup.Controls.Add(this.gainAttenLabel6);
            this.hopTableByGpioGroup.Controls.Add(this.gainAttenPin4selector);
            this.hopTableByGpioGroup.Controls.Add(this.gainAttenLabel4);
            this.hopTableByGpioGroup.Controls.Add(this.gainAttenPin2selector);
            this.hopTableByGpioGroup.Controls.Add(this.gainAttenLabel2);
            this.hopTableByGpioGroup.Controls.Add(this.gainAttenPin3selector);
            this.hopTableByGpioGroup.Controls.Add(this.gainAttenLabel3);
            this.hopTableByGpioGroup.Controls.Add(this.gainAttenPin1selector);
            this.hopTableByGpioGroup.Controls.Add(this.gainAttenLabel1);
            this.hopTableByGpioGroup.Controls.Add(this.tableIndexPin5selector);
            this.hopTableByGpioGroup.Controls.Add(this.tableIndexPin5Label);
            this.hopTableByGpioGroup.Controls.Add(this.tableIndexPin6selector);
            this.hopTableByGpioGroup.Controls.Add(this.tableIndexPin6label);
            this.hopTableByGpioGroup.Controls.Add(this.tableIndexPin3selector);
            this.hopTableByGpioGroup.Controls.Add(this.tableIndexPin3label);
            this.hopTableByGpioGroup.Controls.Add(this.tableIndexPin4selector);
            this.hopTableByGpioGroup.Controls.Add(this.tableIndexPin4Label);
            this.hopTableByGpioGroup.Controls.Add(this.tableSwitchPinSelector1);
            this.hopTableByGpioGroup.Controls.Add(this.tableIndexPin1selector);
            this.hopTableByGpioGroup.Controls.Add(this.tableIndexPin2selector);
            this.hopTableByGpioGroup.Controls.Add(this.tableIndexPin1label);
            this.hopTableByGpioGroup.Controls.Add(this.tableSwitchLabel);
            this.hopTableByGpioGroup.Controls.Add(this.tableIndexPin2label);
            this.hopTableByGpioGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hopTableByGpioGroup.Location = new System.Drawing.Point(0, 0);
            this.hopTableByGpioGroup.Name = "hopTableByGpioGroup";
            this.hopTableByGpioGroup.Size = new System.Drawing.Size(888, 265);
            this.hopTableByGpioGroup.TabIndex = 1;
            this.hopTableByGpioGroup.TabStop = false;
            this.hopTableByGpioGroup.Text = "GPIO Pins for Control of Hop Table";
            // 
            // gainAttenLabel5
            // 
            this.gainAttenLabel5.AutoSize = true;
            this.gainAttenLabel5.Location = new System.Drawing.Point(317, 193);
            this.gainAttenLabel5.Name = "gainAttenLabel5";
            this.gainAttenLabel5.Size = new System.Drawing.Size(121, 13);
            this.gainAttenLabel5.TabIndex = 61;
            this.gainAttenLabel5.Text = "Gain / Atten Index Pin 5";
            // 
            // gainAttenLabel6
            // 
            this.gainAttenLabel6.AutoSize = true;
            this.gainAttenLabel6.Location = new System.Drawing.Point(317, 228);
            this.gainAttenLabel6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gainAttenLabel6.MaximumSize = new System.Drawing.Size(273, 0);
            this.gainAttenLabel6.Name = "gainAttenLabel6";
            this.gainAttenLabel6.Size = new System.Drawing.Size(121, 13);
            this.gainAttenLabel6.TabIndex = 60;
            this.gainAttenLabel6.Text = "Gain / Atten Index Pin 6";
            // 
            // gainAttenLabel4
            // 
            this.gainAttenLabel4.AutoSize = true;
            this.gainAttenLabel4.Location = new System.Drawing.Point(317, 159);
            this.gainAttenLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gainAttenLabel4.MaximumSize = new System.Drawing.Size(273, 0);
            this.gainAttenLabel4.Name = "gainAttenLabel4";
            this.gainAttenLabel4.Size = new System.Drawing.Size(121, 13);
            this.gainAttenLabel4.TabIndex = 59;
            this.gainAttenLabel4.Text = "Gain / Atten Index Pin 4";
            // 
            // gainAttenLabel2
            // 
            this.gainAttenLabel2.AutoSize = true;
            this.gainAttenLabel2.Location = new System.Drawing.Point(317, 92);
            this.gainAttenLabel2.Name = "gainAttenLabel2";
            this.gainAttenLabel2.Size = new System.Drawing.Size(121, 13);
            this.gainAttenLabel2.TabIndex = 58;
            this.gainAttenLabel2.Text = "Gain / Atten Index Pin 2";
            // 
            // gainAttenLabel3
            // 
            this.gainAttenLabel3.AutoSize = true;
            this.gainAttenLabel3.Location = new System.Drawing.Point(317, 126);
            this.gainAttenLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gainAttenLabel3.MaximumSize = new System.Drawing.Size(273, 0);
            this.gainAttenLabel3.Name = "gainAttenLabel3";
            this.gainAttenLabel3.Size = new System.Drawing.Size(121, 13);
            this.gainAttenLabel3.TabIndex = 57;
            this.gainAttenLabel3.Text = "Gain / Atten Index Pin 3";
            // 
            // gainAttenLabel1
            // 
            this.gainAttenLabel1.AutoSize = true;
            this.gainAttenLabel1.Location = new System.Drawing.Point(317, 60);
            this.gainAttenLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gainAttenLabel1.MaximumSize = new System.Drawing.Size(273, 0);
            this.gainAttenLabel1.Name = "gainAttenLabel1";
            this.gainAttenLabel1.Size = new System.Drawing.Size(121, 13);
            this.gainAttenLabel1.TabIndex = 56;
            this.gainAttenLabel1.Text = "Gain / Atten Index Pin 1";
            // 
            // tableIndexPin5Label
            // 
            this.tableIndexPin5Label.AutoSize = true;
            this.tableIndexPin5Label.Location = new System.Drawing.Point(18, 196);
            this.tableIndexPin5Label.Name = "tableIndexPin5Label";
            this.tableIndexPin5Label.Size = new System.Drawing.Size(90, 13);
            this.tableIndexPin5Label.TabIndex = 55;
            this.tableIndexPin5Label.Text = "Table Index Pin 5";
            // 
            // tableIndexPin6label
            // 
            this.tableIndexPin6label.AutoSize = true;
            this.tableIndexPin6label.Location = new System.Drawing.Point(18, 230);
            this.tableIndexPin6label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tableIndexPin6label.MaximumSize = new System.Drawing.Size(273, 0);
            this.tableIndexPin6label.Name = "tableIndexPin6label";
            this.tableIndexPin6label.Size = new System.Drawing.Size(90, 13);
            this.tableIndexPin6label.TabIndex = 54;
            this.tableIndexPin6label.Text = "Table Index Pin 6";
            // 
            // tableIndexPin3label
            // 
            this.tableIndexPin3label.AutoSize = true;
            this.tableIndexPin3label.Location = new System.Drawing.Point(18, 127);
            this.tableIndexPin3label.Name = "tableIndexPin3label";
            this.tableIndexPin3label.Size = new System.Drawing.Size(90, 13);
            this.tableIndexPin3label.TabIndex = 53;
            this.tableIndexPin3label.Text = "Table Index Pin 3";
            // 
            // tableIndexPin4Label
            // 
            this.tableIndexPin4Label.AutoSize = true;
            this.tableIndexPin4Label.Location = new System.Drawing.Point(18, 161);
            this.tableIndexPin4Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tableIndexPin4Label.MaximumSize = new System.Drawing.Size(273, 0);
            this.tableIndexPin4Label.Name = "tableIndexPin4Label";
            this.tableIndexPin4Label.Size = new System.Drawing.Size(90, 13);
            this.tableIndexPin4Label.TabIndex = 52;
            this.tableIndexPin4Label.Text = "Table Index Pin 4";
            // 
            // tableIndexPin1label
            // 
            this.tableIndexPin1label.AutoSize = true;
            this.tableIndexPin1label.Location = new System.Drawing.Point(18, 60);
            this.tableIndexPin1label.Name = "tableIndexPin1label";
            this.tableIndexPin1label.Size = new System.Drawing.Size(90, 13);
            this.tableIndexPin1label.TabIndex = 49;
            this.tableIndexPin1label.Text = "Table Index Pin 1";
            // 
            // tableSwitchLabel
            // 
            this.tableSwitchLabel.AutoSize = true;
            this.tableSwitchLabel.Location = new System.Drawing.Point(18, 28);
            this.tableSwitchLabel.Name = "tableSwitchLabel";
            this.tableSwitchLabel.Size = new System.Drawing.Size(85, 13);
            this.tableSwitchLabel.TabIndex = 47;
            this.tableSwitchLabel.Text = "Table Select Pin";
            // 
            // tableIndexPin2label
            // 
            this.tableIndexPin2label.AutoSize = true;
            this.tableIndexPin2label.Location = new System.Drawing.Point(18, 94);
            this.tableIndexPin2label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tableIndexPin2label.MaximumSize = new System.Drawing.Size(273, 0);
            this.tableIndexPin2label.Name = "tableIndexPin2label";
            this.tableIndexPin2label.Size = new System.Drawing.Size(90, 13);
            this.tableIndexPin2label.TabIndex = 44;
            this.tableIndexPin2label.Text = "Table Index Pin 2";
            // 
            // gainAttenPin5selector
            // 
            this.gainAttenPin5selector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.gainAttenPin5selector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gainAttenPin5selector.FormattingEnabled = true;
            this.gainAttenPin5selector.Location = new System.Drawing.Point(459, 190);
            this.gainAttenPin5selector.Margin = new System.Windows.Forms.Padding(2);
            this.gainAttenPin5selector.Name = "gainAttenPin5selector";
            this.gainAttenPin5selector.Size = new System.Drawing.Size(130, 21);
            this.gainAttenPin5selector.TabIndex = 57;
            // 
            // gainAttenPin6selector
            // 
            this.gainAttenPin6selector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.gainAttenPin6selector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gainAttenPin6selector.FormattingEnabled = true;
            this.gainAttenPin6selector.Location = new System.Drawing.Point(459, 225);
            this.gainAttenPin6selector.Margin = new System.Windows.Forms.Padding(2);
            this.gainAttenPin6selector.Name = "gainAttenPin6selector";
            this.gainAttenPin6selector.Size = new System.Drawing.Size(130, 21);
            this.gainAttenPin6selector.TabIndex = 56;
            // 
            // gainAttenPin4selector
            // 
            this.gainAttenPin4selector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.gainAttenPin4selector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gainAttenPin4selector.FormattingEnabled = true;
            this.gainAttenPin4selector.Location = new System.Drawing.Point(459, 156);
            this.gainAttenPin4selector.Margin = new System.Windows.Forms.Padding(2);
            this.gainAttenPin4selector.Name = "gainAttenPin4selector";
            this.gainAttenPin4selector.Size = new System.Drawing.Size(130, 21);
            this.gainAttenPin4selector.TabIndex = 55;
            // 
            // gainAttenPin2selector
            // 
            this.gainAttenPin2selector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.gainAttenPin2selector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gainAttenPin2selector.FormattingEnabled = true;
            this.gainAttenPin2selector.Location = new System.Drawing.Point(459, 89);
            this.gainAttenPin2selector.Margin = new System.Windows.Forms.Padding(2);
            this.gainAttenPin2selector.Name = "gainAttenPin2selector";
            this.gainAttenPin2selector.Size = new System.Drawing.Size(130, 21);
            this.gainAttenPin2selector.TabIndex = 54;
            // 
            // gainAttenPin3selector
            // 
            this.gainAttenPin3selector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.gainAttenPin3selector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gainAttenPin3selector.FormattingEnabled = true;
            this.gainAttenPin3selector.Location = new System.Drawing.Point(459, 123);
            this.gainAttenPin3selector.Margin = new System.Windows.Forms.Padding(2);
            this.gainAttenPin3selector.Name = "gainAttenPin3selector";
            this.gainAttenPin3selector.Size = new System.Drawing.Size(130, 21);
            this.gainAttenPin3selector.TabIndex = 53;
            // 
            // gainAttenPin1selector
            // 
            this.gainAttenPin1selector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.gainAttenPin1selector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gainAttenPin1selector.FormattingEnabled = true;
            this.gainAttenPin1selector.Location = new System.Drawing.Point(459, 57);
            this.gainAttenPin1selector.Margin = new System.Windows.Forms.Padding(2);
            this.gainAttenPin1selector.Name = "gainAttenPin1selector";
            this.gainAttenPin1selector.Size = new System.Drawing.Size(130, 21);
            this.gainAttenPin1selector.TabIndex = 52;
            // 
            // tableIndexPin5selector
            // 
            this.tableIndexPin5selector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tableIndexPin5selector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tableIndexPin5selector.FormattingEnabled = true;
            this.tableIndexPin5selector.Location = new System.Drawing.Point(131, 193);
            this.tableIndexPin5selector.Margin = new System.Windows.Forms.Padding(2);
            this.tableIndexPin5selector.Name = "tableIndexPin5selector";
            this.tableIndexPin5selector.Size = new System.Drawing.Size(130, 21);
            this.tableIndexPin5selector.TabIndex = 51;
            // 
            // tableIndexPin6selector
            // 
            this.tableIndexPin6selector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tableIndexPin6selector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tableIndexPin6selector.FormattingEnabled = true;
            this.tableIndexPin6selector.Location = new System.Drawing.Point(131, 227);
            this.tableIndexPin6selector.Margin = new System.Windows.Forms.Padding(2);
            this.tableIndexPin6selector.Name = "tableIndexPin6selector";
            this.tableIndexPin6selector.Size = new System.Drawing.Size(130, 21);
            this.tableIndexPin6selector.TabIndex = 50;
            // 
            // tableIndexPin3selector
            // 
            this.tableIndexPin3selector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tableIndexPin3selector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tableIndexPin3selector.FormattingEnabled = true;
            this.tableIndexPin3selector.Location = new System.Drawing.Point(131, 124);
            this.tableIndexPin3selector.Margin = new System.Windows.Forms.Padding(2);
            this.tableIndexPin3selector.Name = "tableIndexPin3selector";
            this.tableIndexPin3selector.Size = new System.Drawing.Size(130, 21);
            this.tableIndexPin3selector.TabIndex = 49;
            // 
            // tableIndexPin4selector
            // 
            this.tableIndexPin4selector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tableIndexPin4selector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tableIndexPin4selector.FormattingEnabled = true;
            this.tableIndexPin4selector.Location = new System.Drawing.Point(131, 158);
            this.tableIndexPin4selector.Margin = new System.Windows.Forms.Padding(2);
            this.tableIndexPin4selector.Name = "tableIndexPin4selector";
            this.tableIndexPin4selector.Size = new System.Drawing.Size(130, 21);
            this.tableIndexPin4selector.TabIndex = 48;
            // 
            // tableSwitchPinSelector1
            // 
            this.tableSwitchPinSelector1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tableSwitchPinSelector1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tableSwitchPinSelector1.FormattingEnabled = true;
            this.tableSwitchPinSelector1.Location = new System.Drawing.Point(131, 25);
            this.tableSwitchPinSelector1.Margin = new System.Windows.Forms.Padding(2);
            this.tableSwitchPinSelector1.Name = "tableSwitchPinSelector1";
            this.tableSwitchPinSelector1.Size = new System.Drawing.Size(130, 21);
            this.tableSwitchPinSelector1.TabIndex = 47;
            // 
            // tableIndexPin1selector
            // 
            this.tableIndexPin1selector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tableIndexPin1selector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tableIndexPin1selector.FormattingEnabled = true;
            this.tableIndexPin1selector.Location = new System.Drawing.Point(131, 57);
            this.tableIndexPin1selector.Margin = new System.Windows.Forms.Padding(2);
            this.tableIndexPin1selector.Name = "tableIndexPin1selector";
            this.tableIndexPin1selector.Size = new System.Drawing.Size(130, 21);
            this.tableIndexPin1selector.TabIndex = 46;
            // 
            // tableIndexPin2selector
            // 
            this.tableIndexPin2selector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tableIndexPin2selector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tableIndexPin2selector.FormattingEnabled = true;
            this.tableIndexPin2selector.Location = new System.Drawing.Point(131, 91);
            this.tableIndexPin2selector.Margin = new System.Windows.Forms.Padding(2);
            this.tableIndexPin2selector.Name = "tableIndexPin2selector";
            this.tableIndexPin2selector.Size = new System.Drawing.Size(130, 21);
            this.tableIndexPin2selector.TabIndex = 45;
            // 
            // HopTableByGpioControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.hopTableByGpioGroup);
            this.Name = "HopTableByGpioControl";
            this.Size = new System.Drawing.Size(888, 265);
            this.hopTableByGpioGroup.ResumeLayout(false);
            this.hopTableByGpioGroup.PerformLayout();
            this.ResumeLayout(false);

		}
	    #endregion
	    private System.Windows.Forms.GroupBox hopTableByGpioGroup;
        private NavassaDigitalPinSelector tableIndexPin2selector;
        private System.Windows.Forms.Label tableIndexPin1label;
        private System.Windows.Forms.Label tableSwitchLabel;
        private System.Windows.Forms.Label tableIndexPin2label;
        private NavassaDigitalPinSelector tableSwitchPinSelector1;
        private NavassaDigitalPinSelector tableIndexPin1selector;
        private System.Windows.Forms.Label tableIndexPin3label;
        private System.Windows.Forms.Label tableIndexPin4Label;
        private NavassaDigitalPinSelector tableIndexPin3selector;
        private NavassaDigitalPinSelector tableIndexPin4selector;
        private System.Windows.Forms.Label tableIndexPin5Label;
        private System.Windows.Forms.Label tableIndexPin6label;
        private NavassaDigitalPinSelector tableIndexPin5selector;
        private NavassaDigitalPinSelector tableIndexPin6selector;
        private System.Windows.Forms.Label gainAttenLabel2;
        private System.Windows.Forms.Label gainAttenLabel3;
        private System.Windows.Forms.Label gainAttenLabel1;
        private NavassaDigitalPinSelector gainAttenPin2selector;
        private NavassaDigitalPinSelector gainAttenPin3selector;
        private NavassaDigitalPinSelector gainAttenPin1selector;
        private System.Windows.Forms.Label gainAttenLabel5;
        private System.Windows.Forms.Label gainAttenLabel6;
        private System.Windows.Forms.Label gainAttenLabel4;
        private NavassaDigitalPinSelector gainAttenPin5selector;
        private NavassaDigitalPinSelector gainAttenPin6selector;
        private NavassaDigitalPinSelector gainAttenPin4selector;
    }
}
