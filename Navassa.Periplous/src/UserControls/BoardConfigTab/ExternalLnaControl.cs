/*
 * Binds the external LNA settings of one Rx port to their controls in both directions. SetModel
 * builds a pair of transactions for each setting. The getter copies the model value into its
 * control, and the setter, hooked to the control's change or Submit event, writes the user's entry
 * back into the model. It then subscribes this control to the model, so NotifyPropertyChanged
 * sends each reported property name to the matching getter. Until SetModel runs, every transaction
 * property is null and the controls show only their designer defaults.
 */
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Listeners;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.BoardConfigTab
{
    public partial class ExternalLnaControl : UserControl, IModelSubscriber<ExternalLnaModel>
    {
        #region "Constructor"
        public ExternalLnaControl()
        {
            // InitializeComponent must run first because it creates the designer controls that the
            // next line and SetModel use.
            this.InitializeComponent();

            // The step count box offers only 2, 3 and 4. The setter parses the chosen item back to
            // a byte, and NotifyPropertyChanged uses the same three values to decide which gain
            // step boxes accept input.
            numLnaGainStepsBox.DataSource = new byte[] { 2, 3, 4 };
        }
        #endregion

        #region "Public Methods"
        /// <summary>
        /// Wires this control to the ExternalLNA model of rxPort and passes the same device and
        /// port to the embedded GPIO control. Every getter and setter pair is built before the
        /// subscription at the end.
        /// </summary>
        public void SetModel(NavassaDeviceModel deviceModel, RxPortModel rxPort)
        {
            // Replaces the designer caption's "Rx1" with the port's own text, so the check box
            // names the port being edited.
            externalLnaPresentBox.Text = externalLnaPresentBox.Text.Replace("Rx1", rxPort.ToString());
            ExternalLnaModel model = rxPort.ExternalLNA;

            var portModelPortEnableListener = new PortEnableListener<PortModel>(rxPort, this);

            lnaByGpioControl1.SetModel(deviceModel, rxPort);

           
        #region "External LNA Present"

        // Besides returning model.Enabled for the check box, this getter enables or disables the
        // whole settings panel. Each refresh of Enabled therefore also greys out or restores every
        // field below the check box.
        EnableGet = new CheckBoxGetterTransaction(externalLnaPresentBox,
                                                 () =>
                                                 {
                                                     panel1.Enabled = model.Enabled;
                                                     return model.Enabled;
                                                 },
                                                 model.PrefixedProperty(nameof(model.Enabled)));

        EnableSet = new CheckBoxSetterTransaction(x => model.Enabled = x,
                                              model.PrefixedProperty(nameof(model.Enabled)));

        // Toggling the check box only writes model.Enabled. The panel follows when the model
        // reports Enabled back and EnableGet runs.
        externalLnaPresentBox.CheckedChanged += EnableSet.Set;
        #endregion

        #region "Settling Delay"
            // The settling delay is a byte, 0 to 255. The designer label gives its unit as AGC
            // clock cycles times four, so a value of 10 reads as 40 cycles.
            SettlingDelayGet = new BoundedTextBoxGetterTransaction<byte>(settlingDelayBox,
                                  ()=> {
                                      return model.SettlingDelay;
                                  },                             
                                  model.PrefixedProperty(nameof(model.SettlingDelay))
                                  );

            SettlingDelaySet = new BoundedTextBoxSetterTransaction<byte>(x => model.SettlingDelay = x,
                                  model.PrefixedProperty(nameof(model.SettlingDelay))
                                  );

            // Bounded boxes write to the model only when they raise Submit, not on every edit.
            settlingDelayBox.Submit += SettlingDelaySet.Set;

        #endregion

        #region "LNA Type"
            // This getter also relabels the count field. A single LNA is described by its number
            // of gain steps, and multiple LNAs by how many LNAs there are. Any other enum value
            // leaves the label as it was.
            LnaTypeGet = new ComboBoxEnumGetterTransaction<adrv9001_ExternalLnaType_e>(lnaTypeSelector,
                                   () =>
                                   {
                                       switch ( model.LnaType)
                                       {
                                           case adrv9001_ExternalLnaType_e.ADRV9001_EXTERNAL_LNA_TYPE_SINGLE:
                                               numGainStepsLabel.Text = "Number of LNA Gain Steps";                                           
                                               break;
                                           case adrv9001_ExternalLnaType_e.ADRV9001_EXTERNAL_LNA_TYPE_MULTIPLE:
                                               numGainStepsLabel.Text = "Number of LNAs";
                                               break;
                                       }
                                       return model.LnaType; 
                                   },
                                   model.PrefixedProperty(nameof(model.LnaType))
                                   );

            LnaTypeSet = new ComboBoxEnumSetterTransaction<adrv9001_ExternalLnaType_e>(x => model.LnaType = x,
                                   model.PrefixedProperty(nameof(model.LnaType))
                                   );

            lnaTypeSelector.SelectedIndexChanged += LnaTypeSet.Set;
        #endregion

        #region "NumberGainSteps"

            // The model's byte is shown as its string, which matches one of the items 2, 3 or 4
            // when the model holds such a value. The setter parses the selected item back, so
            // choosing "3" stores (byte)3.
            NumberGainStepsGet = new ComboBoxGetterTransaction(numLnaGainStepsBox, () => model.NumberLnaGainSteps.ToString(),
                                      model.PrefixedProperty(nameof(model.NumberLnaGainSteps)));

            NumberGainStepsSet = new ComboBoxSetterTransaction(x => model.NumberLnaGainSteps = byte.Parse(x),
                                      model.PrefixedProperty(nameof(model.NumberLnaGainSteps)));

            numLnaGainStepsBox.SelectedIndexChanged += NumberGainStepsSet.Set;

        #endregion

        #region "Gain Steps 1-4"

            // Gain steps are ushort values in mdB, per the unit label. gainStep1 is disabled in
            // the designer layout and nothing here enables it, so it only displays the model's
            // value.
            GainStep1Get = new BoundedTextBoxGetterTransaction<ushort>(gainStep1,
                                  () => {

                                      return model.LnaGainStep1;

                                  },
                                  model.PrefixedProperty(nameof(model.LnaGainStep1)));

            GainStep1Set = new BoundedTextBoxSetterTransaction<ushort>(x => model.LnaGainStep1 = x,
                                  model.PrefixedProperty(nameof(model.LnaGainStep1)));

            gainStep1.Submit += GainStep1Set.Set;

            GainStep2Get = new BoundedTextBoxGetterTransaction<ushort>(gainStep2,
                                    () => {
                                        return model.LnaGainStep2;
                                    },
                                    model.PrefixedProperty(nameof(model.LnaGainStep2)));

            GainStep2Set = new BoundedTextBoxSetterTransaction<ushort>(x => model.LnaGainStep2 = x,
                                    model.PrefixedProperty(nameof(model.LnaGainStep2)));

            gainStep2.Submit += GainStep2Set.Set;

            GainStep3Get = new BoundedTextBoxGetterTransaction<ushort>(gainStep3,
                                    () =>
                                    {
                                        return model.LnaGainStep3;
                                    },
                                    model.PrefixedProperty(nameof(model.LnaGainStep3)));

            GainStep3Set = new BoundedTextBoxSetterTransaction<ushort>(x => model.LnaGainStep3 = x,
                                    model.PrefixedProperty(nameof(model.LnaGainStep3)));

            gainStep3.Submit += GainStep3Set.Set;

            GainStep4Get = new BoundedTextBoxGetterTransaction<ushort>(gainStep4,
                                    () => {
                                       return model.LnaGainStep4;
                                    },
                                    model.PrefixedProperty(nameof(model.LnaGainStep4)));

            GainStep4Set = new BoundedTextBoxSetterTransaction<ushort>(x => model.LnaGainStep4 = x,
                                    model.PrefixedProperty(nameof(model.LnaGainStep4)));

            gainStep4.Submit += GainStep4Set.Set;

        #endregion

        #region "Gain Delay"

            // The digital gain delay is a ushort, 0 to 65535, and is written back on Submit like
            // the gain steps.
            GainDelayGet = new BoundedTextBoxGetterTransaction<ushort>(digitalGainDelayBox,
                                    () => {
                                        return model.LnaDigitalGainDelay;
                                    },
                                    model.PrefixedProperty(nameof(model.LnaDigitalGainDelay)));

            GainDelaySet = new BoundedTextBoxSetterTransaction<ushort>(x => model.LnaDigitalGainDelay = x,
                                    model.PrefixedProperty(nameof(model.LnaDigitalGainDelay)));

            digitalGainDelayBox.Submit += GainDelaySet.Set;

        #endregion
        
            // Subscribing last means the first notification can arrive only after every getter
            // above exists.
            model.AddSubscriber(this);
        }

        /// <summary>
        /// Sends a reported property name to the getter for that field. Names with no case here are
        /// ignored.
        /// </summary>
        public void NotifyPropertyChanged(ExternalLnaModel model, string propertyName)
        {
            switch ( propertyName)
            {
                case nameof(model.Enabled):
                    EnableGet?.Get();
                    break;
                case nameof(model.SettlingDelay):
                    SettlingDelayGet?.Get();
                    break;
                case nameof(model.LnaType):
                    LnaTypeGet?.Get();
                    break;
                case nameof(model.NumberLnaGainSteps):
                    // The combo box text is parsed back to a byte to decide which gain step boxes
                    // accept input. A count of 2 disables steps 3 and 4, 3 enables step 3 only,
                    // and 4 enables both. Steps 1 and 2 are never changed here, and any other
                    // count leaves the boxes as they were.
                    switch ( byte.Parse( NumberGainStepsGet?.Get()))
                    {
                        case 2:
                            gainStep3.Enabled = false;
                            gainStep4.Enabled = false;
                            break;
                        case 3:
                            gainStep3.Enabled = true;
                            gainStep4.Enabled = false;
                            break;
                        case 4:
                            gainStep3.Enabled = true;
                            gainStep4.Enabled = true;
                            break;
                    }
                    break;
                // All four gain step boxes refresh together on the name LnaGainSteps_mdB. The
                // single names LnaGainStep1 to LnaGainStep4 have no case here, so a step changes
                // on screen only when the model reports LnaGainSteps_mdB.
                case nameof(model.LnaGainSteps_mdB):
                    GainStep1Get?.Get();
                    GainStep2Get?.Get();
                    GainStep3Get?.Get();
                    GainStep4Get?.Get();
                    break;
                case nameof(model.LnaDigitalGainDelay):
                    GainDelayGet?.Get();
                    break;
            }
        }
        #endregion

        #region "Properties"
        /// <summary>
        /// Each Get transaction copies a model value into its control, and each Set transaction
        /// writes a control's value into the model. All of them are null until SetModel assigns
        /// them, which is why NotifyPropertyChanged calls the getters through ?.
        /// </summary>
        CheckBoxGetterTransaction EnableGet { get; set; }
        CheckBoxSetterTransaction EnableSet { get; set; }    
        BoundedTextBoxGetterTransaction<byte> SettlingDelayGet { get; set; }
        BoundedTextBoxSetterTransaction<byte> SettlingDelaySet { get; set; }
        ComboBoxGetterTransaction NumberGainStepsGet { get; set; }
        ComboBoxSetterTransaction NumberGainStepsSet { get; set; }
        ComboBoxEnumGetterTransaction<adrv9001_ExternalLnaType_e> LnaTypeGet { get; set; }
        ComboBoxEnumSetterTransaction<adrv9001_ExternalLnaType_e> LnaTypeSet { get; set; }
        BoundedTextBoxGetterTransaction<ushort> GainStep1Get { get; set; }
        BoundedTextBoxSetterTransaction<ushort> GainStep1Set { get; set; }
        BoundedTextBoxGetterTransaction<ushort> GainStep2Get { get; set; }
        BoundedTextBoxSetterTransaction<ushort> GainStep2Set { get; set; }
        BoundedTextBoxGetterTransaction<ushort> GainStep3Get { get; set; }
        BoundedTextBoxSetterTransaction<ushort> GainStep3Set { get; set; }
        BoundedTextBoxGetterTransaction<ushort> GainStep4Get { get; set; }
        BoundedTextBoxSetterTransaction<ushort> GainStep4Set { get; set; }
        BoundedTextBoxGetterTransaction<ushort> GainDelayGet { get; set; }
        BoundedTextBoxSetterTransaction<ushort> GainDelaySet { get; set; }
        #endregion
    }
}
