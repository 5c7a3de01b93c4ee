/*
 * Computes channel enable timing for one port and turns the delays into pixel sizes for bar
 * graphs. The view model subscribes to the device, power-savings and enable-delay models. A change
 * to PLL retuning, either power-down mode or the propagation delay runs computeDelays, which sets
 * TEnableSetup_ns and TPowerUp_ns, writes RiseToAnalogOnDelay_ns into the delay model for Rx and
 * ORx, and then calls computeDefaultRiseToOnDelay to set RiseToOnDelay_ns and rescale every graph
 * width. Each property setter raises PropertyChanged only when the value actually changes.
 */
using System;
using System.Drawing;
using System.Linq;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;

namespace Navassa.Periplous.ViewModels
{
    public class ChannelEnablementDelaysViewModel : AbstractModel<ChannelEnablementDelaysViewModel>, IModelSubscriber<NavassaDeviceModel>, IModelSubscriber<ChannelPowerSavingsModel>, IModelSubscriber<ChannelEnableDelayModel>
    {
        /// <summary>
        /// PLL tune time in ns, added to the setup sum when retuning is allowed, or to the power-up
        /// sum when it is not and the power-down mode is above 0.
        /// </summary>
        public const uint PllTune_ns = 750000;
        /// <summary>
        /// LDO power-up time in ns, counted in TPowerUp_ns only when the radio-off power-down mode
        /// is above 1.
        /// </summary>
        public const uint LdoPowerUp_ns = 200000;
        /// <summary>
        /// Constants like this one hold the public property names used in change notifications.
        /// </summary>
        public const string T_ENABLE_SETUP_NS = "TEnableSetup_ns";
        private uint _tEnableSetup_ns { get; set; }
        /// <summary>
        /// Time from enable to analog on: analog power-up plus one PLL tune when retuning is
        /// allowed.
        /// </summary>
        public uint TEnableSetup_ns
        {
            get => _tEnableSetup_ns;
            private set
            {
                if (_tEnableSetup_ns != value)
                {
                    _tEnableSetup_ns = value;
                    PropertyChanged();
                }
            }
        }

        public const string T_POWER_UP_US = "TPowerUp_ns";
        private uint _tPowerUp_ns { get; set; }
        /// <summary>
        /// Power-up time before the enable, built from PLL power-up, PLL tune and LDO terms that
        /// each switch on with the power-down mode.
        /// </summary>
        public uint TPowerUp_ns
        {
            get => _tPowerUp_ns;
            private set
            {
                if (_tPowerUp_ns != value)
                {
                    _tPowerUp_ns = value;
                    PropertyChanged();
                }
            }
        }

        public const string PROPAGATION_DELAY_BAR_GRAPH_SIZE = "PropagationDelayBarGraphSize";
        private Size _propagationDelayBarGraphSize { get; set; }
        /// <summary>
        /// Width is a delay in pixels, scaled by ScaleFactor; height is a fixed pixel value.
        /// </summary>
        public Size PropagationDelayBarGraphSize
        {
            get => _propagationDelayBarGraphSize;
            private set
            {
                if (!_propagationDelayBarGraphSize.Equals(value))
                {
                    _propagationDelayBarGraphSize = value;
                    PropertyChanged();
                }
            }
        }

        public const string POWER_UP_IN_ENABLE_GRAPH_SIZE = "PowerUpInEnableGraphSize";
        private Size _powerUpInEnableGraphSize { get; set; }
        public Size PowerUpInEnableGraphSize
        {
            get => _powerUpInEnableGraphSize;
            private set
            {
                if (!_powerUpInEnableGraphSize.Equals(value))
                {
                    _powerUpInEnableGraphSize = value;
                    PropertyChanged();
                }
            }
        }

