/*
 * Wraps an adrv9001_spiMasterConfig_t struct in change-notifying properties, each of which reads
 * or writes the struct field directly, so the struct always holds the current settings. The
 * chip-select source and the Enabled flag together decide which of the two child pin models is
 * enabled. SpiTrigger writes the final pin and data payload into the same struct and passes it to
 * the device's SPI master configuration call.
 */
using DortaTor.Argo.Models;
using DortaTor.Argo.ViewModels;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.ViewModels;
using System;
namespace Navassa.Periplous.Models
{
    public class SpiMainModel : AbstractModel<SpiMainModel>
    {
        protected override string SettingsPrefix { get; }
        private bool _enabled;
        public SpiBytesViewModel SpiBytes { get; }
        public adrv9001_spiMasterConfig_t Struct { get; } = new adrv9001_spiMasterConfig_t();
        public SpiMainDigitalPinModel DigitalPin { get; }
        public SpiMainAnalogPinModel AnalogPin { get; }
        public Action SpiTrigger { get; }
        public SpiMainModel(NavassaPeriplous plugin, NavassaDeviceModel deviceModel)
        {
            SettingsPrefix = "SpiMain";
            // The pin models must exist before CsSource is assigned below, because the CsSource
            // setter writes their Enabled flags.
            AnalogPin = new SpiMainAnalogPinModel(deviceModel, SettingsPrefix);
            DigitalPin = new SpiMainDigitalPinModel(deviceModel, SettingsPrefix);
            SpiBytes = new SpiBytesViewModel(this);
            AddChild(AnalogPin);
            AddChild(DigitalPin);
            AddChild(SpiBytes);

            BaudRateDiv = 0;
            // Assigning the source here also runs the pin-enabling logic; with Enabled still
            // false, both pins end up disabled.
            CsSource = adrv9001_spiMasterSource_e.ADRV9001_SPI_MASTER_CS_SOURCE_GPIO_ANALOG;
            SpiTrigger = () =>
            {
                // The pin is chosen from the chip-select source at trigger time, overwriting
                // whatever Pin was set to.
                Struct.pin = CsSource == adrv9001_spiMasterSource_e.ADRV9001_SPI_MASTER_CS_SOURCE_GPIO_ANALOG ? AnalogPin.Pin : DigitalPin.Pin;
                // A fresh 30-byte buffer is allocated on each trigger and the selected bytes are
                // copied in from index 0, leaving any remaining bytes zero. A selection longer
                // than 30 bytes makes CopyTo throw.
                Struct.spiData = new byte[30];
                SpiBytes.Selection?.CopyTo(Struct.spiData,0);
                plugin.Platform.Adrv9001Device.spi.Master_Configure(Struct);
            };
        }
        /// <summary>
        /// Reassigning CsSource to itself reruns its pin logic, so the pins follow the new Enabled
        /// state; the equality check in that setter keeps it from raising a CsSource notification.
        /// </summary>
        public bool Enabled { get => _enabled; set { if (Enabled != value) { _enabled = value; CsSource = CsSource; PropertyChanged(nameof(Enabled)); } } }
        /// <summary>
        /// The transaction byte count follows the byte count, so setting NumBytes to 4 also sets
        /// TransactionBytes to 4, and each raises its own notification.
        /// </summary>
        public byte NumBytes { get => Struct.numBytes; set { if (!NumBytes.Equals(value)) { Struct.numBytes = value; TransactionBytes = value; PropertyChanged(nameof(NumBytes)); } } }
        public byte BaudRateDiv { get => Struct.baudRateDiv; set { if (!BaudRateDiv.Equals(value)) { Struct.baudRateDiv = value; PropertyChanged(nameof(BaudRateDiv)); } } }
        public byte TransactionBytes { get => Struct.transactionBytes; set { if (!TransactionBytes.Equals(value)) { Struct.transactionBytes = value; PropertyChanged(nameof(TransactionBytes)); } } }
        public adrv9001_spiMasterTransferMode_e TransferMode { get => Struct.transferMode; set { if (!TransferMode.Equals(value)) { Struct.transferMode = value; PropertyChanged(nameof(TransferMode)); } } }
        public adrv9001_spiMasterSlaveDevices_e SpiSlaveDevicesConnected { get => Struct.spiSlaveDevicesConnected; set { if (!SpiSlaveDevicesConnected.Equals(value)) { Struct.spiSlaveDevicesConnected = value; PropertyChanged(nameof(SpiSlaveDevicesConnected)); } } }
        /// <summary>
        /// The pin flags are updated before the equality check, so even an unchanged value
        /// refreshes them. For example, with Enabled true and a digital source, DigitalPin is
        /// enabled and AnalogPin is disabled.
        /// </summary>
        public adrv9001_spiMasterSource_e CsSource { get => Struct.csSource; set { var analog = value == adrv9001_spiMasterSource_e.ADRV9001_SPI_MASTER_CS_SOURCE_GPIO_ANALOG; AnalogPin.Enabled = Enabled && analog; DigitalPin.Enabled = Enabled && !analog; if (!CsSource.Equals(value)) { Struct.csSource = value;  PropertyChanged(nameof(CsSource)); } } }
        public adrv9001_GpioPin_e Pin { get => Struct.pin; set { if (!Pin.Equals(value)) { Struct.pin = value; PropertyChanged(nameof(Pin)); } } }
        /// <summary>
        /// Any trigger source other than the reference timer clears the wakeup timer, whose
        /// notification fires before the TriggerSource one.
        /// </summary>
        public adrv9001_spiMasterTriggerSource_e TriggerSource { get => Struct.triggerSource; set { if (!TriggerSource.Equals(value)) { Struct.triggerSource = value; if (adrv9001_spiMasterTriggerSource_e.ADRV9001_SPI_MASTER_TRIGGER_SOURCE_REF_TIMER != value) WakeupTimer_us = 0; PropertyChanged(nameof(TriggerSource)); } } }
        public uint WakeupTimer_us { get => Struct.wakeupTimer_us; set { if (!WakeupTimer_us.Equals(value)) { Struct.wakeupTimer_us = value; PropertyChanged(nameof(WakeupTimer_us)); } } }
        [TaxidiIgnore]
        public byte[] SpiData { get => Struct.spiData; set { if (SpiData is null || !SpiData.Equals(value)) { Struct.spiData = value; PropertyChanged(nameof(SpiData)); } } }
    }
}
