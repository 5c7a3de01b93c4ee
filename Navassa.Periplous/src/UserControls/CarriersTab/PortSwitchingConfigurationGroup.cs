/*
 * Binds an RxPortSwitchModel to a switch-behavior combo box and four text boxes holding the
 * minimum and maximum LO frequency of Rx ports A and B. The boxes show MHz while the model stores
 * whole Hz as ulong, so each getter divides by 1e6 and each setter multiplies and casts. Setters
 * are attached to the controls' Submit or SelectedValueChanged events and push edits into the
 * model. The model then notifies this control by property name, and the matching getter refreshes
 * its box. An Enable notification switches the frequency panel on or off, leaving the behavior box
 * outside it untouched.
 */
using Raldaren.Thisavros.Transactions;
using Raldaren.Thisavros.Forms;
using Newtonsoft.Json;
using Navassa.Periplous.Models.Rx;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DortaTor.Argo.Models;
using DortaTor.Argo.Interfaces;

namespace Navassa.Periplous.UserControls.CarriersTab
{
    public class PortSwitchingConfigurationGroup : UserControl, IModelSubscriber<RxPortSwitchModel>
    {
        /// <summary>
        /// Getter and setter pairs, one per bound model property; all stay null until SetModel
        /// creates them.
        /// </summary>
        BoundedTextBoxGetterTransaction<double> RxAMinGet;
        BoundedTextBoxSetterTransaction<double> RxAMinSet;
        BoundedTextBoxGetterTransaction<double> RxAMaxGet;
        BoundedTextBoxSetterTransaction<double> RxAMaxSet;
        BoundedTextBoxGetterTransaction<double> RxBMinGet;
        BoundedTextBoxSetterTransaction<double> RxBMinSet;
        BoundedTextBoxGetterTransaction<double> RxBMaxGet;
        BoundedTextBoxSetterTransaction<double> RxBMaxSet;
        ComboBoxEnumGetterTransaction<PortSwitchBehavior> BehaviorGet;
        ComboBoxEnumSetterTransaction<PortSwitchBehavior> BehaviorSet;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label mhzLabel4;
        private Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox rx1BmaxBox;
        private System.Windows.Forms.Label rx1BmaxLabel;
        private System.Windows.Forms.Label mhzLabel3;
        private Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox rx1BminBox;
        private System.Windows.Forms.Label rx1BminLabel;
        private System.Windows.Forms.Label mhzLabel2;
        private Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox rx1AmaxBox;
        private System.Windows.Forms.Label rx1AmaxLabel;
        private System.Windows.Forms.Label mhzLabel1;
        private Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox rx1AminBox;
        private System.Windows.Forms.Label rx1AminLabel;
        private SwitchBehaviorBox switchBehaviorBox;
        private System.Windows.Forms.Label label1;

        public PortSwitchingConfigurationGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each call attaches another setter to every control event, so calling it twice makes both
        /// the old and new setters fire on an edit.
        /// </summary>
        public void SetModel(RxPortSwitchModel model)
        {

            // Both transactions of a pair carry the same prefixed property name built by the
            // model.
            BehaviorGet = new ComboBoxEnumGetterTransaction<PortSwitchBehavior>(switchBehaviorBox, () => model.Behavior, model.PrefixedProperty(nameof(model.Behavior)));
            BehaviorSet = new ComboBoxEnumSetterTransaction<PortSwitchBehavior>((x) => model.Behavior = x, model.PrefixedProperty(nameof(model.Behavior)));
            switchBehaviorBox.SelectedValueChanged += BehaviorSet.Set;

            RxAMinGet = new BoundedTextBoxGetterTransaction<double>(rx1AminBox, () => model.MinFreqPortA_Hz/ 1e6, model.PrefixedProperty(nameof(model.MinFreqPortA_Hz)));
            // Example: entering 2400.5 stores 2400500000 Hz; the ulong cast drops any fractional
            // Hz left after multiplying, and a stored 2400000000 Hz displays as 2400.
            RxAMinSet = new BoundedTextBoxSetterTransaction<double>((x) => model.MinFreqPortA_Hz = (ulong)(1e6 * x), model.PrefixedProperty(nameof(model.MinFreqPortA_Hz)));
            rx1AminBox.Submit += RxAMinSet.Set;

            RxAMaxGet = new BoundedTextBoxGetterTransaction<double>(rx1AmaxBox, () => model.MaxFreqPortA_Hz / 1e6, model.PrefixedProperty(nameof(model.MaxFreqPortA_Hz)));
            RxAMaxSet = new BoundedTextBoxSetterTransaction<double>((x) => model.MaxFreqPortA_Hz = (ulong)(1e6 * x), model.PrefixedProperty(nameof(model.MaxFreqPortA_Hz)));
            rx1AmaxBox.Submit += RxAMaxSet.Set;

            RxBMinGet = new BoundedTextBoxGetterTransaction<double>(rx1BminBox, () => model.MinFreqPortB_Hz / 1e6, model.PrefixedProperty(nameof(model.MinFreqPortB_Hz)));
            RxBMinSet = new BoundedTextBoxSetterTransaction<double>((x) => model.MinFreqPortB_Hz = (ulong)(1e6 * x), model.PrefixedProperty(nameof(model.MinFreqPortB_Hz)));
            rx1BminBox.Submit += RxBMinSet.Set;

            RxBMaxGet = new BoundedTextBoxGetterTransaction<double>(rx1BmaxBox, () => model.MaxFreqPortB_Hz / 1e6, model.PrefixedProperty(nameof(model.MaxFreqPortB_Hz)));
            RxBMaxSet = new BoundedTextBoxSetterTransaction<double>((x) => model.MaxFreqPortB_Hz = (ulong)(1e6 * x), model.PrefixedProperty(nameof(model.MaxFreqPortB_Hz)));
            rx1BmaxBox.Submit += RxBMaxSet.Set;

            // Subscription comes last, so every getter already exists when the first notification
            // arrives.
            model.AddSubscriber(this);
        }