        public const string PLL_TUNE_IN_ENABLE_GRAPH_SIZE = "PllTuneInEnableGraphSize";
        private Size _pllTuneInEnableGraphSize { get; set; }
        public Size PllTuneInEnableGraphSize
        {
            get => _pllTuneInEnableGraphSize;
            private set
            {
                if (!_pllTuneInEnableGraphSize.Equals(value))
                {
                    _pllTuneInEnableGraphSize = value;
                    PropertyChanged();
                }
            }
        }

        public const string PLL_TUNE_GRAPH_SIZE = "PllTuneGraphSize";
        private Size _pllTuneGraphSize { get; set; }
        public Size PllTuneGraphSize
        {
            get => _pllTuneGraphSize;
            private set
            {
                if (!_pllTuneGraphSize.Equals(value))
                {
                    _pllTuneGraphSize = value;
                    PropertyChanged();
                }
            }
        }

        public const string PLL_POWERUP_GRAPH_SIZE = "PllPowerupGraphSize";
        private Size _pllPowerupGraphSize { get; set; }
        public Size PllPowerupGraphSize
        {
            get => _pllPowerupGraphSize;
            private set
            {
                if (!_pllPowerupGraphSize.Equals(value))
                {
                    _pllPowerupGraphSize = value;
                    PropertyChanged();
                }
            }
        }

        public const string ANALOG_ON_DELAY_GRAPH_SIZE = "AnalogOnDelayGraphSize";
        private Size _analogOnDelayGraphSize { get; set; }
        public Size AnalogOnDelayGraphSize
        {
            get => _analogOnDelayGraphSize;
            private set
            {
                if (!_analogOnDelayGraphSize.Equals(value))
                {
                    _analogOnDelayGraphSize = value;
                    PropertyChanged();
                }
            }
        }

        public const string LDO_POWERUP_GRAPH_SIZE = "LdoPowerupGraphSize";
        private Size _ldoPowerupGraphSize { get; set; }
        public Size LdoPowerupGraphSize
        {
            get => _ldoPowerupGraphSize;
            private set
            {
                if (!_ldoPowerupGraphSize.Equals(value))
                {
                    _ldoPowerupGraphSize = value;
                    PropertyChanged();
                }
            }
        }

        public const string RISE_TO_ANALOG_ON_DELAY_SIZE = "RiseToAnalogOnDelaySize";
        private Size _riseToAnalogOnDelaySize { get; set; }
        public Size RiseToAnalogOnDelaySize
        {
            get => _riseToAnalogOnDelaySize;
            private set
            {
                if (!_riseToAnalogOnDelaySize.Equals(value))
                {
                    _riseToAnalogOnDelaySize = value;
                    PropertyChanged();
                }
            }
        }

        private double _scaleFactor { get; set; }
        /// <summary>
        /// Pixels per nanosecond shared by every bar. Changing it also resizes the
        /// rise-to-analog-on bar, because that width is the delay multiplied by this factor.
        /// </summary>
        protected double ScaleFactor
        {
            get => _scaleFactor;
            set
            {
                if (_scaleFactor != value)
                {
                    _scaleFactor = value;
                    // Reads the factor after it has been stored, so the new scale is used.
                    RiseToAnalogOnDelaySize = new Size((int)(delayModel.RiseToAnalogOnDelay_ns * ScaleFactor), (int)18);
                }
            }
        }
        
        protected NavassaDeviceModel DeviceModel { get; }
        protected ChannelPowerSavingsModel powerSavingsModel { get; }
        protected PortModel portModel { get; }
        protected ChannelEnableDelayModel delayModel { get; }


        // the getter of SettingsPrefix is only called from the constructor, 
        // no need to define a field for the setter
        protected override string SettingsPrefix { get; }
        
