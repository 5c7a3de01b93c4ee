/*
 * Presents one port of a channel: a readable summary of its SSI data-port mode, its radio state,
 * and a clamp for intermediate frequency entries. The SSI summary is rebuilt from the channel and
 * port models whenever one of its inputs changes, through the subscriptions made at the end of the
 * constructor. A radio state change into or out of RF_ENABLED is mirrored to the sister port when
 * both ports share the same LO. The clamp reads the port's carrier, bandwidth, filter corner and
 * LO source, plus the device clock, each time it runs.
 */
using System;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.ViewModels;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;

using EvalClient = DortaTor.EvalClient.Adrv9001ProfileTypes;

using System.Linq;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Adrv9001;

namespace Navassa.Periplous.ViewModels
{
    public class PortViewModel : AbstractModel<PortViewModel>, IModelSubscriber<ChannelModel>, IModelSubscriber<PortModel>
    {
        public const string DATAPORT_SSI_MODE = nameof(DataportSsiMode);
        public const string RADIO_STATE = nameof(RadioState);

        public PortModel PortModel { get; }

        protected NavassaDeviceModel DeviceModel { get; }

        protected override string SettingsPrefix { get; }

        public PortViewModel(NavassaDeviceModel deviceModel, ChannelModel channelModel, PortModel portModel, string parentPrefix)
        {
            PortModel = portModel;
            DeviceModel = deviceModel;
            SettingsPrefix = parentPrefix;
            // PortModel is assigned first because the RadioState setter may read PortModel.LO.
            RadioState = Navassa.Periplous.StateMachine.ChannelState.HARDWARE_RESET;

            // Captures channelModel and portModel, so each call reads their properties at that
            // moment.
            computeDataportSsiMode = (Func<string>) delegate
            {
                // Any enum value not matched below leaves its part empty, which leaves an extra
                // space in the result.
                string ssiType = String.Empty;
                string ssiLanes = String.Empty;
                string ssiRate = String.Empty;
                string ssiFormat = String.Empty;

                switch (channelModel.SsiType)
                {
                    case adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS: ssiType = "CMOS"; break;
                    case adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS: ssiType = "LVDS"; break;
                }

                switch (channelModel.SsiNumLanes)
                {
                    case adrv9001_SsiNumLane_e.ADRV9001_SSI_1_LANE: ssiLanes = "1-Lane"; break;
                    case adrv9001_SsiNumLane_e.ADRV9001_SSI_2_LANE: ssiLanes = "2-Lane"; break;
                    case adrv9001_SsiNumLane_e.ADRV9001_SSI_4_LANE: ssiLanes = "4-Lane"; break;
                }

                switch (channelModel.SsiDataRate)
                {
                    case SsiDataRate.Single: ssiRate = "SDR"; break;
                    case SsiDataRate.Double: ssiRate = "DDR"; break;
                }

                switch (portModel.SsiDataFormat)
                {
                    case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_2_BIT_SYMBOL_DATA: ssiFormat = "2-Bit Symbol Data"; break;
                    case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_8_BIT_SYMBOL_DATA: ssiFormat = "8-Bit Symbol Data"; break;
                    case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_12_BIT_I_Q_DATA: ssiFormat = "12-Bit I/Q Data"; break;
                    case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_15_BIT_I_Q_DATA_1_BIT_GAIN_CHANGE: ssiFormat = "15-Bit I/Q Data"; break;
                    case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_16_BIT_SYMBOL_DATA: ssiFormat = "16-Bit Symbol Data"; break;
                    case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_16_BIT_I_Q_DATA: ssiFormat = "16-Bit I/Q Data"; break;
                    case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_22_BIT_I_Q_DATA_1_BIT_GAIN_CHANGE_8_BIT_GAIN_INDEX: ssiFormat = "22-Bit I/Q Data"; break;
                }

                // Example: LVDS, 2 lanes, double data rate and 16-bit I/Q give "LVDS 2-Lane DDR
                // 16-Bit I/Q Data".
                return $"{ssiType} {ssiLanes} {ssiRate} {ssiFormat}";
            };

            // Subscribing after the delegate is built means no notification handler can run before
            // computeDataportSsiMode is set.
            channelModel.AddSubscriber(this);
            portModel.AddSubscriber(this);
        }

        protected Func<string> computeDataportSsiMode { get; }
        /// <summary>
        /// Stays null until the first SSI-related notification, because the constructor does not
        /// compute it.
        /// </summary>
        public string DataportSsiMode
        {
            get => _dataportSsiMode;
            set
            {
                if (_dataportSsiMode != value)
                {
                    _dataportSsiMode = value;
                    // Raises the change with the constant name, so listeners can match on
                    // DATAPORT_SSI_MODE.
                    PropertyChanged(DATAPORT_SSI_MODE);
                }
            }
        }
        private string _dataportSsiMode { get; set; }

