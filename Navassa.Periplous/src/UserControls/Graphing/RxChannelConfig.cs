/*
 * A WinForms panel that shows and edits the receive-side settings of one channel port and shows
 * figures from FFT analysis. The constructor builds the controls. RegisterPlugin must run next: it
 * binds getter and setter transactions between controls and model properties, then subscribes this
 * control to each model it watches. After that, model changes arrive through the
 * NotifyPropertyChanged overloads, which re-run only the getters tied to the changed property.
 * ReportResults stores analysis figures in fields that the getter lambdas read later, and writes
 * the figure-of-merit labels directly. Getters are called with ?. so a notification that comes
 * before they exist does nothing.
 */
using System.Windows.Forms;
using System.ComponentModel;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.Argo.Core;
using Raldaren.Thisavros.Transactions;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Forms.Forms;
using System.Drawing;
using DortaTor.Argo.ViewModels;
using DortaTor.Argo.Interfaces;
using System;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Rx;
using Navassa.Periplous.Models.Calibrations;
using Navassa.Periplous.ViewModels;
using DortaTor.Shared.Analysis.Structs;
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Wrappers;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.Models.FrequencyHopping;
using Navassa.Periplous.UserControls.CarriersTab;
using Navassa.Periplous.UserControls.GpioTab;
namespace Navassa.Periplous.UserControls.Graphing
{
    /// <summary>
    /// Implements one IModelSubscriber interface per watched model type, so each subscription in
    /// RegisterPlugin is routed to the matching NotifyPropertyChanged overload.
    /// </summary>
    public class RxChannelConfig : UserControl,
        IModelSubscriber<NavassaDeviceModel>,
        IModelSubscriber<PortModel>,
        IModelSubscriber<TrackingCalsModel>,
        IModelSubscriber<RxGainIndexModel>,
        IModelSubscriber<MinMaxGainIndexModel>,
        IModelSubscriber<InterfaceGainModel>,
        IModelSubscriber<BasebandDcRejectionModel>,
        IModelSubscriber<GainControlPinConfigurationModel>,
        IModelSubscriber<FrequencyHoppingModel>,
        IModelSubscriber<RxRssiModel>
    {
        /// <summary>
        /// Leaves the control without models; nothing is bound until RegisterPlugin is called.
        /// </summary>
        public RxChannelConfig()
        {
            // Must come first, because it creates channelConfigTable1, whose spinbox is set on the
            // next lines.
            InitializeComponent();
            //If we don't set these explicitly, then we'll end up adding integer frequencies.
            //This is obviously silly, since we're translating it to kHz eventually.
            channelConfigTable1.carrierFrequencySpinbox.IncrementStepSize = 0.001;
            channelConfigTable1.carrierFrequencySpinbox.DecrementStepSize = 0.001;
        }


        //
        // CONTROLS
        //

        BoundedTextBoxGetterTransaction<byte> GainIndexGet { get; set; }
        /// <summary>
        /// Writes a typed gain index back to the model; fed by the textbox Submit and KeyUp events
        /// and by the spin transaction.
        /// </summary>
        BoundedTextBoxSetterTransaction<byte> GainIndexSet { get; set; }

        /// <summary>
        /// The getter fills the combo box from an option list built on each call, so the choices
        /// follow the current port state.
        /// </summary>
        ComboBoxEnumGetterTransaction<adrv9001_RxInterfaceGain_e> RxInterfaceGainGet { get; set; }
        ComboBoxEnumSetterTransaction<adrv9001_RxInterfaceGain_e> RxInterfaceGainSet { get; set; }

        ComboBoxEnumGetterTransaction<adrv9001_BbdcRejectionStatus_e> BbdcGet { get; set; }
        ComboBoxEnumSetterTransaction<adrv9001_BbdcRejectionStatus_e> BbdcSet { get; set; }

        /// <summary>
        /// Readout-only binding, so it has no setter.
        /// </summary>
        LabelGetterTransaction IntermediateFrequencyGet { get; set; }

        /// <summary>
        /// Stays null unless the port model is an RxPortModel; its notification handler checks for
        /// this with ?.
        /// </summary>
        LabelGetterTransaction RssiPowerGet { get; set; }

        /// <summary>
        /// Results cached by ReportResults and read by the lambdas in RegisterPlugin; each stays 0
        /// until an analysis sets it and keeps its last value when a later analysis does not.
        /// </summary>
        double f1 = 0;
        double f2 = 0;
        double f1image = 0;
        double f2image = 0;
        double snr = 0;
        double sinad = 0;
        double thd = 0;
        double nsd = 0;

        /// <summary>
        /// Set once in RegisterPlugin; the handlers below dereference these, so they assume
        /// registration has already run.
        /// </summary>
        NavassaPeriplous plugin { get; set; }
        NavassaDeviceModel DeviceModel { get; set; }
        ChannelModel channelModel { get; set; }
        RxPortModelBase myPortModel { get; set; }


        /// <summary>
        /// Binds this panel to one port of one channel. setTitle is passed on to
        /// channelConfigTable1, and port picks which port model is used.
        /// </summary>
        public void RegisterPlugin(NavassaPeriplous _plugin, SetterDelegate setTitle, ChannelModel _channelModel, Ports port)
        {
            plugin = _plugin;
            DeviceModel = plugin.DeviceModel;
            channelModel = _channelModel;
            // The as cast gives null when the port model is not an RxPortModelBase, and the next
            // line then throws NullReferenceException.
            myPortModel = channelModel.GetPortModelByPort(port) as RxPortModelBase;
            RxGainIndexModel gainIndexModel = myPortModel.GainIndex;
            InterfaceGainModel interfaceGainModel = myPortModel.InterfaceGain;
            BasebandDcRejectionModel bbdcRejectionModel = myPortModel.BasebandDcRejection;

            // Each lambda reads its field at call time rather than copying it, so a Get after
            // ReportResults sees the newest value.
            GetterTransaction getAmplitudePresenter = new GetterTransaction(() => f1.ToString(), myPortModel.PrefixedProperty("f1"));
            GetterTransaction getAverageAmplitudePresenter = new GetterTransaction(() => f2.ToString(), myPortModel.PrefixedProperty("f2"));
            GetterTransaction getNoiseFloorPresenter = new GetterTransaction(() => f1image.ToString(), myPortModel.PrefixedProperty("f1image"));
            GetterTransaction getNoiseFloorAmplitudePresenter = new GetterTransaction(() => f2image.ToString(), myPortModel.PrefixedProperty("f2image"));
            GetterTransaction getSnrPresenter = new GetterTransaction(() => snr.ToString(), myPortModel.PrefixedProperty("snr"));
            GetterTransaction getSinadPresenter = new GetterTransaction(() => sinad.ToString(), myPortModel.PrefixedProperty("sinad"));
            GetterTransaction getTHDPresenter = new GetterTransaction(() => thd.ToString(), myPortModel.PrefixedProperty("thd"));
            GetterTransaction getNSDPresenter = new GetterTransaction(() => nsd.ToString(), myPortModel.PrefixedProperty("nsd"));

            //  GPIO
            if (Ports.Rx == port) {
                // The cast to RxPortModel is taken as valid because the port is Rx; if that model
                // were only an RxPortModelBase, the cast would give null here.
                rxAgcFreezePinToggle.SetModel(DeviceModel.DigitalGpioAssignmentsViewModel, ((myPortModel as RxPortModel).GainIndex.Agc.FreezePin).ViewModel);
                portSwitchToggle.SetModel(DeviceModel.PortSwitching, myPortModel as RxPortModel);
            }
            else
            {
                rxAgcFreezePinToggle.Enabled = false;
                portSwitchToggle.Enabled = false;
            }

            this.channelConfigTable1.SetModel(plugin.ConnectionModel, DeviceModel, setTitle, channelModel, myPortModel);
            this.analysisSelector.SetModel(myPortModel);

            // Besides returning RuntimeRxGain, this getter sets how the spinbox can be used. With
            // hopping on, it is fully disabled. In SPI mode, typing and spinning both work with a
            // step of 1. In AUTO mode, only the outer spinbox is disabled. In PIN mode, the spin
            // buttons work, typing is blocked, and the step sizes come from the pin configuration.
            // Any other mode leaves the enabled state unchanged.
            GainIndexGet = new BoundedTextBoxGetterTransaction<byte>(gainIndexSpinbox.textbox, () =>
            {
                if (DeviceModel.FrequencyHoppingEnabled)
                {
                    this.gainIndexSpinbox.Enabled = false;
                    this.gainIndexSpinbox.textbox.Enabled = false;
                }
                else
                {
                    switch (gainIndexModel.GainControlMode)
                    {
                        case adrv9001_RxGainControlMode_e.ADRV9001_RX_GAIN_CONTROL_MODE_SPI:
                            this.gainIndexSpinbox.Enabled = true;
                            this.gainIndexSpinbox.textbox.Enabled = true;
                            this.gainIndexSpinbox.IncrementStepSize = 1;
                            this.gainIndexSpinbox.DecrementStepSize = 1;
                            break;
                        case adrv9001_RxGainControlMode_e.ADRV9001_RX_GAIN_CONTROL_MODE_AUTO:
                            this.gainIndexSpinbox.Enabled = false;
                            break;
                        case adrv9001_RxGainControlMode_e.ADRV9001_RX_GAIN_CONTROL_MODE_PIN:
                            this.gainIndexSpinbox.Enabled = true;
                            this.gainIndexSpinbox.textbox.Enabled = false;
                            this.gainIndexSpinbox.IncrementStepSize = gainIndexModel.IncDecPinConfiguration.IncrementStepSize;
                            this.gainIndexSpinbox.DecrementStepSize = gainIndexModel.IncDecPinConfiguration.DecrementStepSize;
                            break;
                    }
                }
                return gainIndexModel.RuntimeRxGain;
            }, gainIndexModel.PrefixedProperty("RuntimeRxGain"));
            // The write is done while holding a lock on gainIndexModel, so it does not interleave
            // with other code that locks the same object.
            GainIndexSet = new BoundedTextBoxSetterTransaction<byte>(x => { lock (gainIndexModel) gainIndexModel.RuntimeRxGain = x; }, gainIndexModel.PrefixedProperty("RuntimeRxGain"));
            // Both Submit and every KeyUp push the textbox value, so typing updates the model key
            // by key.
            gainIndexSpinbox.textbox.Submit += this.GainIndexSet.Set;
            gainIndexSpinbox.textbox.KeyUp += this.GainIndexSet.Set;
            // On each spin, in PIN mode, the matching increment or decrement pin is pulsed. In
            // other modes, the lambda does nothing, and the transaction is also given GainIndexSet
            // and the RuntimeRxGain property.
            SpinTextBoxSpinTransaction<UInt8TextBox, byte> incremented =
                new SpinTextBoxSpinTransaction<UInt8TextBox, byte>(
                    spin =>
                    { //The pins are only pulsed in hybrid mode. It's the responsibility of the user
                        //to set them up properly.
                        if (adrv9001_RxGainControlMode_e.ADRV9001_RX_GAIN_CONTROL_MODE_PIN == gainIndexModel.GainControlMode)
                        {
                            switch (spin)
                            {
                                case Spin.UP:
                                    gainIndexModel.IncDecPinConfiguration.IncrementPinViewModel.Pulse();
                                    break;
                                case Spin.DOWN:
                                    gainIndexModel.IncDecPinConfiguration.DecrementPinViewModel.Pulse();
                                    break;
                            }
                        }
                    },
                    GainIndexSet,
                    gainIndexModel.PrefixedProperty("RuntimeRxGain")
                );
            gainIndexSpinbox.Spin += incremented.Set;

            // The provider is kept by the lambda below, so each refresh asks it again for the gain
            // options valid for myPortModel.
            InterfaceGainViewModelProvider provider = new InterfaceGainViewModelProvider();
            RxInterfaceGainGet = new ComboBoxEnumGetterTransaction<adrv9001_RxInterfaceGain_e>
            (
                interfaceGainSelector,
                interfaceGainModel,
                () => provider.GetInterfaceGainViewModels(this.myPortModel),
                nameof(interfaceGainModel.Gain_dB)
            );

            RxInterfaceGainSet = new ComboBoxEnumSetterTransaction<adrv9001_RxInterfaceGain_e>
            (
                x => interfaceGainModel.Gain_dB = x,
                interfaceGainModel.PrefixedProperty(nameof(interfaceGainModel.Gain_dB))
            );
            // Each change of selection, whether by the user or by the getter, goes through
            // RxInterfaceGainSet to interfaceGainModel.Gain_dB.
            this.interfaceGainSelector.SelectedIndexChanged += this.RxInterfaceGainSet.Set;

            // Same pattern as interface gain: options come from the port model on each Get, and a
            // selection change writes BasebandDcRejection.
            BasebandDcViewModelProvider bbdcProvider = new BasebandDcViewModelProvider();
            this.BbdcGet = new ComboBoxEnumGetterTransaction<adrv9001_BbdcRejectionStatus_e>
            (
                this.bbdcSelector,
                bbdcRejectionModel,
                () => bbdcProvider.GetRejectionModes(this.myPortModel),
                nameof(bbdcRejectionModel.BasebandDcRejection)
            );
            this.BbdcSet = new ComboBoxEnumSetterTransaction<adrv9001_BbdcRejectionStatus_e>
            (
                x => bbdcRejectionModel.BasebandDcRejection = x,
                bbdcRejectionModel.PrefixedProperty(nameof(bbdcRejectionModel.BasebandDcRejection))
            );
            this.bbdcSelector.SelectedIndexChanged += this.BbdcSet.Set;

            // Non-Rx ports always show "N/A". For Rx, a value of 200 gives the text "200 kHz".
            this.IntermediateFrequencyGet = new LabelGetterTransaction
            (
                this.ifReadout,
                () =>
                {
                    if (Ports.Rx != myPortModel.Port)
                        return "N/A";
                    return myPortModel.LO.IntermediateFrequency_kHz + " kHz";
                },
                myPortModel.PrefixedProperty(nameof(myPortModel.LO.IntermediateFrequency_kHz))
            );


            //The UI will modify the model when certain things happen, and subscribe to model updates when other things happen.
            DeviceModel.AddSubscriber(this);
            // Each AddSubscriber below routes that model's changes to the NotifyPropertyChanged
            // overload for its type.
            DeviceModel.FrequencyHopping.AddSubscriber(this);
            myPortModel.AddSubscriber(this);
            gainIndexModel.AddSubscriber(this);
            gainIndexModel.MinMaxGainIndex.AddSubscriber(this);
            interfaceGainModel.AddSubscriber(this);
            bbdcRejectionModel.AddSubscriber(this);
            myPortModel.TrackingCals.AddSubscriber(this);
            // The pin configuration is watched because a change to the increment or decrement pin
            // must refresh the gain index spinbox state.
            gainIndexModel.IncDecPinConfiguration.AddSubscriber(this);

            // RSSI is shown only for RxPortModel ports; for others the readout is fixed at "N/A"
            // and no RSSI model is watched.
            if (myPortModel is RxPortModel)
            {
                RssiPowerGet = new LabelGetterTransaction
                (
                    this.rxRssiReadout,
                    () => (myPortModel as RxPortModel).Rssi.Power_mdB + " mdB",
                    (myPortModel as RxPortModel).Rssi.PrefixedProperty("Power_mdB")
                );
                (myPortModel as RxPortModel).Rssi.AddSubscriber(this);
            }
            else { rxRssiReadout.Text = "N/A"; }
        }


        /// <summary>
        /// Only a TypicalNToneAnalysis updates the cached figures and labels. Any other type clears
        /// the four figure-of-merit labels, and the cached fields keep their old values.
        /// </summary>
        public void ReportResults(IFFTAnalysisWrapper analysis)
        {
            //This could be an incompatible type, either because some external factor occurred, or because
            //the user changed the analysis window function type. This isn't really an error, just a graph
            //that disappeared. Showing it is pointless (there's nothing to present), so the readouts are cleared.

            if (analysis is TypicalNToneAnalysis)
            {
                TypicalNToneAnalysis ttAnalysis = (TypicalNToneAnalysis)analysis;
                snr = ttAnalysis.SNR;
                sinad = ttAnalysis.SINAD;
                thd = ttAnalysis.THDdBc;
                nsd = ttAnalysis.NSD;
                // With no fundamentals, f1, f2 and their images are not touched, and the labels
                // below show the previous values.
                if (ttAnalysis.Fundamentals.Length > 0)
                {
                    // Amplitude of the first fundamental in dBFS, rounded to 2 places; for example
                    // -6.0206 becomes -6.02.
                    f1 = Math.Round(ttAnalysis.ConvertRawAmplitudeToDBFS(ttAnalysis.CalculateSpurAmplitude(ttAnalysis.Fundamentals[0])), 2);
                    // The image is measured as a spur at the negated frequency of the fundamental.
                    // Its dBc value is negated so that rejection reads positive: an image at -60
                    // dBc gives 60.
                    f1image = Math.Round(-ttAnalysis.ConvertRawAmplitudeToDBc(ttAnalysis.CalculateSpurAmplitude(new Spur(ttAnalysis, -ttAnalysis.Fundamentals[0].Frequency, "Image", SpurTypes.Image))), 2);
                    // f2 and f2image are updated only when a second fundamental exists; otherwise
                    // they keep earlier values.
                    if (1 < ttAnalysis.Fundamentals.Length)
                    {
                        f2 = Math.Round(ttAnalysis.ConvertRawAmplitudeToDBFS(ttAnalysis.CalculateSpurAmplitude(ttAnalysis.Fundamentals[1])), 2);
                        f2image = Math.Round(-ttAnalysis.ConvertRawAmplitudeToDBc(ttAnalysis.CalculateSpurAmplitude(new Spur(ttAnalysis, -ttAnalysis.Fundamentals[1].Frequency, "Image", SpurTypes.Image))), 2);
                    }
                }
                // Exactly one tone shows its amplitude and image rejection. Zero tones, or two or
                // more, show two amplitudes, f1 and f2.
                if (1 == ttAnalysis.Fundamentals.Length)
                {
                    this.fom1Label.Text = "Fundamental Amplitude";
                    this.fom1Readout.Text = f1 + " dBFS";
                    this.fom2Label.Text = "Image Rejection";
                    this.fom2Readout.Text = f1image + " dB";
                }
                else
                {
                    this.fom1Label.Text = "Fundamental 1 Amplitude";
                    this.fom1Readout.Text = f1 + " dBFS";
                    this.fom2Label.Text = "Fundamental 2 Amplitude";
                    this.fom2Readout.Text = f2 + " dBFS";
                }
            }
            else
            {
                fom1Label.Text = "";
                fom1Readout.Text = "";
                fom2Label.Text = "";
                fom2Readout.Text = "";
            }
        }

        /// <summary>
        /// Gain mode changes affect the spinbox enabled state, and gain changes affect its value;
        /// both are handled by the same getter.
        /// </summary>
        public void NotifyPropertyChanged(RxGainIndexModel model, string propertyName)
        {
            if ((propertyName == nameof(model.GainControlMode)) || (propertyName == nameof(model.RuntimeRxGain)))
                GainIndexGet?.Get();
        }

        /// <summary>
        /// A change of control mode does not refresh the value; it only updates whether the
        /// selector can be edited.
        /// </summary>
        public void NotifyPropertyChanged(InterfaceGainModel model, string propertyName)
        {
            if (propertyName == nameof(model.Gain_dB))
                RxInterfaceGainGet?.Get();
            else if (propertyName == nameof(model.ControlMode))
                syncInterfaceGainIsConfigurable();
        }

        public void NotifyPropertyChanged(BasebandDcRejectionModel model, string propertyName)
        {
            if (propertyName == nameof(model.BasebandDcRejection))
                this.BbdcGet?.Get();
        }

        /// <summary>
        /// Port enable turns the whole panel on or off and refreshes the BBDC choices. A
        /// sample-rate change recomputes capture time, using 1024 samples if DeviceModel is null.
        /// </summary>
        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            if (propertyName == nameof(model.PortEnabled))
            {
                this.BbdcGet?.Get();
                Enabled = model.PortEnabled;
            }
            else if (propertyName == nameof(model.SampleRate_Hz))
                syncCaptureTimeReadout(DeviceModel?.NumSamples ?? 1024, model.SampleRate_Hz);
            else if ((propertyName == nameof(RxPortModel.GainTableType)) || (propertyName == nameof(model.OperationalBandwidth)))
                this.RxInterfaceGainGet?.Get();
            else if (propertyName == "IntermediateFrequency_kHz")
                this.IntermediateFrequencyGet?.Get();
            else if (propertyName == "IntermediateAtInit_kHz")
                ControlUtilities.ExecuteThreadSafe(this, new Action(() => this.channelConfigTable1.carrierFrequencySpinbox.Enabled = (model as RxPortModelBase).IntermediateAtInit_kHz != 0));
        }