        /// <summary>
        /// Only subscribes to the three models. Nothing is computed here, so all sizes stay at
        /// their defaults until the first relevant notification arrives.
        /// </summary>
        public ChannelEnablementDelaysViewModel(NavassaDeviceModel _deviceModel, ChannelPowerSavingsModel _powerSavingsModel, PortModel _portModel, ChannelEnableDelayModel _delayModel)
        {
            DeviceModel = _deviceModel;
            powerSavingsModel = _powerSavingsModel;
            portModel = _portModel;
            delayModel = _delayModel;

            SettingsPrefix = string.Empty;
            
            DeviceModel.AddSubscriber(this);
            powerSavingsModel.AddSubscriber(this);
            delayModel.AddSubscriber(this);
        }

        /// <returns> 1 or 0 depending on boolean is true or false</returns>
        protected uint toUInt(bool boolean)
        {
            if (false == boolean)
                return 0u;
            return 1u;
        }

        /// <summary>
        /// Each 0/1 from toUInt switches a term on or off. E.g. AnalogPowerUp 100000, PllPowerUp
        /// 300000, no retune, mode 2: setup = 100000 and power-up = 300000+750000+200000 = 1250000.
        /// With retune and mode 1: setup = 850000 and power-up = 300000.
        /// </summary>
        protected void computeDelays()
        {
            var retune = DeviceModel.AllowPllRetuning;
            var mode = (byte)powerSavingsModel.RadioOffPowerDownMode;

            TEnableSetup_ns = DeviceModel.AnalogPowerUp_ns + (PllTune_ns * toUInt(retune));
            TPowerUp_ns = (DeviceModel.PllPowerUp_ns * toUInt(0 < mode))
                        + (PllTune_ns * toUInt(!retune && 0 < mode))
                        + (LdoPowerUp_ns * toUInt(1 < mode));
            // Only Rx and ORx write RiseToAnalogOnDelay_ns; any other port keeps its current
            // value.
            switch (portModel.Port)
            {
                case Ports.Rx:
                    delayModel.RiseToAnalogOnDelay_ns = TPowerUp_ns;
                    break;
                case Ports.ORx:
                    // ORx waits at least the power-up time, or longer when the propagation delay
                    // exceeds the setup time. The long cast keeps the subtraction from wrapping
                    // below zero as a uint. E.g. prop 2000000, setup 850000, power-up 300000 gives
                    // 1150000.
                    delayModel.RiseToAnalogOnDelay_ns =  Math.Max(TPowerUp_ns, (uint)Math.Max(0, (long)delayModel.PropagationDelay_ns - TEnableSetup_ns));
                    break;
            }
            computeDefaultRiseToOnDelay();
        }

