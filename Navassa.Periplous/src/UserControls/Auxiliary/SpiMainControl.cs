/*
 * Binds the SPI main settings panel to a SpiMainModel using getter and setter transaction pairs.
 * UI events such as CheckedChanged, SelectedIndexChanged and Submit run a setter that writes the
 * widget's value into the model. Model property-change notifications go through
 * NotifyPropertyChanged to the matching getter, which updates the widget and any controls that
 * depend on it. RegisterPlugin must be called once after construction to create the transactions
 * and subscribe; until then every transaction is null, and the null-conditional Get calls do
 * nothing. Other subscriptions refresh the baud rate readout when the device clock changes, show
 * uploaded SPI bytes in hex, re-check the trigger button when GPIO reservations change, and enable
 * the whole control only while the connection reports the device as programmed.
 */
using Raldaren.Thisavros.Forms;
using DortaTor.Argo;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.ViewModels;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models;
using System;
using System.Linq;
using System.Windows.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Models;
using DortaTor.Argo.Models.GPIO;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.ViewModels.GPIO;

namespace Navassa.Periplous.UserControls.Auxiliary
{
    public partial class SpiMainControl : UserControl,
        IModelSubscriber<NavassaDeviceModel>,
        IModelSubscriber<SpiMainModel>,
        IModelSubscriber<FileUploadViewModel<byte[]>>,
        IModelSubscriber<NavassaAnalogGpioReservationsModel>,
        IModelSubscriber<NavassaDigitalGpioReservationsModel>,
        IModelSubscriber<ConnectionModel>