        public Periplous.StateMachine.ChannelState RadioState
        {
            get => _radioState;
            set
            {
                if ( _radioState != value)
                {
                    // Computed before the assignment because the check needs the old state as well
                    // as the new one.
                    bool isRfEnableTransition = Periplous.StateMachine.ChannelState.RF_ENABLED == value || Periplous.StateMachine.ChannelState.RF_ENABLED == _radioState;
                    // Storing the new value before updating the sister port stops the echo: when
                    // the sister sets this port back, the equality check ends the chain.
                    _radioState = value;
                    // Only a sister port that shares this port's LO follows its RF_ENABLED
                    // transitions. All other state changes stay local.
                    if( isRfEnableTransition && PortModel.LO.AssociatedPorts.Contains(PortModel.SisterPortModel()))
                    {
                        PortModel.SisterPortModel().ViewModel.RadioState = value;
                    }
                    PropertyChanged(RADIO_STATE);
                }
            }
        }
        private Periplous.StateMachine.ChannelState _radioState { get; set; }

        private byte _displayedChannelFilter;
        public byte DisplayedChannelFilter
        {
            get { return _displayedChannelFilter; }
            set { if (_displayedChannelFilter != value) { _displayedChannelFilter = value; PropertyChanged(); } }
        }

        /// <summary>
        /// Returns a clamp function rather than a value, so the limits are recomputed from the
        /// current models on every call.
        /// </summary>
        public Func<int, int> IntermediateFrequency_kHz_ForceInBounds()
        {
            return delegate (int x)
            {
                if (x == 0)
                {   // always allow a NCO frequency of 0
                    return x;
                }

                int  ifmin, ifmax;
                int  carrier = (int)(PortModel.CarrierFrequency_Hz / 1000); // KHz
                // Hz values are truncated to whole kHz, and the bandwidth is halved in the same
                // step; for example, 10 MHz gives 5000.
                int  rfbw = (int)(PortModel.RfBandwidth_Hz / 2000);         // half in KHz
                int  lpfbw = (int)(PortModel.Lpf3dBCornerFrequency_Hz / 1000);
                // Scales 20075 kHz by the ratio of the system clock to 184.32 MHz, so at exactly
                // 184.32 MHz the limit is 20075 kHz.
                double adcLimit = 20075d * Convert.ToDouble(DeviceModel.SystemClockFrequency_Hz) / 184.32e6; // in KHz
                ifmin = 0;
                // Example: an ADC limit of 20075, a filter corner of 20000 and a half bandwidth of
                // 5000 give a range of 0 to 15000 kHz.
                ifmax = (int)Math.Min(adcLimit, lpfbw) - rfbw;
                // For a negative request the range is mirrored; for example, 0..15000 becomes
                // -15000..0.
                if (0 > x ){ int tmp = ifmin;  ifmin = -ifmax; ifmax = -tmp;  } // reverse the sign and adjust limits to negative side
                // ifmin ifmax sign as appropriate

                if( PortModel.LO.Source == LoSource.Internal )
                {
                    // Keeps carrier plus IF between 25000 and 6000000 kHz. For example, a 2400000
                    // kHz carrier leaves the range 0..15000 unchanged.
                    ifmin = System.Math.Max(ifmin, 25000 - carrier);
                    ifmax = System.Math.Min(ifmax, 6000000 - carrier);
                }
                // An empty range returns the request unclamped. Example: a 4000 kHz filter corner
                // with a 5000 kHz half bandwidth gives a maximum of -1000, which is below the
                // minimum of 0.
                if (ifmin > ifmax)
                {
                    return x;
                }

                // Example: a request of 20000 with a range of 0..15000 returns 15000.
                return System.Math.Min(ifmax, Math.Max(ifmin, x)); // return closest value within limits

            };
        }

        public void NotifyPropertyChanged(ChannelModel model, string propertyName)
        {
            // Only these three channel-level SSI inputs trigger a rebuild here; the data format
            // comes from the port handler below.
            if (propertyName == nameof(ChannelModel.SsiDataRate) ||
                propertyName == nameof(ChannelModel.SsiNumLanes) ||
                propertyName == nameof(ChannelModel.SsiType))
            {
                DataportSsiMode = computeDataportSsiMode();
            }
        }

        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            if (propertyName == nameof(PortModel.SsiDataFormat))
            {
                DataportSsiMode = computeDataportSsiMode();
            }
        }
    }
}