        /// <summary>
        /// Sets the rise-to-on delay as rise-to-analog-on plus enable setup. It then scales every
        /// term to pixels, so it must run after RiseToAnalogOnDelay_ns is current.
        /// </summary>
        protected void computeDefaultRiseToOnDelay()
        {
            delayModel.RiseToOnDelay_ns = delayModel.RiseToAnalogOnDelay_ns + TEnableSetup_ns;

            var retune = DeviceModel.AllowPllRetuning;
            var mode = (byte)powerSavingsModel.RadioOffPowerDownMode;
            // Recomputes the same terms as computeDelays so that each one can be drawn as its own
            // bar.
            uint prop = delayModel.PropagationDelay_ns
                , analog = DeviceModel.AnalogPowerUp_ns
                , pllTse = PllTune_ns * toUInt(retune)

                , pllUp = DeviceModel.PllPowerUp_ns * toUInt(0 < mode)
                , pllTune = PllTune_ns * toUInt(!retune && 0 < mode)
                , ldoUp = LdoPowerUp_ns * toUInt(1 < mode)

                , rise = delayModel.RiseToOnDelay_ns;

            // A 300-pixel budget for the longest bar: dividing by the largest term gives pixels
            // per ns. Rx leaves out the propagation, analog and setup PLL terms. E.g. a max of
            // 1250000 gives 0.00024.
            var pixelsPerMicro = 300.0;
            switch (portModel.Port)
            {
                case Ports.Rx:
                    pixelsPerMicro = pixelsPerMicro / (new uint[] { pllUp, pllTune, ldoUp, rise }).Max();
                    break;
                case Ports.ORx:
                    pixelsPerMicro = pixelsPerMicro / (new uint[] { prop, analog, pllTse, pllUp, pllTune, ldoUp, rise }).Max();
                    break;
            }
            // Capped at 0.005 px/ns. If every term is 0 the division gives infinity, and for any
            // other port the value stays at 300; in both cases the cap yields 0.005.
            ScaleFactor = Math.Min(0.005, pixelsPerMicro);

            // The casts truncate toward zero, so very short delays can become 0 pixels.
            prop    = (uint)(prop * ScaleFactor);
            analog  = (uint)(analog * ScaleFactor);
            pllTse  = (uint)(pllTse * ScaleFactor);

            pllUp   = (uint)(pllUp * ScaleFactor);
            pllTune = (uint)(pllTune * ScaleFactor);
            ldoUp   = (uint)(ldoUp * ScaleFactor);

            // Nonzero bars shorter than 20 pixels get 10 extra pixels, and the propagation bar
            // gets the same 10 each time; e.g. analog 5 and pllUp 8 become 15 and 18, with prop
            // raised by 20.
            if (0 < analog && 20 > analog)
            {
                analog += 10;
                prop += 10;
            }
            if (0 < pllUp && 20 > pllUp)
            {
                pllUp += 10;
                prop += 10;
            }

            // The full-row bars are 36 pixels high; the two in-enable bars are 16.
            PropagationDelayBarGraphSize = new Size((int)prop, 20 + 16);
            PowerUpInEnableGraphSize = new Size((int)analog, (int)16);
            PllTuneInEnableGraphSize = new Size((int)pllTse, (int)16);
            LdoPowerupGraphSize = new Size((int)ldoUp, 20 + 16);
            PllPowerupGraphSize = new Size((int)pllUp, 20 + 16);
            PllTuneGraphSize = new Size((int)pllTune, 20 + 16);
            // The change is named after this method, not after a property, so listeners must match
            // that name.
            PropertyChanged(nameof(computeDefaultRiseToOnDelay));
        }

        #region IModelSubscriber<ChannelPowerSavingsModel>
        /// <summary>
        /// A change to either power-down mode reruns the whole computation.
        /// </summary>
        public void NotifyPropertyChanged(ChannelPowerSavingsModel model, string propertyName)
        {
            if (nameof(ChannelPowerSavingsModel.PinPowerDownMode) == propertyName
                || nameof(ChannelPowerSavingsModel.RadioOffPowerDownMode) == propertyName)
            {
                computeDelays();
            }
        }
        #endregion IModelSubscriber<ChannelPowerSavingsModel>
        #region IModelSubscriber<NavassaDeviceModel>
        /// <summary>
        /// Of the device properties, only PLL retuning affects the delays.
        /// </summary>
        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            if (nameof(NavassaDeviceModel.AllowPllRetuning) == propertyName)
                computeDelays();
        }
    #endregion IModelSubscriber<NavassaDeviceModel>
    #region IModelSubscriber<ChannelEnableDelayModel>
    /// <summary>
    /// A propagation change reruns everything. A direct edit of RiseToAnalogOnDelay_ns only
    /// refreshes the rise-to-on total and graphs, then resizes its own bar with the current
    /// ScaleFactor.
    /// </summary>
    public void NotifyPropertyChanged(ChannelEnableDelayModel model, string propertyName)
        {
            if (nameof(ChannelEnableDelayModel.PropagationDelay_ns) == propertyName)
                computeDelays();
            else if (nameof(ChannelEnableDelayModel.RiseToAnalogOnDelay_ns) == propertyName)
            {
                computeDefaultRiseToOnDelay();
                RiseToAnalogOnDelaySize = new Size((int)(model.RiseToAnalogOnDelay_ns * ScaleFactor), 18);
            }
        }
        #endregion IModelSubscriber<ChannelEnableDelayModel>
    }
}
