/*
 * Models one transmit port of a channel, extending PortModel with DPD, PA ramp, attenuation,
 * front-end, calibration and enable-delay sub-models that take this port's settings prefix.
 * Setting SignalType cascades: it sets PortEnabled, which sets SsiRefClock, which reserves or
 * frees this channel's GPIO crumb in the digital GPIO assignments. It also picks the SSI data
 * format and can reset the channel filter and LO settings. The sample rate and carrier frequency
 * setters push values to the counter port, the LO and the same channel's ORx port, and the port
 * copies interleaved data from its epistole chooser.
 */
using DortaTor.Adrv9001;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.ViewModels;
using DortaTor.EvalClient;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001.Board;
using DortaTor.EvalClient.Fpga9001;
using DortaTor.Rosetta;
using DortaTor.Rosetta.C;
using DortaTor.TiDiBuilder;
using Raldaren.VectorGeneration;
using Navassa.Periplous.Models.Calibrations;
using Navassa.Periplous.Models.DPD;
using Navassa.Periplous.Models.Tx;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.DeviceConfigTab;
using Navassa.Periplous.ViewModels.GPIO;
using System;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace Navassa.Periplous.Models.PortModels
{
    public class TxPortModel : PortModel, IModelSubscriber<EpistoleChooserViewModel>
    {
        public const string ELB_TYPE = "ElbType";
        /// <summary>
        /// Written only through SsiRefClock, which keeps it in step with the GPIO crumb
        /// reservation.
        /// </summary>
        adrv9001_SsiTxRefClockPin_e _ssiRefClock;
        public const string PEAK_LOOPBACK_POWER_DBM = "PeakLoopbackPower_dBm";
        /// <summary>
        /// Backing value for CarrierFrequency_Hz, separate from the LO's own copy.
        /// </summary>
        ulong _carrierFrequency_Hz;
        byte _interpolation;
        bool _continuousTransfer;
        bool _fastImpedanceChange;

        public TxAttenuationModel TxAttenuation { get; }
        public TxFrontEndModel FrontEnd { get; }
        public DpdInitModel DpdInit { get; }
        public DpdConfigurationModel DpdConfig { get; }
        public DpdViewModel DpdViewModel { get; }
        public DpdMonitorModel DpdMonitor { get; }
        public PaRampModel PaRamp { get; }
        public EpistoleChooserViewModel EpistoleChooserViewModel { get; }

        public TxPortModel(
            NavassaPeriplous plugin,
            NavassaDeviceModel DeviceModel,
            ChannelModel channelModel
        ) :
            base(
                plugin,
                DeviceModel,
                channelModel,
                DortaTor.Argo.Core.Ports.Tx,
                common_Port_e.TX
            )
        {
            // Any ChannelIndex other than 1, not only 2, selects the TX2 TDD select values for
            // both Pin and DMA.
            Pin = (1u == channelModel.ChannelIndex ? fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX1 : fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX2);
            DMA = (1u == channelModel.ChannelIndex ? fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_TX1 : fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_TX2);
            // Starts the first channel filter on the default-filter name; SignalType later puts it
            // back to this name for any type other than TX_IQ.
            ChannelFilters[0].ViewModel.FileName = ChannelFilterType.EnabledDefaultFilter.ToString();
            ContinuousTransfer = true; // true by default on Tx.

            DpdInit = new DpdInitModel(
                SettingsPrefix,
                DeviceModel
            );

            DpdConfig = new DpdConfigurationModel(
                SettingsPrefix,
                Channel_e
            );

            DpdViewModel = new DpdViewModel(
                SettingsPrefix,
                DeviceModel,
                this,
                DpdInit
            );

            DpdMonitor = new DpdMonitorModel(
                SettingsPrefix,
                Channel_e
            );

            PaRamp = new PaRampModel(
                plugin,
                DeviceModel,
                SettingsPrefix,
                Channel_e
            );

            EnablementDelays = new TxEnableDelayModel(
                DeviceModel,
                channelModel,
                this,
                Channel_e,
                SettingsPrefix
            );

            InitCals = new TxInitCalsModel(
                SettingsPrefix
            );
            Interpolation = 1; // Default to 1x interpolation

            TrackingCals = new TxTrackingCalsModel(
                SettingsPrefix
            );

            // Only the channel 1 front end receives the aux DAC reservations model.
            if (1u == ChannelIndex)
            {
                FrontEnd = new Tx1FrontEndModel(
                    SettingsPrefix,
                    DeviceModel.AnalogGpioAssignmentsViewModel,
                    DeviceModel.AuxDacReservationsModel
                );
            }
            else
            {
                FrontEnd = new Tx2FrontEndModel(
                    SettingsPrefix,
                    DeviceModel.AnalogGpioAssignmentsViewModel
                );
            }

            TxAttenuation = new TxAttenuationModel(plugin, DeviceModel.DigitalGpioAssignmentsViewModel, SettingsPrefix, this.Channel_e);

            EpistoleChooserViewModel = new NavassaEpistoleChooserViewModel(plugin, DeviceModel, this, SettingsPrefix);
            // Subscribing lets NotifyPropertyChanged below copy interleaved data when the chooser
            // reports it.
            EpistoleChooserViewModel.AddSubscriber(this);

            AddChild(DpdInit);
            AddChild(DpdConfig);
            AddChild(InitCals);
            AddChild(PaRamp);
            AddChild(EnablementDelays);
            AddChild(FrontEnd);
            AddChild(TrackingCals);
            AddChild(TxAttenuation);
            AddChild(EpistoleChooserViewModel);
        }

        [TaxidiIgnore]
        public override bool PortEnabled
        {
            get { return base.PortEnabled; }
            protected set
            {
                // Only a real change reaches SsiRefClock: enabling the port selects
                // DCLK_OUT_ENABLED, which reserves crumb ChannelIndex + 6; disabling selects
                // DISABLED, which frees it.
                if (base.PortEnabled != value)
                {
                    base.PortEnabled = value;

                    SsiRefClock = value ? adrv9001_SsiTxRefClockPin_e.ADRV9001_SSI_TX_REF_CLOCK_PIN_DCLK_OUT_ENABLED : adrv9001_SsiTxRefClockPin_e.ADRV9001_SSI_TX_REF_CLOCK_PIN_DISABLED;
                }
            }
        }

        public adrv9001_TxSignalType_e SignalType
        {
            get { return _signalType; }
            set
            {
                // The port is enabled for every value except the cast value DISABLED, and this runs
                // before the unknown-value check below.
                PortEnabled = ((int)value != TxChannelSignalTypeViewModel.DISABLED);

                // TX_IQ and the cast DISABLED value map to 16-bit I/Q, while both FM/FSK types map
                // to 12-bit I/Q.
                switch (value)
                {
                    case adrv9001_TxSignalType_e.ADRV9001_TX_IQ:
                    // The cast value DISABLED takes the same 16-bit I/Q format as TX_OFF.
                    case (adrv9001_TxSignalType_e)TxChannelSignalTypeViewModel.DISABLED:
                        SsiDataFormat = adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_16_BIT_I_Q_DATA;
                        break;

                    case adrv9001_TxSignalType_e.ADRV9001_TX_IQ_FM_FSK:
                    case adrv9001_TxSignalType_e.ADRV9001_TX_DIRECT_FM_FSK:
                        SsiDataFormat = adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_12_BIT_I_Q_DATA;
                        break;

                    default:
                        throw new Exception($"Unknown Tx signal type: {SignalType}.");
                }

                // Runs on every set, even an unchanged one, so choosing any type but TX_IQ
                // overwrites a custom channel filter name with the default.
                if (value != adrv9001_TxSignalType_e.ADRV9001_TX_IQ)
                {
                    ChannelFilters[0].ViewModel.FileName = ChannelFilterType.EnabledDefaultFilter.ToString();
                }

                if (_signalType != value)
                {
                    _signalType = value;

                    // Only a change to IQ_FM_FSK forces the device LO mapping unswapped and this
                    // port's LO to the internal source; leaving that type later does not restore
                    // either.
                    if (value == adrv9001_TxSignalType_e.ADRV9001_TX_IQ_FM_FSK)
                    {
                        DeviceModel.SwapLoMapping = false;
                        LO.Source = LoSource.Internal;
                    }

                    PropertyChanged(SIGNAL_TYPE);
                }
            }
        }
        adrv9001_TxSignalType_e _signalType { get; set; }

        public override ulong DataportSampleRate_Hz
        {
            get { return base.DataportSampleRate_Hz; }
            set
            {
                if (base.DataportSampleRate_Hz != value)
                {
                    // Only in the Standard and Tetra setups, and only while the signal type is
                    // TX_OFF or DISABLED, is the new rate mirrored onto the port from
                    // CounterPortModel().
                    if (DeviceModel.Setup == Setups.DMR || DeviceModel.Setup == Setups.Tetra)
                    {
                        // The mirror applies in the DMR and Tetra setups when SignalType is TX_IQ
                        // or the cast DISABLED value. It reads the current SignalType, so the
                        // result depends on whether the signal type was set first.
                        switch (SignalType)
                        {
                            case adrv9001_TxSignalType_e.ADRV9001_TX_IQ:
                            case (adrv9001_TxSignalType_e)TxChannelSignalTypeViewModel.DISABLED:
                                CounterPortModel().DataportSampleRate_Hz = value;
                                break;
                        }
                    }
                }

                // Assigned on every set, outside the change check, so the base setter also sees
                // unchanged values.
                base.DataportSampleRate_Hz = value;
            }
        }

        public ElbType ElbType
        {
            get { return _elbType; }
            set
            {
                if (_elbType != value)
                {
                    _elbType = value;
                    PropertyChanged(ELB_TYPE);
                }
            }
        }
        ElbType _elbType { get; set; }

        public adrv9001_GpioPinCrumbSel_e SsiRefClockCrumb
        {
            // Derived from the channel: ChannelIndex 1 gives crumb value 7 and ChannelIndex 2
            // gives 8.
            get { return (adrv9001_GpioPinCrumbSel_e)(ChannelIndex + 6u); }
        }
        public adrv9001_SsiTxRefClockPin_e SsiRefClock
        {
            get { return _ssiRefClock; }
            set
            {
                // Notifies before touching the GPIO assignments; DISABLED frees the crumb and
                // DCLK_OUT_ENABLED reserves it, while any other value changes neither.
                if (_ssiRefClock != value)
                {
                    _ssiRefClock = value;
                    PropertyChanged(nameof(SsiRefClock));

                    switch (value)
                    {
                        case adrv9001_SsiTxRefClockPin_e.ADRV9001_SSI_TX_REF_CLOCK_PIN_DISABLED:
                            DeviceModel.DigitalGpioAssignmentsViewModel.Free(SsiRefClockCrumb);
                            break;
                        case adrv9001_SsiTxRefClockPin_e.ADRV9001_SSI_TX_REF_CLOCK_PIN_DCLK_OUT_ENABLED:
                            DeviceModel.DigitalGpioAssignmentsViewModel.Reserve(SsiRefClockCrumb);
                            break;
                    };
                }
            }
        }

        /// <summary>
        /// Short-typed, so negative dBm values are stored as given.
        /// </summary>
        public short PeakLoopbackPower_dBm
        {
            get { return _peakLoopbackPower_dBm; }
            set
            {
                if (_peakLoopbackPower_dBm != value)
                {
                    _peakLoopbackPower_dBm = value;
                    PropertyChanged(PEAK_LOOPBACK_POWER_DBM);
                }
            }
        }
        short _peakLoopbackPower_dBm { get; set; }

        /// <summary>
        /// Copies the selected epistole's InterleavedData whenever the chooser reports that
        /// property; with no selection, ?. yields null.
        /// </summary>
        public void NotifyPropertyChanged(EpistoleChooserViewModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(EpistoleChooserViewModel.InterleavedData):
                    InterleavedData = model.SelectedEpistole?.InterleavedData;
                    break;
            }
        }

        public override ulong CarrierFrequency_Hz
        {
            get { return _carrierFrequency_Hz; }
            set
            {
                // The LO receives the value on every set while the port is enabled, even if it is
                // unchanged; nothing is sent while the port is disabled or before LO exists.
                if ((null != LO) && (PortEnabled))
                {
                    LO.TxCarrierFrequency_Hz = value;
                }

                if (_carrierFrequency_Hz != value)
                {
                    _carrierFrequency_Hz = value;

                    // On a real change the same frequency goes to the matching channel's ORx port,
                    // e.g. a channel 2 Tx set to 450000000 Hz sets
                    // Channel2.ORxPort.CarrierFrequency_Hz to 450000000.
                    if (common_ChannelNumber_e.CHANNEL_1 == Channel_e && (null != DeviceModel.Channel1))
                    {
                        DeviceModel.Channel1.ORxPort.CarrierFrequency_Hz = value;
                    }

                    if (common_ChannelNumber_e.CHANNEL_2 == Channel_e && (null != DeviceModel.Channel2))
                    {
                        DeviceModel.Channel2.ORxPort.CarrierFrequency_Hz = value;
                    }

                    PropertyChanged(nameof(CarrierFrequency_Hz));
                }
            }
        }

        /// <summary>
        /// Any byte is accepted, 0 included; no range check is made here.
        /// </summary>
        public byte Interpolation
        {
            get { return _interpolation; }
            set
            {
                if (_interpolation != value)
                {
                    _interpolation = value;
                    PropertyChanged(nameof(Interpolation));
                }
            }
        }

        /// <summary>
        /// A plain stored flag; only a change raises a notification.
        /// </summary>
        public bool ContinuousTransfer
        {
            get { return _continuousTransfer; }
            set
            {
                if (_continuousTransfer != value)
                {
                    _continuousTransfer = value;
                    PropertyChanged(nameof(ContinuousTransfer));
                }
            }
        }

        /// <summary>
        /// Starts false and, like ContinuousTransfer, notifies only on change.
        /// </summary>
        private bool _monitorModeSync;
        /// <summary>Monitor mode sync on this Tx port; the profile builder clears it when fast buffer read is on.</summary>
        public bool MonitorModeSync
        {
            get => _monitorModeSync;
            set { if (_monitorModeSync != value) { _monitorModeSync = value; PropertyChanged(nameof(MonitorModeSync)); } }
        }

        /// <summary>
        /// A plain stored value that notifies only on change and updates no other model.
        /// </summary>
        public bool FastImpedanceChange
        {
            get { return _fastImpedanceChange; }
            set
            {
                if (_fastImpedanceChange != value)
                {
                    _fastImpedanceChange = value;
                    PropertyChanged(nameof(FastImpedanceChange));
                }
            }
        }
    }
}
