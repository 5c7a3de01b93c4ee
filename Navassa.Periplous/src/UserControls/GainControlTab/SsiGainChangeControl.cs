/*
 * Connects a user control to a GainBitsModel and an RxPortModel: a dropdown picks what the SSI
 * gain bits report, and two byte boxes hold the gain index delay and the interface gain delay.
 * SetModel pairs each widget with a model property through a getter transaction and a setter
 * transaction. Setters run on widget events, and getters run when the gain bits model raises a
 * property notification. The selection getter also decides which delay box is editable. A port
 * SignalType notification enables or disables the whole control and changes the label text.
 */
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Forms.Controls;
using Raldaren.Thisavros.Transactions;
using DortaTor.EvalClient.Adrv9001;
using System.Windows.Forms;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Rx;
using System;
using Navassa.Periplous.ViewModels.DeviceConfigTab;
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.UserControls.GainControlTab
{
    public partial class SsiGainChangeControl : UserControl, IModelSubscriber<GainBitsModel>, IModelSubscriber<PortModel>
    {
        public SsiGainChangeControl()
        {
            InitializeComponent();
            // The interface delay box accepts only 0 to 0x1F (0 to 31); no bounds are set here for
            // the agc delay box.
            interfaceDelayBox.MinimumAndMaximumBounds(0x00, 0x1F);
            // The array order is the order of the dropdown entries, and each Label is the text
            // shown for its enum value.
            gainChangeSelector.DataSource = new[]
            {
                new EnumViewModel<adrv9001_SsiRxGainSelect_e> { Enum = adrv9001_SsiRxGainSelect_e.ADRV9001_RX_GAIN_INDEX_GAIN_CHANGE_ZEROES, Label = "Nothing"},
                new EnumViewModel<adrv9001_SsiRxGainSelect_e> { Enum = adrv9001_SsiRxGainSelect_e.ADRV9001_RX_GAIN_INDEX_GAIN_CHANGE_AGC, Label = "Gain Index"},
                new EnumViewModel<adrv9001_SsiRxGainSelect_e> { Enum = adrv9001_SsiRxGainSelect_e.ADRV9001_RX_GAIN_INDEX_GAIN_CHANGE_INTERFACE_GAIN, Label = "Interface Gain"}
            };
        }

		private ComboBoxEnumGetterTransaction<adrv9001_SsiRxGainSelect_e> SelectGet { get; set; }
		private ComboBoxEnumSetterTransaction<adrv9001_SsiRxGainSelect_e> SelectSet { get; set; }

		private BoundedTextBoxGetterTransaction<byte> InterfaceDelayGet { get; set; }
		private BoundedTextBoxSetterTransaction<byte> InterfaceDelaySet { get; set; }

		private BoundedTextBoxGetterTransaction<byte> AgcDelayGet { get; set; }
		private BoundedTextBoxSetterTransaction<byte> AgcDelaySet { get; set; }

		public void SetModel(RxPortModel portModel,GainBitsModel model)
        {
            SelectGet = new ComboBoxEnumGetterTransaction<adrv9001_SsiRxGainSelect_e>(
                gainChangeSelector,
                () =>
                {
                    // Enabling happens inside the getter, so each refresh of Select also updates
                    // which box can be edited. For example, "Gain Index" enables agcDelayBox and
                    // disables interfaceDelayBox, and "Nothing" disables both.
                    agcDelayBox.Enabled = adrv9001_SsiRxGainSelect_e.ADRV9001_RX_GAIN_INDEX_GAIN_CHANGE_AGC == model.Select;
                    interfaceDelayBox.Enabled = adrv9001_SsiRxGainSelect_e.ADRV9001_RX_GAIN_INDEX_GAIN_CHANGE_INTERFACE_GAIN == model.Select;
                    return model.Select;
                },
                model.PrefixedProperty(nameof(model.Select)));
            SelectSet = new ComboBoxEnumSetterTransaction<adrv9001_SsiRxGainSelect_e>(
                x =>
                {
                    model.Select = x;
                },
                model.PrefixedProperty(nameof(model.Select)));
            // Each SetModel call adds another handler here and on the Submit events below,
            // alongside any added earlier.
            gainChangeSelector.SelectedIndexChanged += SelectSet.Set;

            InterfaceDelayGet = new BoundedTextBoxGetterTransaction<byte>(
                interfaceDelayBox,
                () => model.InterfaceGainDelay,
                model.PrefixedProperty(nameof(model.InterfaceGainDelay)));
            InterfaceDelaySet = new BoundedTextBoxSetterTransaction<byte>(
                x => model.InterfaceGainDelay = x,
                model.PrefixedProperty(nameof(model.InterfaceGainDelay)));
            interfaceDelayBox.Submit += InterfaceDelaySet.Set;

            AgcDelayGet = new BoundedTextBoxGetterTransaction<byte>(
                agcDelayBox,
                () => model.AgcGainDelay,
                model.PrefixedProperty(nameof(model.AgcGainDelay)));
            AgcDelaySet = new BoundedTextBoxSetterTransaction<byte>(
                x => model.AgcGainDelay = x,
                model.PrefixedProperty(nameof(model.AgcGainDelay)));
            agcDelayBox.Submit += AgcDelaySet.Set;

            // Subscriptions come after all transactions exist; before SetModel runs, the
            // null-conditional Get calls below simply do nothing.
            portModel.AddSubscriber(this);
            model.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(GainBitsModel model, string propertyName)
        {
            // Cases match literal property names, so they must stay equal to the model's property
            // names; any other name is ignored.
            switch (propertyName ) 
            {
                case "AgcGainDelay":
                    AgcDelayGet?.Get();
                    break;
                case "InterfaceGainDelay":
                    InterfaceDelayGet?.Get();
                    break;
                case "Select":
                    SelectGet?.Get();
                    break;
            }
        }
        public void NotifyPropertyChanged(PortModel model,string propertyName)
        {
            if(propertyName == "SignalType")
            {
                // A port model that is not an RxPortModel gives null here, which reaches the
                // default case and disables the control.
                var signalType = (model as RxPortModel)?.SignalType;
                switch (signalType)
                {
                    // IQ15 and IQ22 differ only in label text; every other signal type disables
                    // the control and leaves the label unchanged.
                    case RxChannelSignalTypes.IQ15:
                        this.Enabled = true;
                        gainBitsLabel.Text = "Gain change bit raised by...";
                        break;
                    case RxChannelSignalTypes.IQ22:
                        this.Enabled = true;
                        gainBitsLabel.Text = "Use gain bits to report...";
                        break;

                    default:
                        this.Enabled = false;
                        break;
                }
            }
        }
    }

    /// <summary>
    /// The designer file creates this non-generic type for the gain change dropdown.
    /// </summary>
    public class GainBitsBox : EnumComboBox<adrv9001_SsiRxGainSelect_e>
    {
    }
}