        /// <summary>
        /// numSamples / sampleRate_Hz is the capture length in seconds. 1000 divided by it is
        /// passed to ReduceAndPrefix, which returns a reduced number and sets postSymbol. The
        /// readout is 1000 divided by that number, rounded, then postSymbol and "s". For example,
        /// 1024 samples at 1,024,000 Hz gives 0.001 s, so 1,000,000 is passed.
        /// </summary>
        private void syncCaptureTimeReadout(UInt64 numSamples, UInt64 sampleRate_Hz)
        {
            string preSymbol = string.Empty;
            string postSymbol = string.Empty;
            double milliseconds = ((double)numSamples) / ((double)sampleRate_Hz);
            milliseconds = 1000.0 / TransactionUtilities.ReduceAndPrefix((UInt64)(1000.0 / milliseconds), ref preSymbol, ref postSymbol);
            this.captureTimeReadout.Text = Math.Round(milliseconds) + " " + postSymbol + "s";
        }

        /// <summary>
        /// Editable only in manual interface-gain control with automated TDD off. This reads
        /// channelModel.RxPort, not myPortModel.
        /// </summary>
        private void syncInterfaceGainIsConfigurable()
        {
            this.interfaceGainSelector.Enabled = (adrv9001_RxInterfaceGainCtrlMode_e.ADRV9001_RX_INTERFACE_GAIN_CONTROL_MANUAL == channelModel.RxPort.InterfaceGain.ControlMode) && (!DeviceModel.AutomatedTddEnable);
        }

