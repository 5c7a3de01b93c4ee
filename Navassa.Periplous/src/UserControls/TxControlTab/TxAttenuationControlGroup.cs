/*
 * Shows and edits one Tx channel's initial attenuation and the attenuation increment step. Edits
 * go to the attenuation and pin-configuration models through setter transactions, and change
 * notifications from those models refresh the text boxes through getter transactions. SetModel
 * must run before any notification arrives, because it creates the transactions and subscribes
 * this control to three models. Notifications about control mode and signal type also change which
 * boxes are enabled and the allowed range of the attenuation box.
 */
using Raldaren.Thisavros.Forms;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Listeners;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Tx;
using System;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.TxControlTab
{
    public partial class TxAttenuationControlGroup : UserControl, IModelSubscriber<TxAttenuationModel>, IModelSubscriber<PortModel>, IModelSubscriber<AttenuationControlPinConfigurationModel>
    {
        public TxAttenuationControlGroup()
        {
            InitializeComponent();
            // The step box spans 0.05 to 1.55 dB in 0.05 dB steps, which gives 31 values if both
            // ends are included.
            incrementStepTextbox.BoundsAndStepSize(0.05, 1.55, 0.05);
        }

        /// <summary>
        /// Getter transactions copy a model value into the text box, and setter transactions push a
        /// text box value into the model; SetModel fills all four.
        /// </summary>
        private BoundedTextBoxGetterTransaction<double> InitTxAttenuationGet { get; set; }
        private BoundedTextBoxSetterTransaction<double> InitTxAttenuationSet { get; set; }

        private BoundedTextBoxGetterTransaction<double> IncrementGet { get; set; }
        private BoundedTextBoxSetterTransaction<double> IncrementSet { get; set; }

        public void SetModel(TxPortModel txPortModel)
        {
            groupBox1.Text = $"Tx{txPortModel.ChannelIndex} Attenuation ";

            var attenuationModel = txPortModel.TxAttenuation;
            var attenuationControl = attenuationModel.PinConfiguration;

            attenuationControlModeControl1.SetModel(txPortModel);

            // Initial Tx Attenuation
            InitTxAttenuationGet = new BoundedTextBoxGetterTransaction<double>(txAttenuationTextbox, () => (double)attenuationModel.InitTxAtten_dB, attenuationModel.PrefixedProperty(nameof(attenuationModel.InitTxAtten_dB)));
            // The model keeps InitTxAtten_dB as a decimal while the text box works in double, so
            // the value is cast in both directions.
            InitTxAttenuationSet = new BoundedTextBoxSetterTransaction<double>(x => { attenuationModel.InitTxAtten_dB = (decimal)x; }, attenuationModel.PrefixedProperty(nameof(attenuationModel.InitTxAtten_dB)));
            // Both Submit and KeyUp run the setter, so the model is updated on every key release
            // as well as on submit.
            txAttenuationTextbox.Submit += InitTxAttenuationSet.Set;
            txAttenuationTextbox.KeyUp += InitTxAttenuationSet.Set;

            // Attenuation Control Increment
            IncrementGet = new BoundedTextBoxGetterTransaction<double>(incrementStepTextbox, () => attenuationControl.IncrementStepSize_dB, attenuationControl.PrefixedProperty(nameof(attenuationControl.IncrementStepSize_dB)));
            IncrementSet = new BoundedTextBoxSetterTransaction<double>(x => { attenuationControl.IncrementStepSize_dB = x; }, attenuationControl.PrefixedProperty(nameof(attenuationControl.IncrementStepSize_dB)));
            incrementStepTextbox.KeyUp += IncrementSet.Set;
            incrementStepTextbox.Submit += IncrementSet.Set;

            // Subscribing comes last, so the getter transactions already exist when the first
            // notification arrives.
            attenuationControl.AddSubscriber(this);
            attenuationModel.AddSubscriber(this);
            txPortModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(TxAttenuationModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(TxAttenuationModel.AttenuationControlMode):
                    // Both boxes stay enabled only in SPI or PIN control mode; every other mode
                    // disables them.
                    bool programmable = DortaTor.EvalClient.Adrv9001.adrv9001_TxAttenuationControlMode_e.ADRV9001_TX_ATTENUATION_CONTROL_MODE_SPI == model.AttenuationControlMode
                        || DortaTor.EvalClient.Adrv9001.adrv9001_TxAttenuationControlMode_e.ADRV9001_TX_ATTENUATION_CONTROL_MODE_PIN == model.AttenuationControlMode;

                    txAttenuationTextbox.Enabled = programmable;
                    incrementStepTextbox.Enabled = programmable;
                    break;
                case nameof(TxAttenuationModel.InitTxAtten_dB):
                    InitTxAttenuationGet?.Get();
                    break;
            }
        }

        public void NotifyPropertyChanged(AttenuationControlPinConfigurationModel model, string propertyName)
        {
            // Only the increment step property is handled; other pin-configuration changes are
            // ignored.
            if (propertyName == nameof(AttenuationControlPinConfigurationModel.IncrementStepSize_dB))
                IncrementGet?.Get();
        }

        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            if (propertyName == PortModel.SIGNAL_TYPE)
            {
                // A signal-type change sets Enabled on the attenuation box whatever the control
                // mode, so whichever notification runs last decides its state.
                switch ((model as TxPortModel).SignalType)
                {
                    case DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_TxSignalType_e.ADRV9001_TX_IQ:
                    case DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_TxSignalType_e.ADRV9001_TX_IQ_FM_FSK:
                        this.txAttenuationTextbox.Enabled = true;
                        InitTxAttenuationGet.Get();
                        // IQ signal types allow 0 to 41.95 dB in 0.05 dB steps, for example 12.35
                        // dB but not 12.33 dB.
                        txAttenuationTextbox.BoundsAndStepSize(0.0, 41.95, 0.05);
                        break;
                    case DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_TxSignalType_e.ADRV9001_TX_DIRECT_FM_FSK:
                    {
                        this.txAttenuationTextbox.Enabled = true;
                        InitTxAttenuationGet.Get();
                        // Direct FM/FSK narrows the range to 0 to 12 dB in 0.5 dB steps, or 25
                        // values.
                        this.txAttenuationTextbox.BoundsAndStepSize(valueMin: 0.0, valueMax: 12.0, valueStep: 0.5);
                        break;
                    }
                    // The view model's DISABLED value is cast to the signal-type enum so it can be
                    // matched here.
                    case (DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_TxSignalType_e)ViewModels.DeviceConfigTab.TxChannelSignalTypeViewModel.DISABLED:
                        {
                            this.txAttenuationTextbox.Enabled = false;
                            break;
                        }
                    default:
                        // Any signal type not listed above throws.
                        throw new Exception();
                }
            }
        }
    }
}
