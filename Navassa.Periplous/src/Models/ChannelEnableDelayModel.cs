/*
 * Holds the enable-timing delays, in nanoseconds, for one channel's Rx or Tx port. It fills in a
 * default propagation delay from a lookup keyed on port direction and device setup, and then,
 * depending on the setup, on dataport sample rate or Tx signal type. The base class subscribes to
 * the device model and the port model, and it recomputes that default whenever the setup, sample
 * rate or signal type changes. Each subclass overrides the propagation delay setter so that a new
 * value is also copied into one dependent delay: the hold delay for Rx and the fall-to-off delay
 * for Tx. Every delay setter raises PropertyChanged only when the value actually differs.
 */
using DortaTor.Adrv9001;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.Models
{
    /// <summary>
    /// Rx variant, which takes the port enum from the caller, while the Tx variant always passes
    /// TX.
    /// </summary>
    public class RxEnableDelayModel : ChannelEnableDelayModel
    {
        public RxEnableDelayModel(NavassaDeviceModel DeviceModel, ChannelModel channelModel, PortModel portModel, common_ChannelNumber_e channel, string parentPrefix, common_Port_e port_e)
            : base(DeviceModel, channelModel, portModel, channel, port_e, parentPrefix)
        { }
        public override uint PropagationDelay_ns
        {
            get => _propagationDelay_ns;
            set
            {
                if (_propagationDelay_ns != value)
                {
                    _propagationDelay_ns = value;
                    PropertyChanged(ChannelEnableDelayModel.PROPAGATION_DELAY_NS);
                    // Copies the propagation delay into the hold delay, so a default of 4556 ns
                    // (Rx, LTE, 20 MHz) also leaves HoldDelay_ns at 4556; the hold setter raises
                    // its own notification after the propagation one.
                    HoldDelay_ns = value;
                }
            }
        }
    }
    /// <summary>
    /// Tx variant, which always passes common_Port_e.TX to the base.
    /// </summary>
    public class TxEnableDelayModel : ChannelEnableDelayModel
    {
        public TxEnableDelayModel(NavassaDeviceModel DeviceModel, ChannelModel channelModel, PortModel portModel, common_ChannelNumber_e channel, string parentPrefix)
            : base(DeviceModel, channelModel, portModel, channel, common_Port_e.TX, parentPrefix)
        { }
        public override uint PropagationDelay_ns
        {
            get => _propagationDelay_ns;
            set
            {
                if (_propagationDelay_ns != value)
                {
                    _propagationDelay_ns = value;
                    PropertyChanged(ChannelEnableDelayModel.PROPAGATION_DELAY_NS);
                    // Copies the propagation delay into the fall-to-off delay; for example, a DMR
                    // setup with direct FM/FSK signalling gives 188000 ns for both.
                    FallToOffDelay_ns = value;
                }
            }
        }
    }
    public class ChannelEnableDelayModel : AbstractPortSpecificModel<ChannelEnableDelayModel>, IModelSubscriber<NavassaDeviceModel>, IModelSubscriber<PortModel>
    {
        protected override string SettingsPrefix { get; }
        public ChannelEnablementDelaysViewModel ViewModel { get; }
        public const string INTERNAL_PATH_DELAY_NS = "InternalPathDelay_ns";
        public const string PROPAGATION_DELAY_NS = "PropagationDelay_ns";
        public const string RISE_TO_ANALOG_ON_DELAY_NS = "RiseToAnalogOnDelay_ns";
        public const string RISE_TO_ON_DELAY_NS = "RiseToOnDelay_ns";
        public const string HOLD_DELAY_NS = "HoldDelay_ns";
        public const string FALL_TO_OFF_DELAY_NS = "FallToOffDelay_ns";

        NavassaDeviceModel DeviceModel { get; }

        ChannelModel channelModel {  get; }
        PortModel portModel { get; }
        /// <summary>
        /// Protected, so instances come only through derived types. The view model is built first,
        /// then both subscriptions are registered, and then the default is computed. The setter
        /// called from here dispatches to the derived override, so the dependent hold or
        /// fall-to-off delay is seeded at construction too.
        /// </summary>
        protected ChannelEnableDelayModel(NavassaDeviceModel DeviceModel, ChannelModel channelModel, PortModel portModel, common_ChannelNumber_e channel, common_Port_e port, string parentPrefix) : base(channel, port)
        {
            this.DeviceModel = DeviceModel;
            this.channelModel = channelModel;
            this.portModel = portModel;
            ViewModel = new ChannelEnablementDelaysViewModel( DeviceModel, channelModel.PowerSavings, portModel, this);
            // The cast selects the NavassaDeviceModel subscriber interface, since this class
            // implements IModelSubscriber for two model types.
            DeviceModel.AddSubscriber((IModelSubscriber<NavassaDeviceModel>)this);
            portModel.AddSubscriber(this);
            computeDefaultPropagationDelay();
            // Settings for this model are stored under the parent's prefix followed by ".Delay".
            SettingsPrefix = parentPrefix + ".Delay";
		}
        [TaxidiIgnore]
        public uint InternalPathDelay_ns { get => _internalPathDelay_ns; set { if (_internalPathDelay_ns != value) { _internalPathDelay_ns = value; PropertyChanged(INTERNAL_PATH_DELAY_NS); } } }
        uint _internalPathDelay_ns { get; set; }
        /// <summary>
        /// Virtual so that each port type can add its own side effect; both derived overrides store
        /// the value in _propagationDelay_ns.
        /// </summary>
        public virtual uint PropagationDelay_ns { get; set; }
        protected uint _propagationDelay_ns { get; set; }
        public uint RiseToAnalogOnDelay_ns { get => _riseToAnalogOnDelay_ns; set { if (_riseToAnalogOnDelay_ns != value) { _riseToAnalogOnDelay_ns = value; PropertyChanged(RISE_TO_ANALOG_ON_DELAY_NS); } } }
        uint _riseToAnalogOnDelay_ns { get; set; }
        public uint RiseToOnDelay_ns { get => _riseToOnDelay_ns; set { if (_riseToOnDelay_ns != value) { _riseToOnDelay_ns = value; PropertyChanged(RISE_TO_ON_DELAY_NS); } } }
        uint _riseToOnDelay_ns { get; set; }
        public uint HoldDelay_ns { get => _holdDelay_ns; set { if (_holdDelay_ns != value) { _holdDelay_ns = value; PropertyChanged(HOLD_DELAY_NS); } } }
        uint _holdDelay_ns { get; set; }
        public uint FallToOffDelay_ns { get => _fallToOffDelay_ns; set { if (_fallToOffDelay_ns != value) { _fallToOffDelay_ns = value; PropertyChanged(FALL_TO_OFF_DELAY_NS); } } }
        uint _fallToOffDelay_ns { get; set; }
        /// <summary>
        /// Writes PropagationDelay_ns only for recognised combinations. Any other setup, sample
        /// rate or signal type leaves the current value untouched, including a value the user
        /// entered, and an unchanged result raises no notification.
        /// </summary>
        protected void computeDefaultPropagationDelay()
        {
            switch (portModel.Port)
            {
                case Ports.Rx:
                    switch (DeviceModel.Setup)
                    {
                        case Setups.LTE:
                        case Setups.Configuration1:
                        case Setups.Configuration4:
                            // Only three sample rates have table entries; a rate such as 30720000
                            // Hz falls to default and keeps the previous delay.
                            switch (portModel.DataportSampleRate_Hz)
                            {
                                case 15360000: PropagationDelay_ns = 6306; break;// 15.36MSPS 
                                case 20000000: PropagationDelay_ns = 4556; break;// 20MSPS 
                                case 61440000: PropagationDelay_ns = 2024; break;// 61.44MSPS 
                                default: break;
                            }
                            break;
                        // Tetra and the DMR/AnalogFM group use fixed Rx values that do not depend
                        // on sample rate.
                        case Setups.Tetra: PropagationDelay_ns = 665000; break;
                        case Setups.DMR:
                        case Setups.AnalogFM: PropagationDelay_ns = 2350000; break;
                        // Custom, Configuration2 and Configuration3 have no default, so the value
                        // is left for the user to set.
                        case Setups.Custom:
                        case Setups.Configuration2:
                        case Setups.Configuration3:
                        default: break;
                    }
                    break;
                case Ports.Tx:
                    switch (DeviceModel.Setup)
                    {
                        case Setups.LTE:
                        case Setups.Configuration1:
                        case Setups.Configuration4:
                            switch (portModel.DataportSampleRate_Hz)
                            {
                                case 15360000: PropagationDelay_ns = 2267; break;// 15.36MSPS 
                                case 20000000: PropagationDelay_ns = 2083; break;// 20MSPS 
                                case 61440000: PropagationDelay_ns = 1862; break;// 61.44MSPS 
                                default: break;
                            }
                            break;
                        case Setups.Tetra: PropagationDelay_ns = 160000; break;
                        case Setups.DMR:
                        case Setups.AnalogFM:
                            // For DMR and AnalogFM, the Tx default depends on the signal type, so
                            // this path reads SignalType through the port as a TxPortModel.
                            switch ((portModel as TxPortModel).SignalType)
                            {
                                case adrv9001_TxSignalType_e.ADRV9001_TX_IQ_FM_FSK: PropagationDelay_ns = 926000; break;
                                case adrv9001_TxSignalType_e.ADRV9001_TX_DIRECT_FM_FSK: PropagationDelay_ns = 188000; break;
                                case adrv9001_TxSignalType_e.ADRV9001_TX_IQ: PropagationDelay_ns = 214000; break;
                                default: break;
                            }
                            break;
                        case Setups.Custom:
                        case Setups.Configuration2:
                        case Setups.Configuration3:
                        default: break;
                    }
                    break;
                default: break;
			}
        }
        /// <summary>
        /// Only a Setup change triggers recomputation; notifications for other device properties
        /// are ignored.
        /// </summary>
        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            if (nameof(NavassaDeviceModel.Setup) == propertyName)
                computeDefaultPropagationDelay();
        }

        /// <summary>
        /// Sample rate and Tx signal type are the two port inputs to the lookup, so a change to
        /// either one reruns it.
        /// </summary>
        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            if (nameof(TxPortModel.SignalType) == propertyName 
                || nameof(PortModel.DataportSampleRate_Hz) == propertyName)
                computeDefaultPropagationDelay();
        }
    }
}