        /// <summary>
        /// Enables the whole content of the panel when hopping is off, or when the hopping mode
        /// holds the value -1.
        /// </summary>
        private void syncFrequencyHoppingSuppressesEverything()
        {
            this.splitContainer2.Enabled = (false == DeviceModel.FrequencyHoppingEnabled) || ((adrv9001_FhMode_e)(-1) == DeviceModel.FrequencyHopping.Mode);
        }

        /// <summary>
        /// Capture time here uses the new NumSamples with the channel's RxPort sample rate.
        /// </summary>
        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            if (nameof(model.NumSamples) == propertyName)
            {
                syncCaptureTimeReadout(model.NumSamples, channelModel.RxPort.SampleRate_Hz);
            }
            else if (nameof(model.AutomatedTddEnable) == propertyName)
            {
                this.syncInterfaceGainIsConfigurable();
            }
            else if (nameof(model.CarrierConfigurationMode) == propertyName)
            {
                // Carrier configuration mode affects FrequencyHoppingEnabled, so both the overall
                // enable and the gain index spinbox state are refreshed.
                this.syncFrequencyHoppingSuppressesEverything();
                this.GainIndexGet?.Get();
            }
        }

        /// <summary>
        /// Any tracking-cal property change refreshes the BBDC choices, because their option list
        /// depends on the port model.
        /// </summary>
        public void NotifyPropertyChanged(TrackingCalsModel model, string propertyName)
        {
            this.BbdcGet?.Get();
        }

        public void NotifyPropertyChanged(MinMaxGainIndexModel model, string propertyName)
        {
            // Any property change resets the spinbox bounds to the AGC minimum and maximum gain
            // indices.
            gainIndexSpinbox.MinimumAndMaximumBounds(model.MinAgcGainIndex, model.MaxAgcGainIndex);
        }

        public void NotifyPropertyChanged(GainControlPinConfigurationModel model, string propertyName)
        {
            // Pin changes re-run the gain getter, which reloads the PIN-mode step sizes.
            if ((propertyName == nameof(model.IncrementPin)) || (propertyName == nameof(model.DecrementPin)))
                GainIndexGet?.Get();
        }

        public void NotifyPropertyChanged(FrequencyHoppingModel model, string propertyName)
        {
            // Only Mode matters here; the device-level hopping enable is handled in the
            // NavassaDeviceModel overload.
            if (nameof(model.Mode) == propertyName)
                this.syncFrequencyHoppingSuppressesEverything();
        }

        /// <summary>
        /// Only called when the port is an RxPortModel, since that is the only case that subscribes
        /// to RSSI.
        /// </summary>
        public void NotifyPropertyChanged(RxRssiModel model, string propertyName)
        {
            if (nameof(model.Power_mdB) == propertyName)
                this.RssiPowerGet?.Get();
        }

        /// <summary>
        /// Stays null unless designer components are added, so Dispose skips it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Disposes designer components only on an explicit dispose. The base call then disposes
        /// the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.channelConfigTable1 = new Navassa.Periplous.UserControls.Graphing.ChannelConfigTable();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.bbdcSelector = new Navassa.Periplous.UserControls.Graphing.BbdcBox();
            this.fom2Readout = new System.Windows.Forms.Label();
            this.fom2Label = new System.Windows.Forms.Label();
            this.fom1Readout = new System.Windows.Forms.Label();
            this.fom1Label = new System.Windows.Forms.Label();
            this.analysisLabel = new System.Windows.Forms.Label();
            this.analysisSelector = new DortaTor.Argo.UserControls.Graphing.AnalysisTypeSelector();
            this.interfaceGainLabel = new System.Windows.Forms.Label();
            this.gainIndexLabel = new System.Windows.Forms.Label();
            this.captureTimeReadout = new System.Windows.Forms.Label();
            this.captureTimeLabel = new System.Windows.Forms.Label();
            this.gainIndexSpinbox = new Raldaren.Thisavros.Forms.UInt8SpinTextBox();
            this.interfaceGainSelector = new Navassa.Periplous.UserControls.Graphing.InterfaceGainBox();
            this.bbdcLabel = new System.Windows.Forms.Label();
            this.rxAgcFreezePinLabel = new System.Windows.Forms.Label();
            this.rxAgcFreezePinToggle = new Navassa.Periplous.UserControls.GpioTab.NavassaInnerGpioPinToggle();
            this.ifLabel = new System.Windows.Forms.Label();
            this.ifReadout = new System.Windows.Forms.Label();
            this.rxRssiLabel = new System.Windows.Forms.Label();
            this.portSwitchLabel = new System.Windows.Forms.Label();
            this.portSwitchToggle = new Navassa.Periplous.UserControls.CarriersTab.PortSwitchingToggle();
            this.rxRssiReadout = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.channelConfigTable1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer2.Size = new System.Drawing.Size(254, 388);
            this.splitContainer2.SplitterDistance = 135;
            this.splitContainer2.SplitterWidth = 1;
            this.splitContainer2.TabIndex = 3;
            // 
            // channelConfigTable1
            // 
            this.channelConfigTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.channelConfigTable1.Location = new System.Drawing.Point(0, 0);
            this.channelConfigTable1.Margin = new System.Windows.Forms.Padding(0);
            this.channelConfigTable1.Name = "channelConfigTable1";
            this.channelConfigTable1.Size = new System.Drawing.Size(254, 135);
            this.channelConfigTable1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.bbdcSelector, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.fom2Readout, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.fom2Label, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.fom1Readout, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.fom1Label, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.analysisLabel, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.analysisSelector, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.interfaceGainLabel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.gainIndexLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.captureTimeReadout, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.captureTimeLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gainIndexSpinbox, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.interfaceGainSelector, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.bbdcLabel, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ifLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ifReadout, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.rxAgcFreezePinLabel, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.rxAgcFreezePinToggle, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.portSwitchLabel, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.portSwitchToggle, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.rxRssiLabel, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.rxRssiReadout, 1, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.09090909F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.09090909F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.09090909F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.09090909F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.09090909F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.09090909F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.09090909F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.09090909F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.09090909F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.09090909F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.09090909F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(254, 262);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // bbdcSelector
            // 
            this.bbdcSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bbdcSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bbdcSelector.FormattingEnabled = true;
            this.bbdcSelector.Location = new System.Drawing.Point(130, 104);
            this.bbdcSelector.Name = "bbdcSelector";
            this.bbdcSelector.Size = new System.Drawing.Size(120, 21);
            this.bbdcSelector.TabIndex = 21;
            // 
            // fom2Readout
            // 
            this.fom2Readout.AutoSize = true;
            this.fom2Readout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fom2Readout.Location = new System.Drawing.Point(127, 226);
            this.fom2Readout.Margin = new System.Windows.Forms.Padding(0);
            this.fom2Readout.Name = "fom2Readout";
            this.fom2Readout.Size = new System.Drawing.Size(126, 25);
            this.fom2Readout.TabIndex = 13;
            this.fom2Readout.Text = "-6.02 dBFS";
            this.fom2Readout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fom2Label
            // 
            this.fom2Label.AutoSize = true;
            this.fom2Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fom2Label.Location = new System.Drawing.Point(1, 226);
            this.fom2Label.Margin = new System.Windows.Forms.Padding(0);
            this.fom2Label.Name = "fom2Label";
            this.fom2Label.Size = new System.Drawing.Size(125, 25);
            this.fom2Label.TabIndex = 12;
            this.fom2Label.Text = "Fundamental Amplitude";
            this.fom2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fom1Readout
            // 
            this.fom1Readout.AutoSize = true;
            this.fom1Readout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fom1Readout.Location = new System.Drawing.Point(127, 201);
            this.fom1Readout.Margin = new System.Windows.Forms.Padding(0);
            this.fom1Readout.Name = "fom1Readout";
            this.fom1Readout.Size = new System.Drawing.Size(126, 24);
            this.fom1Readout.TabIndex = 11;
            this.fom1Readout.Text = "999 MHz";
            this.fom1Readout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fom1Label
            // 
            this.fom1Label.AutoSize = true;
            this.fom1Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fom1Label.Location = new System.Drawing.Point(1, 201);
            this.fom1Label.Margin = new System.Windows.Forms.Padding(0);
            this.fom1Label.Name = "fom1Label";
            this.fom1Label.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fom1Label.Size = new System.Drawing.Size(125, 24);
            this.fom1Label.TabIndex = 10;
            this.fom1Label.Text = "Fundamental Frequency";
            this.fom1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // analysisLabel
            // 
            this.analysisLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.analysisLabel.Location = new System.Drawing.Point(4, 176);
            this.analysisLabel.Name = "analysisLabel";
            this.analysisLabel.Size = new System.Drawing.Size(119, 24);
            this.analysisLabel.TabIndex = 22;
            this.analysisLabel.Text = "Analysis Type";
            this.analysisLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // analysisSelector
            // 
            this.analysisSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.analysisSelector.Location = new System.Drawing.Point(130, 179);
            this.analysisSelector.Name = "analysisSelector";
            this.analysisSelector.Size = new System.Drawing.Size(120, 21);
            this.analysisSelector.TabIndex = 23;
            // 
            // interfaceGainLabel
            // 
            this.interfaceGainLabel.AutoSize = true;
            this.interfaceGainLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.interfaceGainLabel.Location = new System.Drawing.Point(1, 76);
            this.interfaceGainLabel.Margin = new System.Windows.Forms.Padding(0);
            this.interfaceGainLabel.Name = "interfaceGainLabel";
            this.interfaceGainLabel.Size = new System.Drawing.Size(125, 24);
            this.interfaceGainLabel.TabIndex = 4;
            this.interfaceGainLabel.Text = "Interface Gain";
            this.interfaceGainLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gainIndexLabel
            // 
            this.gainIndexLabel.AutoSize = true;
            this.gainIndexLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gainIndexLabel.Location = new System.Drawing.Point(1, 51);
            this.gainIndexLabel.Margin = new System.Windows.Forms.Padding(0);
            this.gainIndexLabel.Name = "gainIndexLabel";
            this.gainIndexLabel.Size = new System.Drawing.Size(125, 24);
            this.gainIndexLabel.TabIndex = 2;
            this.gainIndexLabel.Text = "Rx Gain (Index)";
            this.gainIndexLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // captureTimeReadout
            // 
            this.captureTimeReadout.AutoSize = true;
            this.captureTimeReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.captureTimeReadout.Location = new System.Drawing.Point(127, 26);
            this.captureTimeReadout.Margin = new System.Windows.Forms.Padding(0);
            this.captureTimeReadout.Name = "captureTimeReadout";
            this.captureTimeReadout.Size = new System.Drawing.Size(126, 24);
            this.captureTimeReadout.TabIndex = 1;
            this.captureTimeReadout.Text = "999 ms";
            this.captureTimeReadout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // captureTimeLabel
            // 
            this.captureTimeLabel.AutoSize = true;
            this.captureTimeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.captureTimeLabel.Location = new System.Drawing.Point(1, 26);
            this.captureTimeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.captureTimeLabel.Name = "captureTimeLabel";
            this.captureTimeLabel.Size = new System.Drawing.Size(125, 24);
            this.captureTimeLabel.TabIndex = 0;
            this.captureTimeLabel.Text = "Capture Time";
            this.captureTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gainIndexSpinbox
            // 
            this.gainIndexSpinbox.DecrementStepSize = ((byte)(1));
            this.gainIndexSpinbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gainIndexSpinbox.IncrementStepSize = ((byte)(1));
            this.gainIndexSpinbox.Location = new System.Drawing.Point(130, 54);
            this.gainIndexSpinbox.Name = "gainIndexSpinbox";
            this.gainIndexSpinbox.Size = new System.Drawing.Size(120, 18);
            this.gainIndexSpinbox.TabIndex = 16;
            // 
            // interfaceGainSelector
            // 
            this.interfaceGainSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.interfaceGainSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.interfaceGainSelector.FormattingEnabled = true;
            this.interfaceGainSelector.Location = new System.Drawing.Point(130, 79);
            this.interfaceGainSelector.Name = "interfaceGainSelector";
            this.interfaceGainSelector.Size = new System.Drawing.Size(120, 21);
            this.interfaceGainSelector.TabIndex = 17;
            // 
            // bbdcLabel
            // 
            this.bbdcLabel.AutoSize = true;
            this.bbdcLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bbdcLabel.Location = new System.Drawing.Point(1, 101);
            this.bbdcLabel.Margin = new System.Windows.Forms.Padding(0);
            this.bbdcLabel.Name = "bbdcLabel";
            this.bbdcLabel.Size = new System.Drawing.Size(125, 24);
            this.bbdcLabel.TabIndex = 20;
            this.bbdcLabel.Text = "Baseband DC Rejection";
            this.bbdcLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // navassaInnerGpioPinToggle1
            // 
            this.rxAgcFreezePinToggle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rxAgcFreezePinToggle.Name = "navassaInnerGpioPinToggle1";
            this.rxAgcFreezePinToggle.TabIndex = 20;
            // 
            // rxAgcFreezePinLabel
            // 
            this.rxAgcFreezePinLabel.AutoSize = true;
            this.rxAgcFreezePinLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rxAgcFreezePinLabel.Location = new System.Drawing.Point(1, 1);
            this.rxAgcFreezePinLabel.Margin = new System.Windows.Forms.Padding(0);
            this.rxAgcFreezePinLabel.Name = "rxAgcFreezePinLabel";
            this.rxAgcFreezePinLabel.Size = new System.Drawing.Size(125, 24);
            this.rxAgcFreezePinLabel.TabIndex = 22;
            this.rxAgcFreezePinLabel.Text = "AGC Freeze Pin";
            this.rxAgcFreezePinLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ifLabel
            // 
            this.ifLabel.AutoSize = true;
            this.ifLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ifLabel.Location = new System.Drawing.Point(1, 1);
            this.ifLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ifLabel.Name = "ifLabel";
            this.ifLabel.Size = new System.Drawing.Size(125, 24);
            this.ifLabel.TabIndex = 22;
            this.ifLabel.Text = "Intermediate Frequency";
            this.ifLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ifReadout
            // 
            this.ifReadout.AutoSize = true;

            this.ifReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ifReadout.Location = new System.Drawing.Point(130, 1);
            this.ifReadout.Name = "ifReadout";
            this.ifReadout.Size = new System.Drawing.Size(120, 24);
            this.ifReadout.Margin = new System.Windows.Forms.Padding(0);
            this.ifReadout.TabIndex = 23;
            this.ifReadout.Text = "200 kHz";
            this.ifReadout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rxRssiLabel
            // 
            this.rxRssiLabel.AutoSize = true;
            this.rxRssiLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rxRssiLabel.Location = new System.Drawing.Point(1, 151);
            this.rxRssiLabel.Margin = new System.Windows.Forms.Padding(0);
            this.rxRssiLabel.Name = "rxRssiLabel";
            this.rxRssiLabel.Size = new System.Drawing.Size(125, 24);
            this.rxRssiLabel.TabIndex = 24;
            this.rxRssiLabel.Text = "RSSI Power";
            this.rxRssiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // portSwitchLabel
            // 
            this.portSwitchLabel.AutoSize = true;
            this.portSwitchLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.portSwitchLabel.Location = new System.Drawing.Point(1, 151);
            this.portSwitchLabel.Margin = new System.Windows.Forms.Padding(0);
            this.portSwitchLabel.Name = "portSwitchLabel";
            this.portSwitchLabel.Size = new System.Drawing.Size(125, 24);
            this.portSwitchLabel.TabIndex = 24;
            this.portSwitchLabel.Text = "Active Port Switching";
            this.portSwitchLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // portSwitchToggle
            // 
            this.portSwitchToggle.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // rxRssiReadout
            // 
            this.rxRssiReadout.AutoSize = true;
            this.rxRssiReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rxRssiReadout.Location = new System.Drawing.Point(127, 151);
            this.rxRssiReadout.Margin = new System.Windows.Forms.Padding(0);
            this.rxRssiReadout.Name = "rxRssiReadout";
            this.rxRssiReadout.Size = new System.Drawing.Size(126, 24);
            this.rxRssiReadout.TabIndex = 25;
            this.rxRssiReadout.Text = "999 mdB";
            this.rxRssiReadout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RxChannelConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer2);
            this.Name = "RxChannelConfig";
            this.Size = new System.Drawing.Size(254, 388);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Child controls created by InitializeComponent; the bindings in RegisterPlugin expect
        /// them to exist.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer2;
        private ChannelConfigTable channelConfigTable1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label fom2Readout;
        private System.Windows.Forms.Label fom2Label;
        private System.Windows.Forms.Label fom1Readout;
        private System.Windows.Forms.Label fom1Label;
        private System.Windows.Forms.Label analysisLabel;
        private DortaTor.Argo.UserControls.Graphing.AnalysisTypeSelector analysisSelector;
        private System.Windows.Forms.Label interfaceGainLabel;
        private System.Windows.Forms.Label gainIndexLabel;
        private System.Windows.Forms.Label captureTimeReadout;
        private System.Windows.Forms.Label captureTimeLabel;
        private Raldaren.Thisavros.Forms.UInt8SpinTextBox gainIndexSpinbox;
        private System.Windows.Forms.Label bbdcLabel;
        private System.Windows.Forms.Label ifLabel;
        private InterfaceGainBox interfaceGainSelector;
        private BbdcBox bbdcSelector;
        private System.Windows.Forms.Label ifReadout;
        private System.Windows.Forms.Label portSwitchLabel;
        private Navassa.Periplous.UserControls.CarriersTab.PortSwitchingToggle portSwitchToggle;
        private System.Windows.Forms.Label rxRssiLabel;
        private System.Windows.Forms.Label rxRssiReadout;
        private System.Windows.Forms.Label rxAgcFreezePinLabel;
        private Navassa.Periplous.UserControls.GpioTab.NavassaInnerGpioPinToggle rxAgcFreezePinToggle;
    }
}
