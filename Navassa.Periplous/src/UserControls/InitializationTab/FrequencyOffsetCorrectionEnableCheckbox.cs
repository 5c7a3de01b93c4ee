/*
 * Binds one check box to the Enable flag of a frequency correction model in both directions.
 * SetModel builds a getter that copies model.Enable into the box and a setter that writes the box
 * state back to model.Enable. It hooks the setter to CheckedChanged, then registers this control
 * as a subscriber so that Enable notifications run the getter. Both transactions exist before the
 * subscription is made, so notifications that follow it find the getter ready.
 */
using System.Windows.Forms;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Rx;
using Raldaren.Thisavros.Forms;

namespace Navassa.Periplous.UserControls.InitializationTab
{
    public class FrequencyOffsetCorrectionEnableCheckbox : UserControl, IModelSubscriber<FrequencyCorrectionModel>
    {
        private System.ComponentModel.IContainer components;
        private CheckBox offsetCorrectionEnableCheckbox;

        private CheckBoxGetterTransaction OffsetEnableGet { get; set; }

        private CheckBoxSetterTransaction OffsetEnableSet { get; set; }
        public FrequencyOffsetCorrectionEnableCheckbox()
        {
            InitializeComponent();
        }

        public void SetModel(FrequencyCorrectionModel frequencyCorrectionModel)
        {
            OffsetEnableGet = new CheckBoxGetterTransaction(offsetCorrectionEnableCheckbox,
                () => frequencyCorrectionModel.Enable,
                frequencyCorrectionModel.PrefixedProperty(nameof(FrequencyCorrectionModel.Enable)));

            // The setter and the getter are given the same prefixed property name built from
            // Enable.
            OffsetEnableSet = new CheckBoxSetterTransaction(x => { frequencyCorrectionModel.Enable = x; },
                frequencyCorrectionModel.PrefixedProperty(nameof(FrequencyCorrectionModel.Enable)));

            offsetCorrectionEnableCheckbox.CheckedChanged += OffsetEnableSet.Set;

            frequencyCorrectionModel.AddSubscriber(this);
        }
        public void NotifyPropertyChanged(FrequencyCorrectionModel model, string propertyName)
        {
            // Notifications for any other model property are ignored, so only Enable changes touch
            // the check box.
            if (propertyName == nameof(FrequencyCorrectionModel.Enable))
            {
                OffsetEnableGet?.Get();
            }
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the check box and this control are sized and placed, then
        /// resumed and performed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            offsetCorrectionEnableCheckbox = new CheckBox();
            SuspendLayout();
            offsetCorrectionEnableCheckbox.AutoSize = true;
            offsetCorrectionEnableCheckbox.Location = new System.Drawing.Point(6, 6);
            offsetCorrectionEnableCheckbox.Name = "offsetCorrectionEnableCheckbox";
            offsetCorrectionEnableCheckbox.Size = new System.Drawing.Size(194, 17);
            offsetCorrectionEnableCheckbox.TabIndex = 0;
            offsetCorrectionEnableCheckbox.Text = "Enable Frequency Offset Correction";
            offsetCorrectionEnableCheckbox.UseVisualStyleBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(offsetCorrectionEnableCheckbox);
            Name = "FrequencyOffsetCorrectionEnableCheckbox";
            Size = new System.Drawing.Size(209, 28);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
