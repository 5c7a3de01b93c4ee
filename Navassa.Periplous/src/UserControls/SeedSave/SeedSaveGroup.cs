/*
 * Runs the interface-gain seed and save sequence for one Rx channel. RegisterPlugin ties the seed
 * combo box to the InterfaceGainModel's SeedGain_dB and shows EndOfFrameGain_dB in a disabled
 * readout. It builds Seed, which writes the seed to the device and raises the seed pin, and Save,
 * which lowers the pin and reads the end-of-frame gain back into the model. It then subscribes to
 * the gain model, its seed pin, the Rx port and the port's view model, whose notifications refresh
 * the boxes and enable the group and buttons.
 */
using System;
using System.Windows.Forms;

using DortaTor.EvalClient.Adrv9001;

using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;

using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;

using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Rx;
using Navassa.Periplous.Models.GPIO;

using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.UserControls.SeedSave
{
    public partial class SeedSaveGroup : UserControl,
        IModelSubscriber<InterfaceGainModel>,
        IModelSubscriber<ToggleableSingleGpioFeatureModelFinal>,
        IModelSubscriber<RxPortModel>,
        IModelSubscriber<PortViewModel>
    {
        private ComboBoxEnumGetterTransaction<adrv9001_RxInterfaceGain_e> SeedGainGet { get; set; }
        private ComboBoxEnumSetterTransaction<adrv9001_RxInterfaceGain_e> SeedGainSet { get; set; }
        private ComboBoxEnumGetterTransaction<adrv9001_RxInterfaceGain_e> EndOfFrameGet { get; set; }
        private DoTransaction Seed { get; set; }
        private DoTransaction Save { get; set; }

        public SeedSaveGroup()
        {
            InitializeComponent();
        }

        public void RegisterPlugin(NavassaPeriplous periplous, RxPortModel rxPort)
        {
            // For example, ChannelIndex 2 gives "Rx2 Interface Gain Seed / Save".
            groupBox1.Text = string.Format("Rx{0} Interface Gain Seed / Save", rxPort.ChannelIndex);

            InterfaceGainModel interfaceGainModel = rxPort.InterfaceGain;

            SeedGainSet = new ComboBoxEnumSetterTransaction<adrv9001_RxInterfaceGain_e>(
                x =>
                {
                    interfaceGainModel.SeedGain_dB = x;
                },
                interfaceGainModel.PrefixedProperty("SeedGain_dB"));

            seedGainSelector.SelectedIndexChanged += SeedGainSet.Set;

            InterfaceGainViewModelProvider provider1 = new InterfaceGainViewModelProvider();
            InterfaceGainViewModelProvider provider2 = new InterfaceGainViewModelProvider();

            // The seed choices are fetched from provider1 for this port on every Get, which is why
            // GainTableType and OperationalBandwidth changes re-run this getter.
            SeedGainGet = new ComboBoxEnumGetterTransaction<adrv9001_RxInterfaceGain_e>(
                seedGainSelector,
                interfaceGainModel,
                () => { return provider1.GetInterfaceGainViewModels(rxPort); },
                "SeedGain_dB");

            // The readout takes provider2's narrowbandCompensation list as a fixed data source and
            // is disabled, so it only displays the value Save stores.
            endOfFrameReadout.DataSource = provider2.narrowbandCompensation;
            endOfFrameReadout.Enabled = false;

            EndOfFrameGet = new ComboBoxEnumGetterTransaction<adrv9001_RxInterfaceGain_e>(
                endOfFrameReadout,
                () => { return interfaceGainModel.EndOfFrameGain_dB; },
                interfaceGainModel.PrefixedProperty("EndOfFrameGain_dB"));

            Seed = new DoTransaction(
                new Action(
                () =>
                {
                    // The seed gain goes to the device for this channel before the seed pin is
                    // driven high; Save later drives the same pin low.
                    periplous.Platform.Adrv9001Device.rx.InterfaceGain_SeedGain_Set(rxPort.Channel_e, interfaceGainModel.SeedGain_dB);
                    interfaceGainModel.SeedPin.ViewModel.ForceTo(DortaTor.Argo.ViewModels.GpioPinState.PIN_HIGH);
                }),
                interfaceGainModel.PrefixedProperty("SeedGain_dB"));

            Save = new DoTransaction(
                new Action(
                ()=>
                {
                    interfaceGainModel.SeedPin.ViewModel.ForceTo(DortaTor.Argo.ViewModels.GpioPinState.PIN_LOW);
                    adrv9001_RxInterfaceGain_e gainValue = interfaceGainModel.SeedGain_dB;
                    // The device's end-of-frame gain overwrites gainValue, and storing it in
                    // EndOfFrameGain_dB is what EndOfFrameGet reads for the readout.
                    periplous.Platform.Adrv9001Device.rx.InterfaceGain_EndOfFrameGain_Get(rxPort.Channel_e, out gainValue);
                    interfaceGainModel.EndOfFrameGain_dB = gainValue;
                }),
                interfaceGainModel.PrefixedProperty("EndOfFrameGain_dB"));

            seedButton.Click += Seed.Do;
            saveButton.Click += Save.Do;

            interfaceGainModel.AddSubscriber(this);
            interfaceGainModel.SeedPin.AddSubscriber(this);

            rxPort.AddSubscriber<RxPortModel>(this);
            rxPort.ViewModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(InterfaceGainModel model, string propertyName)
        {
            switch (propertyName)
            {
                case "SeedGain_dB":
                    SeedGainGet?.Get();
                    break;
                case "EndOfFrameGain_dB":
                    EndOfFrameGet?.Get();
                    break;
                default:
                    break;
            }
        }

        public void NotifyPropertyChanged(ToggleableSingleGpioFeatureModelFinal model, string propertyName)
        {
            if (propertyName == "Pin")
            {
                // The whole group stays disabled until a seed pin is assigned.
                this.groupBox1.Enabled = model.IsAssigned();
            }
        }

        public void NotifyPropertyChanged(PortViewModel model, string propertyName)
        {
            if (propertyName == "RadioState")
            {
                // Masking RadioState with RF_ENABLED | PRIMED leaves it unchanged only when it has
                // no bits outside those two flags, zero included, so either flag alone or both
                // allow Seed and Save.
                bool readyState = (int)model.RadioState == ((int)model.RadioState & (int)(StateMachine.ChannelState.RF_ENABLED | StateMachine.ChannelState.PRIMED));
                seedButton.Enabled = readyState;
                saveButton.Enabled = readyState;
            }
        }
        public void NotifyPropertyChanged(RxPortModel model, string propertyName)
        {
            if (propertyName == "GainTableType" ||
                propertyName == "OperationalBandwidth")
            {
                // Refetches the seed choice list, since it is built from the port each time the
                // getter runs.
                this.SeedGainGet?.Get();
            }
        }
    }
}
