/*
 * A WinForms control shows one port's dataport sample rate and RF bandwidth and writes them back
 * to a PortModel through getter and setter transaction objects. After construction, SetModel
 * builds the transactions and hooks the selectors and text boxes to the setters. Only then does it
 * subscribe the control to the device, unit-preference, channel and port models. Each
 * NotifyPropertyChanged overload maps a changed property name to the getters that must refresh
 * their shown value or choice list. The generic T supplies the combo box used as the signal type
 * selector.
 */
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Forms.Controls;
using Raldaren.Thisavros.Transactions;
using DortaTor.Adrv9001;
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Transactions;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.DeviceConfigTab;
using System.Windows.Forms;


namespace Navassa.Periplous.UserControls {
    public partial class DeviceConfigPort<T> :
        UserControl,

        IModelSubscriber<NavassaDeviceModel>,
        IModelSubscriber<ChannelModel>,
        IModelSubscriber<PortModel>,
        IModelSubscriber<UnitPreferenceViewModel>
        where T : ComboBox, new() {

        /// <summary>
        /// InitializeComponent creates every child control, including a new T for the signal type
        /// selector, so it has to run before SetModel touches any of them.
        /// </summary>
        public DeviceConfigPort() {
            InitializeComponent();
        }

        /// <summary>
        /// Each call adds event handlers and model subscriptions again, so calling it twice would
        /// make every edit and notification run twice.
        /// </summary>
        public virtual void SetModel(NavassaDeviceModel DeviceModel, ChannelModel channelModel, PortModel portModel) {
            DataportSampleRateViewModelProvider dpsrProvider = new DataportSampleRateViewModelProvider();
            this.dataportSampleRateSelector.ValueMember = "Value";
            this.dataportSampleRateSelector.DisplayMember = "Label";
            // Each time this getter runs, it first resets the text box bounds to 0 up to the
            // provider's maximum for the channel, so the free-entry range follows the channel's
            // current settings. It then returns the port's rate. The list lambda supplies the
            // discrete choices, and "SPS" is the unit passed in.
            this.DataportSampleRateGet = new DiscreteOrArbitraryGetterTransaction(DeviceModel, this.dataportSampleRateSelector, this.dataportSampleRateTextbox, "SPS", () => {
                this.dataportSampleRateTextbox.MinimumAndMaximumBounds(0, dpsrProvider.MaximumDataportSampleRate(channelModel));
                return portModel.DataportSampleRate_Hz;
            }, x => portModel.DataportSampleRate_Hz = x, () => dpsrProvider.GetDataportSampleRates(DeviceModel, channelModel, portModel), portModel.PrefixedProperty("DataportSampleRate_Hz"));

            this.DataportSampleRateSet = new DiscreteOrArbitrarySetterTransaction(DeviceModel, x => portModel.DataportSampleRate_Hz = x, portModel.PrefixedProperty("DataportSampleRate_Hz"));
            // One setter serves the selector's value change and the text box's KeyUp and Submit
            // events.
            this.dataportSampleRateSelector.SelectedValueChanged += DataportSampleRateSet.Set;
            this.dataportSampleRateTextbox.KeyUp += DataportSampleRateSet.Set;
            this.dataportSampleRateTextbox.Submit += DataportSampleRateSet.Set;

            RfBandwidthViewModelProvider rfbwProvider = new RfBandwidthViewModelProvider();
            this.rfBandwidthSelector.ValueMember = "Value";
            this.rfBandwidthSelector.DisplayMember = "Label";
            this.RfBandwidthGet = new DiscreteOrArbitraryGetterTransaction(DeviceModel, this.rfBandwidthSelector, this.rfBandwidthTextbox,"Hz", () => portModel.RfBandwidth_Hz, x => portModel.RfBandwidth_Hz = x, () => rfbwProvider.GetBandwidths(DeviceModel, channelModel, portModel), portModel.PrefixedProperty("RfBandwidth_Hz"));
            this.RfBandwidthSet = new DiscreteOrArbitrarySetterTransaction(DeviceModel, x => portModel.RfBandwidth_Hz = x, portModel.PrefixedProperty("RfBandwidth_Hz"));
            this.rfBandwidthSelector.SelectedValueChanged += RfBandwidthSet.Set;
            this.rfBandwidthTextbox.KeyUp += RfBandwidthSet.Set;
            this.rfBandwidthTextbox.Submit += RfBandwidthSet.Set;

            // The group box title is the port's text with the channel index appended, so index 1
            // adds "1" after the port name.
            this.portGroupBox.Text = portModel.Port.ToString() + portModel.ChannelIndex.ToString();

            // Subscribing last means that by the time any notification arrives, the getters it
            // calls already exist.
            DeviceModel.AddSubscriber(this);
            DeviceModel.UnitPreferences.AddSubscriber(this);
            channelModel.AddSubscriber(this);
            portModel.AddSubscriber(this);
        }

        public virtual void NotifyPropertyChanged(PortModel model, string propertyName) {
            switch (propertyName) {
                case "PortEnabled":
                    this.panel1.Enabled = model.PortEnabled;
                    break;

                // The bandwidth choices come from the same port model, so a rate change refreshes
                // both getters.
                case "DataportSampleRate_Hz":
                    this.DataportSampleRateGet?.Get();
                    this.RfBandwidthGet?.Get();
                    break;

                case "RfBandwidth_Hz":
                    this.RfBandwidthGet?.Get();
                    break;

                case "WidebandFilter":
                    this.WidebandFilterGet?.Get();
                    break;

                // A signal type change can alter all three values, so all three getters are
                // refreshed.
                case "SignalType":
                    this.DataportSampleRateGet?.Get();
                    this.RfBandwidthGet?.Get();
                    this.WidebandFilterGet?.Get();
                    break;
            }
        }

        public virtual void NotifyPropertyChanged(ChannelModel model, string propertyName) {
            switch (propertyName) {
                // Disabling the whole control greys out every child control when the channel is
                // off.
                case nameof(model.ChannelEnabled):
                    this.Enabled = model.ChannelEnabled;
                    break;

                // The rate getter's provider reads the channel model for its choices and maximum,
                // so any change to these SSI settings makes it recompute them.
                case nameof(model.SsiType):
                case nameof(model.SsiDataRate):
                case nameof(model.SsiNumLanes):
                    this.DataportSampleRateGet?.Get();
                    break;
            }
        }

        public virtual void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName) {
            switch (propertyName) {
                case "Setup":
                    this.DataportSampleRateGet?.Get();
                    this.RfBandwidthGet?.Get();
                    this.WidebandFilterGet?.Get();

                    // In Custom setup the discrete combo boxes are hidden and the free-entry text
                    // boxes and their unit labels are shown; any other setup does the reverse.
                    bool custom = Setups.Custom == model.Setup;
                    dataportSampleRateSelector.Visible = !custom;
                    rfBandwidthSelector.Visible = !custom;
                    dataportSampleRateTextbox.Visible = custom;
                    rfBandwidthTextbox.Visible = custom;
                    unitsLabel1.Visible = custom;
                    unitsLabel2.Visible = custom;

                    break;
            }
        }