    {
        /// <summary>
        /// Assigned in RegisterPlugin from deviceModel.SpiMain; until then it is null, and the
        /// transaction lambdas that read it must not run.
        /// </summary>
        private SpiMainModel spiModel;

        /// <summary>
        /// Each Get/Set pair is built with the same PrefixedProperty name. Getters copy a model
        /// value into a widget, and setters copy widget input back into the model.
        /// </summary>
        private CheckBoxGetterTransaction EnableGet { get; set; }
        private CheckBoxSetterTransaction EnableSet { get; set; }
        private ComboBoxGetterTransaction BaudRateDivGet { get; set; }
        private ComboBoxSetterTransaction BaudRateDivSet { get; set; }
        private BoundedTextBoxGetterTransaction<byte> TransactionBytesGet { get; set; }
        private BoundedTextBoxSetterTransaction<byte> TransactionBytesSet { get; set; }
        private ComboBoxEnumGetterTransaction<adrv9001_spiMasterTransferMode_e> TransferModeGet { get; set; }
        private ComboBoxEnumSetterTransaction<adrv9001_spiMasterTransferMode_e> TransferModeSet { get; set; }
        private ComboBoxEnumGetterTransaction<adrv9001_spiMasterSlaveDevices_e> SpiSubDevicesConnectedGet { get; set; }
        private ComboBoxEnumSetterTransaction<adrv9001_spiMasterSlaveDevices_e> SpiSubDevicesConnectedSet { get; set; }
        private ComboBoxEnumGetterTransaction<adrv9001_spiMasterSource_e> SourceGet { get; set; }
        private ComboBoxEnumSetterTransaction<adrv9001_spiMasterSource_e> SourceSet { get; set; }
        private ComboBoxEnumGetterTransaction<adrv9001_spiMasterTriggerSource_e> TriggerSourceGet { get; set; }
        private ComboBoxEnumSetterTransaction<adrv9001_spiMasterTriggerSource_e> TriggerSourceSet { get; set; }
        private BoundedTextBoxGetterTransaction<uint> WakeupTimerGet { get; set; }
        private BoundedTextBoxSetterTransaction<uint> WakeupTimerSet { get; set; }
        private DoTransaction ScheduleSpiTrigger { get; set; }

        public SpiMainControl()
        {
            InitializeComponent();

            // Shows the divisors 2, 4, ..., 64 (b = 0..31 gives 2*(b+1)). The model stores
            // BaudRateDiv as the index, so index 3 shows divisor 8.
            baudRateDivisorSelector.DataSource = Enumerable.Range(0, 32).Select(b => 2 * (1 + b)).ToArray();
            spiBytesReadout.Text = "Upload a file containing up to 30 hex bytes, e.g.: A1 B7 03 92 FF";
        }

        public void RegisterPlugin(NavassaPeriplous plugin, NavassaDeviceModel deviceModel)
        {
            spiModel = deviceModel.SpiMain;

            analogPinSelector.SetModel(deviceModel.AnalogGpioAssignmentsViewModel, spiModel.AnalogPin);
            digitalPinSelector.SetModel(deviceModel.DigitalGpioAssignmentsViewModel, spiModel.DigitalPin);
            // Uploaded SPI data goes into spiModel.SpiBytes. The readout then changes through the
            // FileUploadViewModel subscription below.
            spiDataUpload.RegisterPlugin(plugin.UserSettings, spiModel.SpiBytes);
            
            // Besides ticking the checkbox, the getter enables or disables panel1, which greys out
            // every setting when SPI main is off. The checkbox sits outside panel1, so it stays
            // usable.
            EnableGet = new CheckBoxGetterTransaction(enableCheckbox,() =>
            {
                panel1.Enabled = spiModel.Enabled;
                return spiModel.Enabled;
            }, spiModel.PrefixedProperty(nameof(spiModel.Enabled)));
            EnableSet = new CheckBoxSetterTransaction(x => spiModel.Enabled = x, spiModel.PrefixedProperty(nameof(spiModel.Enabled)));
            enableCheckbox.CheckedChanged += EnableSet.Set;

            // Refreshes both baud rate labels before returning the divisor text, so the readout
            // follows every BaudRateDiv change.
            BaudRateDivGet = new ComboBoxGetterTransaction(baudRateDivisorSelector, () =>
            {
                updateBaudRateReadout(deviceModel);
                return (2 * (spiModel.BaudRateDiv + 1)).ToString();
            }, spiModel.PrefixedProperty(nameof(spiModel.BaudRateDiv)));
            // Inverse of the getter's mapping: the selected text "8" gives 8 / 2 - 1 = 3. Every
            // listed divisor, up to 64, parses as a byte.
            BaudRateDivSet = new ComboBoxSetterTransaction(x => spiModel.BaudRateDiv = (byte)(byte.Parse(x) / 2 - 1), spiModel.PrefixedProperty(nameof(spiModel.BaudRateDiv)));
            baudRateDivisorSelector.SelectedIndexChanged += BaudRateDivSet.Set;

            TransactionBytesGet = new BoundedTextBoxGetterTransaction<byte>(transactionBytesTextBox, () => spiModel.TransactionBytes, spiModel.PrefixedProperty(nameof(spiModel.TransactionBytes)));
            TransactionBytesSet = new BoundedTextBoxSetterTransaction<byte>(x => spiModel.TransactionBytes = x, spiModel.PrefixedProperty(nameof(spiModel.TransactionBytes)));
            // Text boxes write to the model only on their Submit event, not on every edit.
            transactionBytesTextBox.Submit += TransactionBytesSet.Set;

            TransferModeGet = new ComboBoxEnumGetterTransaction<adrv9001_spiMasterTransferMode_e>(transferModeSelector, () => spiModel.TransferMode, spiModel.PrefixedProperty(nameof(spiModel.TransferMode)));
            TransferModeSet = new ComboBoxEnumSetterTransaction<adrv9001_spiMasterTransferMode_e>(x => spiModel.TransferMode = x, spiModel.PrefixedProperty(nameof(spiModel.TransferMode)));
            transferModeSelector.SelectedIndexChanged += TransferModeSet.Set;

            SpiSubDevicesConnectedGet = new ComboBoxEnumGetterTransaction<adrv9001_spiMasterSlaveDevices_e>(spiSubsSelector, () => spiModel.SpiSlaveDevicesConnected, spiModel.PrefixedProperty(nameof(spiModel.SpiSlaveDevicesConnected)));
            SpiSubDevicesConnectedSet = new ComboBoxEnumSetterTransaction<adrv9001_spiMasterSlaveDevices_e>(x => spiModel.SpiSlaveDevicesConnected = x, spiModel.PrefixedProperty(nameof(spiModel.SpiSlaveDevicesConnected)));
            spiSubsSelector.SelectedIndexChanged += SpiSubDevicesConnectedSet.Set;

            // The analog and digital pin selectors share one location in the layout. Only the one
            // that matches the CS source is shown. The trigger button is re-checked because its
            // rule depends on which pin applies.
            SourceGet = new ComboBoxEnumGetterTransaction<adrv9001_spiMasterSource_e>(spiSourceSelector, () =>
            {
                var spiPinSelected = (spiModel.CsSource == adrv9001_spiMasterSource_e.ADRV9001_SPI_MASTER_CS_SOURCE_GPIO_ANALOG); 
                analogPinSelector.Visible = spiPinSelected;
                digitalPinSelector.Visible = !spiPinSelected;
                setButtonEnabled();
                return spiModel.CsSource;
            }, spiModel.PrefixedProperty(nameof(spiModel.CsSource)));
            SourceSet = new ComboBoxEnumSetterTransaction<adrv9001_spiMasterSource_e>(x => spiModel.CsSource = x, spiModel.PrefixedProperty(nameof(spiModel.CsSource)));
            spiSourceSelector.SelectedIndexChanged += SourceSet.Set;

            // In MONITOR trigger mode the wakeup timer becomes editable and the manual trigger
            // button is disabled; in any other mode the reverse holds.
            TriggerSourceGet = new ComboBoxEnumGetterTransaction<adrv9001_spiMasterTriggerSource_e>(triggerSourceSelector, () =>
            {
                wakeupTimerTextBox.Enabled = adrv9001_spiMasterTriggerSource_e.ADRV9001_SPI_MASTER_TRIGGER_SOURCE_MONITOR == spiModel.TriggerSource;
                button1.Enabled = !(adrv9001_spiMasterTriggerSource_e.ADRV9001_SPI_MASTER_TRIGGER_SOURCE_MONITOR == spiModel.TriggerSource);
                return spiModel.TriggerSource;
            }, spiModel.PrefixedProperty(nameof(spiModel.TriggerSource)));
            TriggerSourceSet = new ComboBoxEnumSetterTransaction<adrv9001_spiMasterTriggerSource_e>(x => spiModel.TriggerSource = x, spiModel.PrefixedProperty(nameof(spiModel.TriggerSource)));
            triggerSourceSelector.SelectedIndexChanged += TriggerSourceSet.Set;

            WakeupTimerGet = new BoundedTextBoxGetterTransaction<uint>(wakeupTimerTextBox, () => spiModel.WakeupTimer_us, spiModel.PrefixedProperty(nameof(spiModel.WakeupTimer_us)));
            WakeupTimerSet = new BoundedTextBoxSetterTransaction<uint>(x => spiModel.WakeupTimer_us = x, spiModel.PrefixedProperty(nameof(spiModel.WakeupTimer_us)));
            wakeupTimerTextBox.Submit += WakeupTimerSet.Set;

            // The button invokes the model's SpiTrigger callback if one is set. With no callback,
            // a click does nothing.
            ScheduleSpiTrigger = new DoTransaction(new Action(() => spiModel.SpiTrigger?.Invoke()), "schedule spi trigger");
            button1.Click += ScheduleSpiTrigger.Do;

            // Subscriptions are added last, after every transaction exists, so the first
            // notifications find non-null getters.
            deviceModel.AddSubscriber(this);
            spiModel.AddSubscriber(this);
            spiModel.SpiBytes.AddSubscriber(this);
            deviceModel.AnalogGpioAssignmentsViewModel.AddSubscriber(this);
            deviceModel.DigitalGpioAssignmentsViewModel.AddSubscriber(this);
            plugin.ConnectionModel.AddSubscriber(this);
        }

        /// <summary>
        /// Sends each SpiMainModel property name to its getter. Names not listed, such as those for
        /// the pins or SpiBytes, are ignored here.
        /// </summary>
        public void NotifyPropertyChanged(SpiMainModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(spiModel.Enabled):
                    EnableGet?.Get();
                    break;
                case nameof(spiModel.TransferMode):
                    TransferModeGet?.Get();
                    break;
                case nameof(spiModel.BaudRateDiv):
                    BaudRateDivGet?.Get();
                    break;
                case nameof(spiModel.TransactionBytes):
                    TransactionBytesGet?.Get();
                    break;
                case nameof(spiModel.CsSource):
                    SourceGet?.Get();
                    break;
                case nameof(spiModel.SpiSlaveDevicesConnected):
                    SpiSubDevicesConnectedGet?.Get();
                    break;
                case nameof(spiModel.TriggerSource):
                    TriggerSourceGet?.Get();
                    break;
                case nameof(spiModel.WakeupTimer_us):
                    WakeupTimerGet?.Get();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Finds the smallest integer divider that brings the device clock below 80 MHz. For
        /// example, a 160 MHz clock gives /1 = 160 and /2 = 80 (still ≥ 80), so it stops at /3,
        /// about 53.33 MHz. With BaudRateDiv 0 the final rate is that value / 2, about 26.67 MHz.
        /// Values are rounded to whole Hz before conversion to MHz. A zero clock exits after one
        /// pass and shows 0.
        /// </summary>
        private void updateBaudRateReadout(NavassaDeviceModel model)
        {
            var max_speed = 0;
            var spi_clk_freq = 0.0;

            do
            {
                ++max_speed;
                spi_clk_freq = (1.0 * model.DeviceClockFrequency_Hz) / max_speed;
            }
            while (spi_clk_freq >= 80e6);

            baudRateLabel2.Text = $"{Math.Round(spi_clk_freq) / 1e6} MHz /";
            baudRateLabel3.Text = $"= {Math.Round(spi_clk_freq / (2 * (model.SpiMain.BaudRateDiv + 1))) / 1e6} MHz";
        }

        /// <summary>
        /// The trigger button is enabled only when the trigger source is not MONITOR and the pin
        /// for the current CS source (analog or digital) is assigned.
        /// </summary>
        private void setButtonEnabled()
        {
            var analogSource = spiModel.CsSource == adrv9001_spiMasterSource_e.ADRV9001_SPI_MASTER_CS_SOURCE_GPIO_ANALOG;
            button1.Enabled = spiModel.TriggerSource != adrv9001_spiMasterTriggerSource_e.ADRV9001_SPI_MASTER_TRIGGER_SOURCE_MONITOR && (analogSource
                ? spiModel.AnalogPin.IsAssigned()
                : spiModel.DigitalPin.IsAssigned());
        }

        /// <summary>
        /// Only clock frequency changes matter here. The readout update runs through
        /// ExecuteThreadSafe, unlike the SpiMainModel notifications above.
        /// </summary>
        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(model.DeviceClockFrequency_Hz):
                    this.ExecuteThreadSafe(new Action(() => updateBaudRateReadout(model)));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shows each byte as two uppercase hex digits separated by spaces, so {0xA1, 0x03} becomes
        /// "A1 03". A null selection leaves the previous text, including the initial upload prompt,
        /// unchanged.
        /// </summary>
        public void NotifyPropertyChanged(FileUploadViewModel<byte[]> model, string propertyName)
        {
            if (null != model.Selection)
                spiBytesReadout.Text = String.Join(" ", model.Selection.Select(x => x.ToString("X2")));
        }

        /// <summary>
        /// Any reservation change may assign or release the CS pin, so the button state is
        /// re-checked whatever the property name.
        /// </summary>
        public void NotifyPropertyChanged(NavassaAnalogGpioReservationsModel model, string propertyName)
        {
            setButtonEnabled();
        }

        /// <summary>
        /// Same re-check as for analog reservations, since the digital CS pin can change too.
        /// </summary>
        public void NotifyPropertyChanged(NavassaDigitalGpioReservationsModel model, string propertyName)
        {
            setButtonEnabled();
        }

        /// <summary>
        /// The whole control is enabled only while the connection reports IsProgrammed; any
        /// ConnectionModel property change re-applies this.
        /// </summary>
        public void NotifyPropertyChanged(ConnectionModel model, string propertyName)
        {
            this.ExecuteThreadSafe(new Action(() => this.Enabled = model.IsProgrammed));
        }
    }
}
