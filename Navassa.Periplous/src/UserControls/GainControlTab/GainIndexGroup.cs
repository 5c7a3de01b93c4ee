/*
 * Edits the gain index settings of one Rx channel: the manual gain index held on RxGainIndexModel,
 * and the increment and decrement step sizes held on its IncDecPinConfiguration. SetModel titles
 * the group, passes the model to the nested mode control, and pairs each byte text box with a
 * getter and a setter transaction. It then subscribes to the pin configuration, the gain index and
 * the min/max index models. The three NotifyPropertyChanged overloads route each model's changes:
 * the mode decides which boxes are editable, value changes refresh their own box, and min/max
 * changes re-bound the manual gain box.
 */
using Navassa.Periplous.Models.Rx;
using System;
using System.Windows.Forms;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models.GPIO;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.ViewModels;
using Raldaren.Thisavros.Forms;

namespace Navassa.Periplous.UserControls.GainControlTab
{
    public partial class GainIndexGroup : UserControl, IModelSubscriber<RxGainIndexModel>, IModelSubscriber<MinMaxGainIndexModel>, IModelSubscriber<GainControlPinConfigurationModel>
    {
        public GainIndexGroup()
        {
            InitializeComponent();
        }

        #region Transactions
        private BoundedTextBoxGetterTransaction<byte> InitRxGainGet { get; set; }
        private BoundedTextBoxSetterTransaction<byte> InitRxGainSet { get; set; }
        private BoundedTextBoxGetterTransaction<byte> IncrementGet { get; set; }
        private BoundedTextBoxSetterTransaction<byte> IncrementSet { get; set; }
        private BoundedTextBoxGetterTransaction<byte> DecrementGet { get; set; }
        private BoundedTextBoxSetterTransaction<byte> DecrementSet { get; set; }
        #endregion

        public void SetModel(RxGainIndexModel gainIndexModel)
        {
            // The channel is formatted as a number, so a channel whose value is 1 gives "Rx1 Gain
            // Index".
            groupBox1.Text = string.Format("Rx{0} Gain Index", (uint)gainIndexModel.Channel);

            // The step sizes belong to this pin configuration model and not to gainIndexModel.
            // Their transactions and the first subscription therefore target gainControl.
            GainControlPinConfigurationModel gainControl = gainIndexModel.IncDecPinConfiguration;

            gainIndexControlModeControl1.SetModel(gainIndexModel);

            #region Bindings
            InitRxGainGet = new BoundedTextBoxGetterTransaction<byte>(rxGainTextbox,
                () => gainIndexModel.InitRxGain, gainIndexModel.PrefixedProperty("InitRxGain"));
            InitRxGainSet = new BoundedTextBoxSetterTransaction<byte>(x => gainIndexModel.InitRxGain = x,
                gainIndexModel.PrefixedProperty("InitRxGain"));
            // Both the Submit and KeyUp events run the setter, so the model is written on every
            // key release as well as on submit. The step-size boxes below are wired the same way.
            rxGainTextbox.Submit += InitRxGainSet.Set;
            rxGainTextbox.KeyUp += InitRxGainSet.Set;

            IncrementGet = new BoundedTextBoxGetterTransaction<byte>(incrementStepTextbox,
                () => gainControl.IncrementStepSize, gainControl.PrefixedProperty("IncrementStepSize"));
            IncrementSet = new BoundedTextBoxSetterTransaction<byte>(x => gainControl.IncrementStepSize = x,
                gainControl.PrefixedProperty("IncrementStepSize"));
            incrementStepTextbox.KeyUp += IncrementSet.Set;
            incrementStepTextbox.Submit += IncrementSet.Set;

            DecrementGet = new BoundedTextBoxGetterTransaction<byte>(decrementStepTextbox,
                () => gainControl.DecrementStepSize, gainControl.PrefixedProperty("DecrementStepSize"));
            DecrementSet = new BoundedTextBoxSetterTransaction<byte>(x => gainControl.DecrementStepSize = x,
                gainControl.PrefixedProperty("DecrementStepSize"));
            decrementStepTextbox.KeyUp += DecrementSet.Set;
            decrementStepTextbox.Submit += DecrementSet.Set;
            #endregion

            // The subscriptions come after every transaction is built, so the getters exist by the
            // time notifications call them.
            gainControl.AddSubscriber(this);

            gainIndexModel.AddSubscriber(this);
            gainIndexModel.MinMaxGainIndex.AddSubscriber(this);
        }
        public void NotifyPropertyChanged(RxGainIndexModel model, string propertyName)
        {
            switch (propertyName)
            {
                case "GainControlMode":
                    // Only SPI mode enables the manual gain index, and only PIN mode enables the
                    // two step sizes. In PIN mode, for example, the gain box is disabled and both
                    // step boxes are enabled; a mode that is neither disables all three.
                    rxGainTextbox.Enabled = model.GainControlMode == adrv9001_RxGainControlMode_e.ADRV9001_RX_GAIN_CONTROL_MODE_SPI;
                    incrementStepTextbox.Enabled = adrv9001_RxGainControlMode_e.ADRV9001_RX_GAIN_CONTROL_MODE_PIN == model.GainControlMode;
                    decrementStepTextbox.Enabled = adrv9001_RxGainControlMode_e.ADRV9001_RX_GAIN_CONTROL_MODE_PIN == model.GainControlMode;
                    return;
                case "InitRxGain":
                    // The ?. makes a notification that arrives before SetModel a no-op.
                    InitRxGainGet?.Get();
                    return;
                default:
                    return;
            }
        }

        public void NotifyPropertyChanged(GainControlPinConfigurationModel model, string propertyName)
        {
            switch (propertyName) 
            {
                case "IncrementStepSize":
                    IncrementGet?.Get();
                    return;
                case "DecrementStepSize":
                    DecrementGet?.Get();
                    return;
                default:
                    return;
            }
        }

        public void NotifyPropertyChanged(MinMaxGainIndexModel model, string propertyName)
        {
            // The property name is ignored, so any change re-applies both the minimum and the
            // maximum to the manual gain box. The step-size boxes get no bounds from this model.
            rxGainTextbox.MinimumAndMaximumBounds(model.MinAgcGainIndex, model.MaxAgcGainIndex);
        }
    }
}