        public void NotifyPropertyChanged(RxPortSwitchModel model, string propertyName)
        {
            // The null-conditional calls leave a notification with no effect if it reaches this
            // method before SetModel has built the getters.
            if(propertyName== nameof(model.MinFreqPortA_Hz))
                RxAMinGet?.Get();
            else if (propertyName == nameof(model.MaxFreqPortA_Hz))
                RxAMaxGet?.Get();
            else if (propertyName == nameof(model.MinFreqPortB_Hz))
                RxBMinGet?.Get();
            else if (propertyName == nameof(model.MaxFreqPortB_Hz))
                RxBMaxGet?.Get();
            else if (propertyName == nameof(model.Behavior))
                BehaviorGet?.Get();
            else if (propertyName == nameof(model.Enable))
                panel1.Enabled = model.Enable;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four frequency boxes and their labels sit inside panel1 so one Enabled change covers
        /// them, and each box starts at 0 until its getter runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.switchBehaviorBox = new SwitchBehaviorBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.mhzLabel4 = new System.Windows.Forms.Label();
            this.rx1BmaxBox = new Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox();
            this.rx1BmaxLabel = new System.Windows.Forms.Label();
            this.mhzLabel3 = new System.Windows.Forms.Label();
            this.rx1BminBox = new Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox();
            this.rx1BminLabel = new System.Windows.Forms.Label();
            this.mhzLabel2 = new System.Windows.Forms.Label();
            this.rx1AmaxBox = new Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox();
            this.rx1AmaxLabel = new System.Windows.Forms.Label();
            this.mhzLabel1 = new System.Windows.Forms.Label();
            this.rx1AminBox = new Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox();
            this.rx1AminLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.switchBehaviorBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox1.Size = new System.Drawing.Size(772, 385);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Rx Port Switching";
            // 
            // switchBehaviorBox
            // 
            this.switchBehaviorBox.Location = new System.Drawing.Point(416, 51);
            this.switchBehaviorBox.Name = "switchBehaviorBox";
            this.switchBehaviorBox.Size = new System.Drawing.Size(196, 33);
            this.switchBehaviorBox.TabIndex = 2;
            this.switchBehaviorBox.ValueMember = "Enum";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.mhzLabel4);
            this.panel1.Controls.Add(this.rx1BmaxBox);
            this.panel1.Controls.Add(this.rx1BmaxLabel);
            this.panel1.Controls.Add(this.mhzLabel3);
            this.panel1.Controls.Add(this.rx1BminBox);
            this.panel1.Controls.Add(this.rx1BminLabel);
            this.panel1.Controls.Add(this.mhzLabel2);
            this.panel1.Controls.Add(this.rx1AmaxBox);
            this.panel1.Controls.Add(this.rx1AmaxLabel);
            this.panel1.Controls.Add(this.mhzLabel1);
            this.panel1.Controls.Add(this.rx1AminBox);
            this.panel1.Controls.Add(this.rx1AminLabel);
            this.panel1.Location = new System.Drawing.Point(12, 85);
            this.panel1.Margin = new System.Windows.Forms.Padding(6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(686, 217);
            this.panel1.TabIndex = 1;
            // 
            // mhzLabel4
            // 
            this.mhzLabel4.AutoSize = true;
            this.mhzLabel4.Location = new System.Drawing.Point(616, 173);
            this.mhzLabel4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.mhzLabel4.Name = "mhzLabel4";
            this.mhzLabel4.Size = new System.Drawing.Size(56, 25);
            this.mhzLabel4.TabIndex = 11;
            this.mhzLabel4.Text = "MHz";
            // 
            // rx1BmaxBox
            // 
            this.rx1BmaxBox.Location = new System.Drawing.Point(404, 167);
            this.rx1BmaxBox.Margin = new System.Windows.Forms.Padding(6);
            this.rx1BmaxBox.Name = "rx1BmaxBox";
            this.rx1BmaxBox.Setter = null;
            this.rx1BmaxBox.Size = new System.Drawing.Size(196, 31);
            this.rx1BmaxBox.TabIndex = 10;
            this.rx1BmaxBox.Text = "0";
            this.rx1BmaxBox.Value = 0D;
            // 
            // rx1BmaxLabel
            // 
            this.rx1BmaxLabel.AutoSize = true;
            this.rx1BmaxLabel.Location = new System.Drawing.Point(20, 173);
            this.rx1BmaxLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.rx1BmaxLabel.Name = "rx1BmaxLabel";
            this.rx1BmaxLabel.Size = new System.Drawing.Size(298, 25);
            this.rx1BmaxLabel.TabIndex = 9;
            this.rx1BmaxLabel.Text = "RxB Maximum LO Frequency:";
            // 
            // mhzLabel3
            // 
            this.mhzLabel3.AutoSize = true;
            this.mhzLabel3.Location = new System.Drawing.Point(616, 123);
            this.mhzLabel3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.mhzLabel3.Name = "mhzLabel3";
            this.mhzLabel3.Size = new System.Drawing.Size(56, 25);
            this.mhzLabel3.TabIndex = 8;
            this.mhzLabel3.Text = "MHz";
            // 
            // rx1BminBox
            // 
            this.rx1BminBox.Location = new System.Drawing.Point(404, 117);
            this.rx1BminBox.Margin = new System.Windows.Forms.Padding(6);
            this.rx1BminBox.Name = "rx1BminBox";
            this.rx1BminBox.Setter = null;
            this.rx1BminBox.Size = new System.Drawing.Size(196, 31);
            this.rx1BminBox.TabIndex = 7;
            this.rx1BminBox.Text = "0";
            this.rx1BminBox.Value = 0D;
            // 
            // rx1BminLabel
            // 
            this.rx1BminLabel.AutoSize = true;
            this.rx1BminLabel.Location = new System.Drawing.Point(20, 123);
            this.rx1BminLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.rx1BminLabel.Name = "rx1BminLabel";
            this.rx1BminLabel.Size = new System.Drawing.Size(292, 25);
            this.rx1BminLabel.TabIndex = 6;
            this.rx1BminLabel.Text = "RxB Minimum LO Frequency:";
            // 
            // mhzLabel2
            // 
            this.mhzLabel2.AutoSize = true;
            this.mhzLabel2.Location = new System.Drawing.Point(616, 73);
            this.mhzLabel2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.mhzLabel2.Name = "mhzLabel2";
            this.mhzLabel2.Size = new System.Drawing.Size(56, 25);
            this.mhzLabel2.TabIndex = 5;
            this.mhzLabel2.Text = "MHz";
            // 
            // rx1AmaxBox
            // 
            this.rx1AmaxBox.Location = new System.Drawing.Point(404, 67);
            this.rx1AmaxBox.Margin = new System.Windows.Forms.Padding(6);
            this.rx1AmaxBox.Name = "rx1AmaxBox";
            this.rx1AmaxBox.Setter = null;
            this.rx1AmaxBox.Size = new System.Drawing.Size(196, 31);
            this.rx1AmaxBox.TabIndex = 4;
            this.rx1AmaxBox.Text = "0";
            this.rx1AmaxBox.Value = 0D;
            // 
            // rx1AmaxLabel
            // 
            this.rx1AmaxLabel.AutoSize = true;
            this.rx1AmaxLabel.Location = new System.Drawing.Point(20, 73);
            this.rx1AmaxLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.rx1AmaxLabel.Name = "rx1AmaxLabel";
            this.rx1AmaxLabel.Size = new System.Drawing.Size(298, 25);
            this.rx1AmaxLabel.TabIndex = 3;
            this.rx1AmaxLabel.Text = "RxA Maximum LO Frequency:";
            // 
            // mhzLabel1
            // 
            this.mhzLabel1.AutoSize = true;
            this.mhzLabel1.Location = new System.Drawing.Point(616, 23);
            this.mhzLabel1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.mhzLabel1.Name = "mhzLabel1";
            this.mhzLabel1.Size = new System.Drawing.Size(56, 25);
            this.mhzLabel1.TabIndex = 2;
            this.mhzLabel1.Text = "MHz";
            // 
            // rx1AminBox
            // 
            this.rx1AminBox.Location = new System.Drawing.Point(404, 17);
            this.rx1AminBox.Margin = new System.Windows.Forms.Padding(6);
            this.rx1AminBox.Name = "rx1AminBox";
            this.rx1AminBox.Setter = null;
            this.rx1AminBox.Size = new System.Drawing.Size(196, 31);
            this.rx1AminBox.TabIndex = 1;
            this.rx1AminBox.Text = "0";
            this.rx1AminBox.Value = 0D;
            // 
            // rx1AminLabel
            // 
            this.rx1AminLabel.AutoSize = true;
            this.rx1AminLabel.Location = new System.Drawing.Point(20, 23);
            this.rx1AminLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.rx1AminLabel.Name = "rx1AminLabel";
            this.rx1AminLabel.Size = new System.Drawing.Size(292, 25);
            this.rx1AminLabel.TabIndex = 0;
            this.rx1AminLabel.Text = "RxA Minimum LO Frequency:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 54);
            this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(492, 50);
            this.label1.TabIndex = 12;
            this.label1.Text = "Port Switching (Precludes use of ORx):";
            // 
            // PortSwitchingConfigurationGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PortSwitchingConfigurationGroup";
            this.Size = new System.Drawing.Size(772, 385);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
