/*
 * Lets the user switch LO ID on or off for one port and set its threshold as a negative dBFS
 * value. SetModel labels the controls from the port, ties the checkbox and threshold box to the LO
 * ID model through getter and setter transactions, then subscribes to both the LO ID and
 * tracking-cal models. LO ID changes refresh the matching control, and tracking-cal changes enable
 * or disable the whole group according to the LoId flag.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Listeners;
using Navassa.Periplous.Models.Calibrations;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Rx;
using System;
using System.Windows.Forms;
using Raldaren.Thisavros.Forms;

namespace Navassa.Periplous.UserControls.TrackingCals 
{
    public class TxLoIdGroup : UserControl, IModelSubscriber<LoIdModel>, IModelSubscriber<TrackingCalsModel>
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private CheckBox checkBox1;
        private Label thresholdLabel;
        private Int16TextBox thresholdTextBox;
        private Label dbfsLabel;
        private CheckBoxGetterTransaction EnableGet { get; set; }
        private CheckBoxSetterTransaction EnableSet { get; set; }
        private BoundedTextBoxGetterTransaction<short> ThresholdGet { get; set; }
        private BoundedTextBoxSetterTransaction<short> ThresholdSet { get; set; }

        public TxLoIdGroup()
        {
            InitializeComponent();
            // Entries are kept within -255..0, so their negation fits the byte the model stores.
            this.thresholdTextBox.MinimumAndMaximumBounds(-255,0);
        }

        public void SetModel(RxPortModel portModel)
        {
            // The title is set first because the checkbox and label texts below reuse it.
            this.groupBox1.Text = portModel.Port + portModel.ChannelIndex.ToString();
            checkBox1.Text = $"Enable LO ID for {groupBox1.Text}";
            thresholdLabel.Text = $"{groupBox1.Text} LO ID Threshold";
            new PortEnableListener<PortModel>(portModel, this);
            var loId = portModel.LoId;
            // Reading LoIdEnable also enables or disables the threshold box, so the threshold can
            // be edited only while LO ID is on.
            EnableGet = new CheckBoxGetterTransaction(checkBox1, () => { thresholdTextBox.Enabled = loId.LoIdEnable; return loId.LoIdEnable; }, loId.PrefixedProperty("LoIdEnable"));
            EnableSet = new CheckBoxSetterTransaction(x=>{ loId.LoIdEnable=x;}, loId.PrefixedProperty("LoIdEnable"));
            checkBox1.CheckedChanged += EnableSet.Set;
            // The model stores the threshold as a positive byte and the box shows it negated: a
            // stored 30 displays as -30, and entering -30 writes 30 back.
            ThresholdGet = new BoundedTextBoxGetterTransaction<short>(thresholdTextBox,()=>(short)(-1 * loId.Threshold), loId.PrefixedProperty("Threshold"));
            ThresholdSet = new BoundedTextBoxSetterTransaction<short>(x=>loId.Threshold = (byte)(-1*x), loId.PrefixedProperty("Threshold"));
            thresholdTextBox.Submit += ThresholdSet.Set;    
            // The subscriptions come after all four transactions are assigned, so callbacks never
            // see them null.
            portModel.TrackingCals.AddSubscriber(this);
            loId.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(LoIdModel model, string propertyName)
        {
            switch (propertyName)
            {
                case "LoIdEnable":
                    EnableGet?.Get();
                    break;
                case "Threshold":
                    ThresholdGet?.Get();
                    break;
            }
        }

        public void NotifyPropertyChanged(TrackingCalsModel model, string propertyName)
        {
            // This runs on every tracking-cal property change, not only on changes to Flags.
            bool shouldBeEnabled = ((Models.Calibrations.TrackingCalsModel.TrackingCalsFlags)model.Flags).HasFlag(Models.Calibrations.TrackingCalsModel.TrackingCalsFlags.LoId);
            this.groupBox1.Enabled = shouldBeEnabled;
            // Clearing the LoId flag also writes LoIdEnable false to the model, not just greying
            // out the checkbox.
            if (!shouldBeEnabled) EnableSet.Set(false);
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
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.thresholdLabel = new System.Windows.Forms.Label();
            this.thresholdTextBox = new Raldaren.Thisavros.Forms.Int16TextBox();
            this.dbfsLabel = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dbfsLabel);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.thresholdTextBox);
            this.groupBox1.Controls.Add(this.thresholdLabel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(261, 130);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tx1";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(17, 30);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(126, 17);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Enable LO ID for Tx1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // thresholdLabel
            // 
            this.thresholdLabel.AutoSize = true;
            this.thresholdLabel.Location = new System.Drawing.Point(14, 64);
            this.thresholdLabel.Name = "thresholdLabel";
            this.thresholdLabel.Size = new System.Drawing.Size(107, 13);
            this.thresholdLabel.TabIndex = 3;
            this.thresholdLabel.Text = "Rx1 LO ID Threshold:";
            // 
            // thresholdTextBox
            // 
            this.thresholdTextBox.Location = new System.Drawing.Point(127, 61);
            this.thresholdTextBox.Name = "int16TextBox1";
            this.thresholdTextBox.Setter = null;
            this.thresholdTextBox.Size = new System.Drawing.Size(66, 20);
            this.thresholdTextBox.TabIndex = 4;
            this.thresholdTextBox.Text = "0";
            this.thresholdTextBox.Value = ((short)(0));
            // 
            // dbfsLabel
            // 
            this.dbfsLabel.AutoSize = true;
            this.dbfsLabel.Location = new System.Drawing.Point(199, 64);
            this.dbfsLabel.Name = "dbfsLabel";
            this.dbfsLabel.Size = new System.Drawing.Size(33, 13);
            this.dbfsLabel.TabIndex = 5;
            this.dbfsLabel.Text = "dBFS";
            // 
            // TxLoIdGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.groupBox1);
            this.Name = "TxLoIdGroup";
            this.Size = new System.Drawing.Size(261, 130);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
