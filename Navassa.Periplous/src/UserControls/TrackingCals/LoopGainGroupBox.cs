/*
 * Shows and edits one receive port's tracking-calibration loop gain as a decimal number. SetModel
 * titles the group by channel, builds a getter that refreshes the text box from the model and a
 * setter run on Submit, then subscribes to the model. Later changes to LoopGain come back through
 * NotifyPropertyChanged.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Listeners;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.Calibrations;
using Navassa.Periplous.Models.PortModels;
using System;
using System.Windows.Forms;
using Raldaren.Thisavros.Forms;

namespace Navassa.Periplous.UserControls.TrackingCals
{
    public class LoopGainGroupBox : UserControl, IModelSubscriber<TrackingCalsModel>
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private PositiveDoubleTextBox positiveDoubleTextBox1;
        private Label loopGainLabel;
        private Label dbLabel;
        private BoundedTextBoxGetterTransaction<double> LoopGainGet { get; set; }
        private BoundedTextBoxSetterTransaction<double> LoopGainSet { get; set; }

        public LoopGainGroupBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// SetModel must be called before the control does anything; until then both transactions
        /// are null.
        /// </summary>
        public void SetModel(RxPortModelBase portModel)
        {
            this.groupBox1.Text = $"Rx{portModel.ChannelIndex}";
            var trackingCals = portModel.TrackingCals;

            new PortEnableListener<PortModel>(portModel, groupBox1);
            // The raw LoopGain is a fixed-point fraction with 31 fractional bits, so a stored
            // 1073741824 (2^30) divided by 2^31 displays as 0.5.
            LoopGainGet = new BoundedTextBoxGetterTransaction<double>
            (
                positiveDoubleTextBox1,
                () => (double)trackingCals.LoopGain / Math.Pow(2, 31),
                trackingCals.PrefixedProperty("LoopGain")
            );

            // This is the inverse scaling, and the cast to uint drops any fraction, so an entered
            // 0.5 is written as 1073741824.
            LoopGainSet = new BoundedTextBoxSetterTransaction<double>
            (
                x => trackingCals.LoopGain = (uint)(x*Math.Pow(2,31)),
                trackingCals.PrefixedProperty("LoopGain")
            );
            positiveDoubleTextBox1.Submit += LoopGainSet.Set;
            // Subscribing last means notifications only arrive once both transactions exist.
            trackingCals.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(TrackingCalsModel model, string propertyName)
        {
            // Other tracking-cal properties are ignored, and the null check covers a call made
            // before SetModel has built the getter.
            if (propertyName == "LoopGain") LoopGainGet?.Get();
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
            this.loopGainLabel = new System.Windows.Forms.Label();
            this.positiveDoubleTextBox1 = new Raldaren.Thisavros.Forms.PositiveDoubleTextBox();
            this.dbLabel = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dbLabel);
            this.groupBox1.Controls.Add(this.positiveDoubleTextBox1);
            this.groupBox1.Controls.Add(this.loopGainLabel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(249, 78);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Rx1";
            // 
            // loopGainLabel
            // 
            this.loopGainLabel.AutoSize = true;
            this.loopGainLabel.Location = new System.Drawing.Point(23, 37);
            this.loopGainLabel.Name = "loopGainLabel";
            this.loopGainLabel.Size = new System.Drawing.Size(56, 13);
            this.loopGainLabel.TabIndex = 0;
            this.loopGainLabel.Text = "Loop Gain";
            // 
            // positiveDoubleTextBox1
            // 
            this.positiveDoubleTextBox1.Location = new System.Drawing.Point(104, 34);
            this.positiveDoubleTextBox1.Name = "positiveDoubleTextBox1";
            this.positiveDoubleTextBox1.Setter = null;
            this.positiveDoubleTextBox1.Size = new System.Drawing.Size(100, 20);
            this.positiveDoubleTextBox1.TabIndex = 1;
            this.positiveDoubleTextBox1.Value = 0D;
            // 
            // dbLabel
            // 
            this.dbLabel.AutoSize = true;
            this.dbLabel.Location = new System.Drawing.Point(210, 37);
            this.dbLabel.Name = "dbLabel";
            this.dbLabel.Size = new System.Drawing.Size(20, 13);
            this.dbLabel.TabIndex = 2;
            this.dbLabel.Text = "dB";
            // 
            // LoopGainGroupBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.groupBox1);
            this.Name = "LoopGainGroupBox";
            this.Size = new System.Drawing.Size(249, 78);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
