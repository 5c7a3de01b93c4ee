/*
 * Binds one auxiliary ADC model to a small group with an enable checkbox, a capture readout and a
 * capture button. SetModel must be called before the control does anything. It titles the group
 * from the model's Index, builds the transactions, wires the checkbox and button, and subscribes
 * to the model. Later model changes come in through NotifyPropertyChanged, which re-runs the
 * matching getter.
 */
using Raldaren.Thisavros.Forms;
using Navassa.Periplous.Models.Auxiliary;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Interfaces;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.Auxiliary
{
    public partial class AuxAdcGroup : UserControl,
        IModelSubscriber<AuxAdcModel>
    {
        protected CheckBoxGetterTransaction EnableGet { get; set; }

        protected CheckBoxSetterTransaction EnableSet { get; set; }

        protected LabelGetterTransaction CaptureGet { get; set; }

        public AuxAdcGroup()
        {
            InitializeComponent();
        }

        public void SetModel(NavassaEvaluationSystem platform, AuxAdcModel auxAdc)
        {
            groupBox1.Text = String.Format("Auxiliary ADC {0}", (Int32)auxAdc.Index);
            auxEnableCheckbox.Text = String.Format("Enable Auxiliary ADC {0}",
                (Int32)auxAdc.Index);

            // Enabled Transactions
            EnableGet = new CheckBoxGetterTransaction(auxEnableCheckbox,
                () =>
                {
                    // Reading Enabled also greys out the readout and button row, so each refresh
                    // keeps that row in step with the checkbox.
                    splitContainer1.Panel2.Enabled = auxAdc.Enabled;
                    return auxAdc.Enabled;
                }, auxAdc.PrefixedProperty(nameof(auxAdc.Enabled)));


            EnableSet = new CheckBoxSetterTransaction(x => auxAdc.Enabled = x, 
                auxAdc.PrefixedProperty(nameof(auxAdc.Enabled)));
            auxEnableCheckbox.CheckedChanged += EnableSet.Set;


            // ADC Outputs
            CaptureGet = new LabelGetterTransaction(latestCaptureLabel,
                () => $"Latest Capture: {auxAdc.Voltage_mV} mV",
                auxAdc.PrefixedProperty(nameof(auxAdc.Voltage_mV)));
            // The button only requests a capture; the label changes only when a Voltage_mV
            // notification re-runs CaptureGet.
            captureAgainButton.Click += (x, y) =>
            {
                platform.AuxAdcCapture(auxAdc);
            };


            auxAdc.AddSubscriber(this);
        }

        #region IModelSubscriber<AuxAdcModel>

        public void NotifyPropertyChanged(AuxAdcModel model, string propertyName)
        {
            // Names are compared without the prefix; the null checks make a notification before
            // SetModel a no-op.
            if (propertyName == nameof(model.Enabled))
                EnableGet?.Get();
            else if(propertyName == nameof(model.Voltage_mV))
                CaptureGet?.Get();
        }

        #endregion
    }
}
