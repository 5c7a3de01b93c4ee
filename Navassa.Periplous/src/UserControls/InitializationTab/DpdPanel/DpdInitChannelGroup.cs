/*
 * Creates and lays out the channel group box. At the top are the DPD/CLGC enable check boxes.
 * Below them is a panel holding the LUT size selector, the pre-LUT scale text box, the tap-order
 * selector and four tap rows. The designer's title "Tx1" and text box value 0 are placeholders
 * that SetModel and the getters replace.
 */
namespace Navassa.Periplous.UserControls.InitializationTab.DpdPanel
{
    partial class DpdInitChannelGroup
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
            // The components container is disposed only when disposing is true. Child controls are
            // disposed through base.Dispose.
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lutSizeLabel = new System.Windows.Forms.Label();
            this.precompanderScaleTextbox = new Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox();
            this.precompanderScaleLabel = new System.Windows.Forms.Label();
            this.modelTapSelector = new System.Windows.Forms.ComboBox();
            this.modelTapOrdersLabel = new System.Windows.Forms.Label();
            this.lutSizeSelector = new Navassa.Periplous.UserControls.InitializationTab.DpdPanel.DpdLutSizeSelector();
            this.modelTapPolynomialControl4 = new Navassa.Periplous.UserControls.InitializationTab.DpdPanel.ModelTapPolynomialControl();
            this.modelTapPolynomialControl3 = new Navassa.Periplous.UserControls.InitializationTab.DpdPanel.ModelTapPolynomialControl();
            this.modelTapPolynomialControl2 = new Navassa.Periplous.UserControls.InitializationTab.DpdPanel.ModelTapPolynomialControl();
            this.modelTapPolynomialControl1 = new Navassa.Periplous.UserControls.InitializationTab.DpdPanel.ModelTapPolynomialControl();
            this.dpdClgcEnableCheckBoxes1 = new Navassa.Periplous.UserControls.Advanced.DpdClgcEnableCheckBoxes();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox1.Controls.Add(this.dpdClgcEnableCheckBoxes1);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(562, 309);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tx1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lutSizeSelector);
            this.panel1.Controls.Add(this.lutSizeLabel);
            this.panel1.Controls.Add(this.precompanderScaleTextbox);
            this.panel1.Controls.Add(this.precompanderScaleLabel);
            this.panel1.Controls.Add(this.modelTapPolynomialControl4);
            this.panel1.Controls.Add(this.modelTapPolynomialControl3);
            this.panel1.Controls.Add(this.modelTapPolynomialControl2);
            this.panel1.Controls.Add(this.modelTapPolynomialControl1);
            this.panel1.Controls.Add(this.modelTapSelector);
            this.panel1.Controls.Add(this.modelTapOrdersLabel);
            this.panel1.Location = new System.Drawing.Point(8, 68);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(533, 223);
            this.panel1.TabIndex = 1;
            // 
            // lutSizeLabel
            // 
            this.lutSizeLabel.AutoSize = true;
            this.lutSizeLabel.Location = new System.Drawing.Point(17, 6);
            this.lutSizeLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lutSizeLabel.Name = "lutSizeLabel";
            this.lutSizeLabel.Size = new System.Drawing.Size(51, 13);
            this.lutSizeLabel.TabIndex = 14;
            this.lutSizeLabel.Text = "LUT Size";
            // 
            // precompanderScaleTextbox
            // 
            this.precompanderScaleTextbox.Location = new System.Drawing.Point(194, 36);
            this.precompanderScaleTextbox.Margin = new System.Windows.Forms.Padding(2);
            this.precompanderScaleTextbox.Name = "precompanderScaleTextbox";
            this.precompanderScaleTextbox.Setter = null;
            this.precompanderScaleTextbox.Size = new System.Drawing.Size(132, 20);
            this.precompanderScaleTextbox.TabIndex = 13;
            this.precompanderScaleTextbox.Text = "0";
            this.precompanderScaleTextbox.Value = ((double)(0D));
            // 
            // precompanderScaleLabel
            // 
            this.precompanderScaleLabel.AutoSize = true;
            this.precompanderScaleLabel.Location = new System.Drawing.Point(17, 39);
            this.precompanderScaleLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.precompanderScaleLabel.Name = "precompanderScaleLabel";
            this.precompanderScaleLabel.Size = new System.Drawing.Size(77, 13);
            this.precompanderScaleLabel.TabIndex = 12;
            this.precompanderScaleLabel.Text = "Pre-LUT Scale";
            // 
            // modelTapSelector
            // 
            this.modelTapSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modelTapSelector.FormattingEnabled = true;
            this.modelTapSelector.Location = new System.Drawing.Point(194, 68);
            this.modelTapSelector.Margin = new System.Windows.Forms.Padding(2);
            this.modelTapSelector.Name = "modelTapSelector";
            this.modelTapSelector.Size = new System.Drawing.Size(132, 21);
            this.modelTapSelector.TabIndex = 2;
            // 
            // modelTapOrdersLabel
            // 
            this.modelTapOrdersLabel.AutoSize = true;
            this.modelTapOrdersLabel.Location = new System.Drawing.Point(17, 69);
            this.modelTapOrdersLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.modelTapOrdersLabel.Name = "modelTapOrdersLabel";
            this.modelTapOrdersLabel.Size = new System.Drawing.Size(143, 13);
            this.modelTapOrdersLabel.TabIndex = 1;
            this.modelTapOrdersLabel.Text = "Model Tap Polynomial Terms";
            // 
            // lutSizeSelector
            // 
            this.lutSizeSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lutSizeSelector.FormattingEnabled = true;
            this.lutSizeSelector.Location = new System.Drawing.Point(194, 5);
            this.lutSizeSelector.Margin = new System.Windows.Forms.Padding(2);
            this.lutSizeSelector.Name = "lutSizeSelector";
            this.lutSizeSelector.Size = new System.Drawing.Size(132, 21);
            this.lutSizeSelector.TabIndex = 15;
            // 
            // modelTapPolynomialControl4
            // 
            this.modelTapPolynomialControl4.Location = new System.Drawing.Point(14, 184);
            this.modelTapPolynomialControl4.Margin = new System.Windows.Forms.Padding(1);
            this.modelTapPolynomialControl4.Name = "modelTapPolynomialControl4";
            this.modelTapPolynomialControl4.Size = new System.Drawing.Size(509, 25);
            this.modelTapPolynomialControl4.TabIndex = 6;
            // 
            // modelTapPolynomialControl3
            // 
            this.modelTapPolynomialControl3.Location = new System.Drawing.Point(14, 156);
            this.modelTapPolynomialControl3.Margin = new System.Windows.Forms.Padding(1);
            this.modelTapPolynomialControl3.Name = "modelTapPolynomialControl3";
            this.modelTapPolynomialControl3.Size = new System.Drawing.Size(509, 25);
            this.modelTapPolynomialControl3.TabIndex = 5;
            // 
            // modelTapPolynomialControl2
            // 
            this.modelTapPolynomialControl2.Location = new System.Drawing.Point(14, 127);
            this.modelTapPolynomialControl2.Margin = new System.Windows.Forms.Padding(1);
            this.modelTapPolynomialControl2.Name = "modelTapPolynomialControl2";
            this.modelTapPolynomialControl2.Size = new System.Drawing.Size(509, 25);
            this.modelTapPolynomialControl2.TabIndex = 4;
            // 
            // modelTapPolynomialControl1
            // 
            this.modelTapPolynomialControl1.Location = new System.Drawing.Point(14, 99);
            this.modelTapPolynomialControl1.Margin = new System.Windows.Forms.Padding(1);
            this.modelTapPolynomialControl1.Name = "modelTapPolynomialControl1";
            this.modelTapPolynomialControl1.Size = new System.Drawing.Size(509, 25);
            this.modelTapPolynomialControl1.TabIndex = 3;
            // 
            // dpdClgcEnableCheckBoxes1
            // 
            this.dpdClgcEnableCheckBoxes1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dpdClgcEnableCheckBoxes1.Location = new System.Drawing.Point(22, 23);
            this.dpdClgcEnableCheckBoxes1.Name = "dpdClgcEnableCheckBoxes1";
            this.dpdClgcEnableCheckBoxes1.Size = new System.Drawing.Size(317, 28);
            this.dpdClgcEnableCheckBoxes1.TabIndex = 2;
            // 
            // DpdInitChannelGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "DpdInitChannelGroup";
            this.Size = new System.Drawing.Size(562, 309);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// SetModel overwrites this group box's designer text with the channel's own number.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox modelTapSelector;
        private System.Windows.Forms.Label modelTapOrdersLabel;
        private ModelTapPolynomialControl modelTapPolynomialControl4;
        private ModelTapPolynomialControl modelTapPolynomialControl3;
        private ModelTapPolynomialControl modelTapPolynomialControl2;
        private ModelTapPolynomialControl modelTapPolynomialControl1;
        private Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox precompanderScaleTextbox;
        private System.Windows.Forms.Label precompanderScaleLabel;
        /// <summary>
        /// This panel holds every DPD setting, while dpdClgcEnableCheckBoxes1 sits outside it. When
        /// both enables are off and the panel is disabled, those check boxes still work, so the
        /// user can switch an enable back on.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lutSizeLabel;
        private DpdLutSizeSelector lutSizeSelector;
        private Navassa.Periplous.UserControls.Advanced.DpdClgcEnableCheckBoxes dpdClgcEnableCheckBoxes1;
    }
}