        public void NotifyPropertyChanged(UnitPreferenceViewModel model, string propertyName) {
            switch (propertyName) {
                case nameof(model.ForFrequency):
                    // kHz gives kSPS and kHz. Any other unit value gives MSPS and MHz. Both
                    // getters then run again so the shown values follow the new unit.
                    unitsLabel1.Text = (model.ForFrequency == UnitPreferenceViewModel.FrequencyUnit.kHz ? "kSPS" : "MSPS");
                    unitsLabel2.Text = (model.ForFrequency == UnitPreferenceViewModel.FrequencyUnit.kHz ? "kHz" : "MHz");
                    this.DataportSampleRateGet?.Get();
                    this.RfBandwidthGet?.Get();
                    break;
            }
        }

        /// <summary>
        /// These are null until SetModel assigns them, which is why every notification handler
        /// calls them through ?.
        /// </summary>
        private DiscreteOrArbitraryGetterTransaction DataportSampleRateGet { get; set; }
        private DiscreteOrArbitrarySetterTransaction DataportSampleRateSet { get; set; }

        private DiscreteOrArbitraryGetterTransaction RfBandwidthGet { get; set; }
        private DiscreteOrArbitrarySetterTransaction RfBandwidthSet { get; set; }

        /// <summary>
        /// This is only ever read through ?., so the wideband filter refresh calls do nothing while
        /// it is null.
        /// </summary>
        private ComboBoxEnumGetterTransaction<WidebandFilterSelect> WidebandFilterGet { get; set; }
    }

    public class WidebandFilterBox : EnumComboBox<WidebandFilterSelect> {
        public WidebandFilterBox() { }
    }

    public class RfInputSelector : EnumComboBox<adrv9001_RxRfInputSel_e> {
        /// <summary>
        /// This replaces the list with a single string, so index 2 leaves "Tx2" as the only entry.
        /// </summary>
        public void SetIndex(int index) {
            this.DataSource = new[] { string.Format("Tx{0}", index) };
        }
    }
}
