/*
 * Shows and edits one Tx channel's DAC settings: the 3 dB full-scale boost, the analog low-pass
 * filter power level, frequency offset correction and an external front-end enable. SetModel
 * relabels the controls with the channel index and AGPIO pin, builds a getter/setter transaction
 * pair for each setting, hooks each control's change event to its setter, and then subscribes to
 * five models. Change notifications push model values back through the getters, follow the channel
 * and port enable flags, and recompute whether the front-end checkbox may be clicked. SetModel has
 * to run first, because syncFontEndBoxEnable is called without a null check.
 */
using System;
using System.Windows.Forms;

using Raldaren.Thisavros.Forms;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.ViewModels.GPIO;

using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Tx;
using Navassa.Periplous.ViewModels.Auxiliary;

namespace Navassa.Periplous.UserControls.InitializationTab.DacPanel
{
    public partial class DacChannelGroup :
        UserControl,
        IModelSubscriber<ChannelModel>,
        IModelSubscriber<PortModel>,
        IModelSubscriber<TxFrontEndModel>,
        IModelSubscriber<NavassaAuxDacReservationsModel>,
        IModelSubscriber<NavassaAnalogGpioReservationsModel>
    {
        #region Transactions
        /// <summary>
        /// Set in SetModel as a closure over the front-end, port and device models; it enables or
        /// disables frontEndBox from the current reservations.
        /// </summary>
        Action syncFontEndBoxEnable { get; set;}
        
        CheckBoxGetterTransaction DacBoostGet { get; set; }

        CheckBoxSetterTransaction DacBoostSet { get; set; }

        ComboBoxEnumGetterTransaction<adrv9001_ComponentPowerLevel_e> PowerConsumptionGet { get; set; }
        ComboBoxEnumSetterTransaction<adrv9001_ComponentPowerLevel_e> PowerConsumptionSet { get; set; }

        CheckBoxGetterTransaction FrontEndEnableGet { get; set; }
        CheckBoxSetterTransaction FrontEndEnableSet { get; set; }
        #endregion
        public DacChannelGroup()
        {
            InitializeComponent();

        }

        public void SetModel(NavassaDeviceModel deviceModel, ChannelModel channelModel)
        {
            NavassaAuxDacReservationsModel dacReservationsModel = deviceModel.AuxDacReservationsModel;
            TxPortModel txPort = channelModel.TxPort;
            TxFrontEndModel txFrontEnd = txPort.FrontEnd;

            // Replaces the designer title "Tx1 DAC" with just the channel label, so index 2 gives
            // "Tx2".
            groupBox1.Text = String.Format("Tx{0}", channelModel.ChannelIndex);
            frequencyOffsetCorrectionEnableCheckbox1.SetModel(channelModel.TxPort.FrequencyCorrection);

            // Rewrites the designer text in place, so it relies on the literal "Tx1" and "Pin"
            // still being present; a pin whose enum value is 3 above ADRV9001_GPIO_ANALOG_00
            // yields "AGPIO03".
            frontEndBox.Text = frontEndBox.Text
                .Replace( "Tx1",   String.Format("Tx{0}", channelModel.ChannelIndex))
                .Replace( "Pin", String.Format("AGPIO{0}", ((int)txFrontEnd.AGPIOPin - (int)adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_00).ToString("00")) );

            // Each getter reads the model through its lambda into the control, and each setter,
            // run from the control's change event, writes the control's value back; both halves of
            // a pair share one prefixed property name.
            DacBoostGet = new CheckBoxGetterTransaction(
                dacOutputBoostCheckbox,
                () => channelModel.TxDacFullScaleBoostEnable,
                channelModel.PrefixedProperty("TxDacFullScaleBoostEnable")
            );

            DacBoostSet = new CheckBoxSetterTransaction(
                x => channelModel.TxDacFullScaleBoostEnable = x,
                channelModel.PrefixedProperty("TxDacFullScaleBoostEnable")
            );

            dacOutputBoostCheckbox.CheckedChanged += DacBoostSet.Set;

            PowerConsumptionGet = new ComboBoxEnumGetterTransaction<adrv9001_ComponentPowerLevel_e>(
                 powerConsumptionBox1,
                 () => txPort.PowerConsumption,
                 txPort.PrefixedProperty("PowerConsumption")
             );

            PowerConsumptionSet = new ComboBoxEnumSetterTransaction<adrv9001_ComponentPowerLevel_e>(
                x => txPort.PowerConsumption = x,
                txPort.PrefixedProperty("PowerConsumption")
            );

            powerConsumptionBox1.SelectedIndexChanged += PowerConsumptionSet.Set;

            FrontEndEnableGet = new CheckBoxGetterTransaction(
                frontEndBox,
                () => txFrontEnd.Enabled,
                txFrontEnd.PrefixedProperty("Enabled")
            );

            FrontEndEnableSet = new CheckBoxSetterTransaction(
                x => txFrontEnd.Enabled = x,
                txFrontEnd.PrefixedProperty("Enabled")
            );

            frontEndBox.CheckedChanged += FrontEndEnableSet.Set;

            this.syncFontEndBoxEnable = () =>
            {
                // A front end that is already enabled keeps the box clickable so it can be
                // cleared; otherwise its AGPIO pin must still be free. For example, channel 1 with
                // the pin free, AUXDAC_0 reserved and the front end off gives a disabled box.
                bool checkBoxEnabled = txFrontEnd.Enabled || deviceModel.AnalogGpioAssignmentsViewModel.IsAvailable(txFrontEnd.AGPIOPin);
                // Only channel 1 also needs ADRV9001_AUXDAC_0 to be free, with the same exemption
                // when the front end is already enabled.
                if( 1U == txPort.ChannelIndex )
                    checkBoxEnabled &= txFrontEnd.Enabled || deviceModel.AuxDacReservationsModel.IsAvailable(adrv9001_AuxDac_e.ADRV9001_AUXDAC_0);
                frontEndBox.Enabled = checkBoxEnabled;
            };

            // Subscribing last means no notification reaches this control before every transaction
            // and syncFontEndBoxEnable exist.
            channelModel.AddSubscriber(this);
            txPort.AddSubscriber(this);
            txFrontEnd.AddSubscriber(this);
            dacReservationsModel.AddSubscriber(this);
            deviceModel.AnalogGpioAssignmentsViewModel.AddSubscriber(this);
        }
        #region IModelSubscriber

        public void NotifyPropertyChanged(ChannelModel model, string propertyName)
        {
            switch (propertyName)
            {
                case "TxDacFullScaleBoostEnable":
                    DacBoostGet?.Get();
                    break;
                case "ChannelEnabled":
                    // ChannelEnabled greys out only the group box, while PortEnabled below
                    // disables the whole control.
                    groupBox1.Enabled = model.ChannelEnabled;
                    break;
            }
        }

        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            switch (propertyName)
            {
                case "PortEnabled":
                    Enabled = model.PortEnabled;
                    break;

                case "PowerConsumption":
                    PowerConsumptionGet?.Get();
                    break;
            }
        }
        public void NotifyPropertyChanged(TxFrontEndModel model, string propertyName)
        {
            switch( propertyName )
            {
                case "Enabled":
                    // Enabled affects both the clickability rule and the checked state, so both
                    // are refreshed.
                    syncFontEndBoxEnable();
                    FrontEndEnableGet?.Get();
                    break;
            }
        }

        public void NotifyPropertyChanged(NavassaAuxDacReservationsModel model, string propertyName)
        {
            // Every reservation change reruns the front-end check, whatever its property name.
            syncFontEndBoxEnable();
        }

        public void NotifyPropertyChanged(NavassaAnalogGpioReservationsModel model, string propertyName)
        {
            // Likewise for analog GPIO reservations, which the check consults for the front end's
            // AGPIO pin.
            syncFontEndBoxEnable();
        }
        #endregion
    }
}
