/*
 * Draws a three-lamp traffic light for the device model's IsViable validation status, filling red
 * for Invalid, yellow for Validating and green for Valid, beside a label that shows the status
 * text. SetModel stores the model and subscribes to it. When IsViable changes,
 * NotifyPropertyChanged updates the label and calls Refresh through ExecuteThreadSafe, and the
 * resulting repaint of panel1 runs PaintStoplight.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Navassa.Periplous.Models;
using DortaTor.Argo.Interfaces;
using Raldaren.Thisavros.Forms;

namespace Navassa.Periplous.UserControls.DeviceConfigTab
{
    public class StopLight : System.Windows.Forms.UserControl, IModelSubscriber<NavassaDeviceModel>
    {
        /// <summary>
        /// Created once in the constructor from panel1 and used for all drawing, rather than the
        /// Graphics passed in the paint event arguments.
        /// </summary>
        private Graphics formGraphics;

        private SolidBrush redBrush = new SolidBrush(Color.Red);
        private SolidBrush yellowBrush = new SolidBrush(Color.Yellow);
        private SolidBrush greenBrush = new SolidBrush(Color.Green);
        private SolidBrush greyBrush = new SolidBrush(Color.Gray);
        private SolidBrush blackBrush = new SolidBrush(Color.Black);

        /// <summary>
        /// The lamps are 20 by 20 at x 10, 50 and 90. Each outline below is one pixel larger on
        /// every side; for example, red is 9,3 at 22 by 22 around 10,4 at 20 by 20.
        /// </summary>
        private Rectangle redLight = new Rectangle(10, 4, 20, 20);
        private Rectangle yellowLight = new Rectangle(50, 4, 20, 20);
        private Rectangle greenLight = new Rectangle(90, 4, 20, 20);

        private Rectangle redOutline = new Rectangle(9, 3, 22, 22);
        private Rectangle yellowOutline = new Rectangle(49, 3, 22, 22);
        private Rectangle greenOutline = new Rectangle(89, 3, 22, 22);

        /// <summary>
        /// Set by SetModel; PaintStoplight reads IsViable from it on every paint.
        /// </summary>
        protected NavassaDeviceModel deviceModel { get; set; }

        public StopLight()
        {
            InitializeComponent();
            panel1.Paint += new System.Windows.Forms.PaintEventHandler(PaintStoplight);
            formGraphics = panel1.CreateGraphics();
        }

        public void SetModel(NavassaDeviceModel _deviceModel)
        {
            deviceModel = _deviceModel;
            deviceModel.AddSubscriber(this);
        }

        /// <summary>
        /// Each paint draws all three black outlines and coloured rims, then fills at most one
        /// lamp. A status other than the three named values leaves every lamp unfilled.
        /// </summary>
        protected void PaintStoplight(object sender, PaintEventArgs e)
        {
            formGraphics.DrawEllipse(new Pen(blackBrush, 1), redOutline);
            formGraphics.DrawEllipse(new Pen(blackBrush, 1), yellowOutline);
            formGraphics.DrawEllipse(new Pen(blackBrush, 1), greenOutline);

            formGraphics.DrawEllipse(new Pen(redBrush, 1), redLight);
            formGraphics.DrawEllipse(new Pen(yellowBrush, 1), yellowLight);
            formGraphics.DrawEllipse(new Pen(greenBrush, 1), greenLight);

            switch (deviceModel.IsViable)
            {
                case ProfileValidationStatus.Invalid:
                    formGraphics.FillEllipse(redBrush, redLight);
                    break;
                case ProfileValidationStatus.Validating:
                    formGraphics.FillEllipse(yellowBrush, yellowLight);
                    break;
                case ProfileValidationStatus.Valid:
                    formGraphics.FillEllipse(greenBrush, greenLight);
                    break;
                default:
                    break;            // Don't do anything
            }
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            // Only IsViable changes matter here; every other property name is ignored.
            if (propertyName == "IsViable")
            {
                // The label text and repaint go through ExecuteThreadSafe with this control.
                // Refresh forces an immediate repaint, so PaintStoplight runs with the new status.
                ControlUtilities.ExecuteThreadSafe(this, () =>
                {
                    label1.Text = model.IsViable.ToString();
                    Refresh();
                });
            }
        }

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(168, 26);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(106, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Validating...";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StopLight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel1);
            this.Name = "StopLight";
            this.Size = new System.Drawing.Size(168, 26);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
    }
}
