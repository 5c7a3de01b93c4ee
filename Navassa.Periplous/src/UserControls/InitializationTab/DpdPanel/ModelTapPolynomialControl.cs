/*
 * Lays out one tap row: a tap label, then the eight term check boxes a₀ through a₇ from left to
 * right, then the hex mask label. The code-behind binds the check boxes by their fixed order in
 * the Checkboxes array, not by their position on screen.
 */
namespace Navassa.Periplous.UserControls.InitializationTab.DpdPanel
{
    partial class ModelTapPolynomialControl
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
            // The container is released only on an explicit Dispose, and base.Dispose releases the
            // child controls.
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
            this.modelTapPolynomialMaskLabel = new System.Windows.Forms.Label();
            this.a7x7 = new System.Windows.Forms.CheckBox();
            this.a6x6 = new System.Windows.Forms.CheckBox();
            this.a5x5 = new System.Windows.Forms.CheckBox();
            this.a4x4 = new System.Windows.Forms.CheckBox();
            this.a3x3 = new System.Windows.Forms.CheckBox();
            this.a2x2 = new System.Windows.Forms.CheckBox();
            this.a1x1 = new System.Windows.Forms.CheckBox();
            this.a0x0 = new System.Windows.Forms.CheckBox();
            this.polynomialLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // modelTapPolynomialMaskLabel
            // 
            this.modelTapPolynomialMaskLabel.AutoSize = true;
            this.modelTapPolynomialMaskLabel.Location = new System.Drawing.Point(809, 15);
            this.modelTapPolynomialMaskLabel.Name = "modelTapPolynomialMaskLabel";
            this.modelTapPolynomialMaskLabel.Size = new System.Drawing.Size(114, 25);
            this.modelTapPolynomialMaskLabel.TabIndex = 22;
            this.modelTapPolynomialMaskLabel.Text = "Mask: 0x00";
            // 
            // a7x7
            // 
            this.a7x7.AutoSize = true;
            this.a7x7.Location = new System.Drawing.Point(710, 13);
            this.a7x7.Name = "a7x7";
            this.a7x7.Size = new System.Drawing.Size(73, 29);
            this.a7x7.TabIndex = 21;
            this.a7x7.Text = "a₇x⁷";
            this.a7x7.UseVisualStyleBackColor = true;
            // 
            // a6x6
            // 
            this.a6x6.AutoSize = true;
            this.a6x6.Location = new System.Drawing.Point(618, 13);
            this.a6x6.Name = "a6x6";
            this.a6x6.Size = new System.Drawing.Size(95, 29);
            this.a6x6.TabIndex = 20;
            this.a6x6.Text = "a₆x⁶ + ";
            this.a6x6.UseVisualStyleBackColor = true;
            // 
            // a5x5
            // 
            this.a5x5.AutoSize = true;
            this.a5x5.Location = new System.Drawing.Point(526, 14);
            this.a5x5.Name = "a5x5";
            this.a5x5.Size = new System.Drawing.Size(95, 29);
            this.a5x5.TabIndex = 19;
            this.a5x5.Text = "a₅x⁵ + ";
            this.a5x5.UseVisualStyleBackColor = true;
            // 
            // a4x4
            // 
            this.a4x4.AutoSize = true;
            this.a4x4.Location = new System.Drawing.Point(433, 14);
            this.a4x4.Name = "a4x4";
            this.a4x4.Size = new System.Drawing.Size(95, 29);
            this.a4x4.TabIndex = 18;
            this.a4x4.Text = "a₄x⁴ + ";
            this.a4x4.UseVisualStyleBackColor = true;
            // 
            // a3x3
            // 
            this.a3x3.AutoSize = true;
            this.a3x3.Location = new System.Drawing.Point(341, 14);
            this.a3x3.Name = "a3x3";
            this.a3x3.Size = new System.Drawing.Size(95, 29);
            this.a3x3.TabIndex = 17;
            this.a3x3.Text = "a₃x³ + ";
            this.a3x3.UseVisualStyleBackColor = true;
            // 
            // a2x2
            // 
            this.a2x2.AutoSize = true;
            this.a2x2.Location = new System.Drawing.Point(252, 14);
            this.a2x2.Name = "a2x2";
            this.a2x2.Size = new System.Drawing.Size(95, 29);
            this.a2x2.TabIndex = 16;
            this.a2x2.Text = "a₂x² + ";
            this.a2x2.UseVisualStyleBackColor = true;
            // 
            // a1x1
            // 
            this.a1x1.AutoSize = true;
            this.a1x1.Location = new System.Drawing.Point(171, 14);
            this.a1x1.Name = "a1x1";
            this.a1x1.Size = new System.Drawing.Size(88, 29);
            this.a1x1.TabIndex = 15;
            this.a1x1.Text = "a₁x + ";
            this.a1x1.UseVisualStyleBackColor = true;
            // 
            // a0x0
            // 
            this.a0x0.AutoSize = true;
            this.a0x0.Location = new System.Drawing.Point(97, 14);
            this.a0x0.Name = "a0x0";
            this.a0x0.Size = new System.Drawing.Size(78, 29);
            this.a0x0.TabIndex = 14;
            this.a0x0.Text = "a₀ + ";
            this.a0x0.UseVisualStyleBackColor = true;
            // 
            // polynomialLabel
            // 
            this.polynomialLabel.AutoSize = true;
            this.polynomialLabel.Location = new System.Drawing.Point(14, 15);
            this.polynomialLabel.Name = "polynomialLabel";
            this.polynomialLabel.Size = new System.Drawing.Size(69, 25);
            this.polynomialLabel.TabIndex = 13;
            this.polynomialLabel.Text = "Tap 0:";
            // 
            // ModelTapPolynomialControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.modelTapPolynomialMaskLabel);
            this.Controls.Add(this.a7x7);
            this.Controls.Add(this.a6x6);
            this.Controls.Add(this.a5x5);
            this.Controls.Add(this.a4x4);
            this.Controls.Add(this.a3x3);
            this.Controls.Add(this.a2x2);
            this.Controls.Add(this.a1x1);
            this.Controls.Add(this.a0x0);
            this.Controls.Add(this.polynomialLabel);
            this.Name = "ModelTapPolynomialControl";
            this.Size = new System.Drawing.Size(958, 52);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The initial text "Mask: 0x00" stays only until MaskGet first runs.
        /// </summary>
        private System.Windows.Forms.Label modelTapPolynomialMaskLabel;
        private System.Windows.Forms.CheckBox a7x7;
        private System.Windows.Forms.CheckBox a6x6;
        private System.Windows.Forms.CheckBox a5x5;
        private System.Windows.Forms.CheckBox a4x4;
        private System.Windows.Forms.CheckBox a3x3;
        private System.Windows.Forms.CheckBox a2x2;
        private System.Windows.Forms.CheckBox a1x1;
        private System.Windows.Forms.CheckBox a0x0;
        /// <summary>
        /// SetModel replaces the designer text "Tap 0:" with "Tap " followed by the tap index,
        /// without a colon.
        /// </summary>
        private System.Windows.Forms.Label polynomialLabel;
    }
}
