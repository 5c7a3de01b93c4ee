/*
 * Models one channel of a two-channel device. It builds and owns Tx, Rx and ORx port models plus a
 * power-savings model, and exposes SSI, enable-mode, loopback and calibration-mask settings that
 * raise change notifications. Some setters (SsiType, SsiNumLanes, SsiDataRate, ChannelEnableMode)
 * copy their value onto the other channel through SisterBinding, except in custom setups. The copy
 * stops after one round trip: each setter stores its field before mirroring, so the call back into
 * the first channel finds an equal value and does nothing. The init-cal mask setter also pushes
 * the mask into every port's init-cal model.
 */
using System;
using System.Linq.Expressions;
using DortaTor.Argo.Models;
using DortaTor.Adrv9001;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.Models
{
    public class ChannelModel : AbstractChannelModel<ChannelModel, Navassa.Periplous.Models.PortModels.PortModel, Navassa.Periplous.Models.PortModels.RxPortModelBase, Navassa.Periplous.Models.PortModels.TxPortModel>
    {
        public common_ChannelNumber_e Channel_e { get; }
        public ChannelPowerSavingsModel PowerSavings { get; }
        /// <summary>
        /// A delegate rather than a stored reference, so every call asks DeviceModel for whatever
        /// model it holds at the other index at that moment.
        /// </summary>
        public Func<ChannelModel> SisterChannel { get; }
        /// <summary>
        /// Builds the lambda (o, val) =&gt; o.Member = val from the property named in the
        /// expression, compiles it and runs it on the sister channel. A new delegate is compiled on
        /// every call. In a Custom setup nothing is inspected, so even a bad expression does not
        /// throw there.
        /// </summary>
        private void SisterBinding<T>(Expression<Func<ChannelModel, T>> sisterPropertyExpression, T dataValue)
        {
            // Only do this for non-custom setups.
            if (DeviceModel.Setup != Setups.Custom)
            {
                // The as-cast gives null for anything but a plain member access, e.g. _ =>
                // _.SsiType.ToString(), which leads to the ArgumentException below.
                MemberExpression member = sisterPropertyExpression.Body as MemberExpression;
                if (member != null)
                {
                    var parameter = Expression.Parameter(typeof(ChannelModel), "o");
                    var valParam = Expression.Parameter(typeof(T), "val");

                    // MakeMemberAccess reuses member.Member, so the assignment targets the same
                    // property on the sister that the caller's expression named on this type.
                    var lambda = Expression.Lambda<Action<ChannelModel, T>>(
                        Expression.Assign(Expression.MakeMemberAccess(parameter, member.Member), valParam), parameter, valParam);
                    var action = lambda.Compile();
                    // This runs the sister's full setter, including its side effects and its own
                    // SisterBinding back to this channel.
                    action(SisterChannel(), dataValue);
                }
                else
                {
                    throw new ArgumentException("Expression must be a property access.", "sisterPropertyExpression");
                }
            }
        }

        public TrackingCalViewModel TrackingCalsViewModel { get; set; }
        protected NavassaDeviceModel DeviceModel { get; }

        public ChannelModel(NavassaPeriplous plugin, NavassaDeviceModel deviceModel, common_ChannelNumber_e channel)
            : base((uint)channel)
        {
            DeviceModel = deviceModel;
            Channel_e = channel;
            // Pairs indices 1 and 2: index 1 gives 1 % 2 + 1 = 2, and index 2 gives 0 + 1 = 1.
            SisterChannel = () => DeviceModel.GetChannelModelByIndex(ChannelIndex % 2 + 1);
            PowerSavings = new ChannelPowerSavingsModel(plugin, deviceModel.DigitalGpioAssignmentsViewModel, SettingsPrefix, Channel_e);
            
            TxPort = new Navassa.Periplous.Models.PortModels.TxPortModel(plugin, DeviceModel, this);
            RxPort = new Navassa.Periplous.Models.PortModels.RxPortModel(plugin, DeviceModel, this);
            ORxPort = new Navassa.Periplous.Models.PortModels.ORxPortModel(plugin, DeviceModel, this);

            // Starting values are set before the children are registered. SsiStrobeType is not
            // mirrored, so each channel keeps its own strobe setting.
            SsiStrobeType = adrv9001_SsiStrobeType_e.ADRV9001_SSI_LONG_STROBE;
            RxPort.ReadDelay = 1;
            TxPort.ReadDelay = 5;

            AddChild(TxPort);
            AddChild(RxPort);
            AddChild(ORxPort); 
            AddChild(PowerSavings);
        }

        public adrv9001_SsiType_e SsiType
        {
            get
            {
                return _ssiType;
            }
            set
            {
                // Runs on every assignment, before the equality check, so the device interface is
                // updated even when the channel value is unchanged.
                DeviceModel.McsInterface = value;

                if (_ssiType != value)
                {
                    // Stored before SisterBinding, so when the sister's setter mirrors back, this
                    // setter sees an equal value and stops.
                    _ssiType = value;
                    SisterBinding(_ => _.SsiType, value);

                    // CMOS forces SSI power-down off. The sister's setter, run by SisterBinding,
                    // reaches this branch too and disables its own power-down as well.
                    if (value == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS)
                    {
                        SsiPowerDown = adrv9001_SsiPowerDown_e.ADRV9001_SSI_POWER_DOWN_DISABLED;
                    }
                    // After mirroring, the sister normally already holds the value, so this branch
                    // runs mainly in a Custom setup, where SisterBinding does nothing. There both
                    // channels' Tx ref clocks are set to DCLK out enabled because the channels
                    // disagree.
                    if (SisterChannel().SsiType != value)
                    {
                        TxPort.SsiRefClock = adrv9001_SsiTxRefClockPin_e.ADRV9001_SSI_TX_REF_CLOCK_PIN_DCLK_OUT_ENABLED;
                        SisterChannel().TxPort.SsiRefClock = adrv9001_SsiTxRefClockPin_e.ADRV9001_SSI_TX_REF_CLOCK_PIN_DCLK_OUT_ENABLED;
                    }
                    // Raised after the mirroring, so the sister's SsiType notification fires
                    // before this channel's.
                    PropertyChanged(nameof(SsiType));
                }
            }
        }
        private adrv9001_SsiType_e _ssiType;

        public adrv9001_SsiNumLane_e SsiNumLanes
        {
            get
            {
                return _ssiNumLanes;
            }
            set
            {
                if (_ssiNumLanes != value)
                {
                    _ssiNumLanes = value;
                    // Same mirroring as SsiType, with no other side effects.
                    SisterBinding(_ => _.SsiNumLanes, value);
                    PropertyChanged(nameof(SsiNumLanes));
                }
            }
        }
        private adrv9001_SsiNumLane_e _ssiNumLanes;

        public SsiDataRate SsiDataRate
        {
            get
            {
                return _ssiDataRate;
            }
            set
            {
                if (_ssiDataRate != value)
                {
                    _ssiDataRate = value;
                    // Mirrored only when SsiDataRate's equality says the value changed. If the
                    // type compares by reference, an equal-content new instance still counts as a
                    // change.
                    SisterBinding(_ => _.SsiDataRate, value);
                    PropertyChanged(nameof(SsiDataRate));
                }
            }
        }
        private SsiDataRate _ssiDataRate;

        public adrv9001_SsiStrobeType_e SsiStrobeType
        {
            get { return _ssiStrobeType; }
            set
            {
                if (_ssiStrobeType != value)
                {
                    _ssiStrobeType = value;
                    // Unlike the other SSI settings, not passed to the sister channel.
                    PropertyChanged(nameof(SsiStrobeType));
                }
            }
        }
        private adrv9001_SsiStrobeType_e _ssiStrobeType;

        public const string CHANNEL_ENABLE_MODE = "ChannelEnableMode";
        public adrv9001_ChannelEnableMode_e ChannelEnableMode
        {
            get
            {
                return _channelEnableMode;
            }
            set
            {
                if (_channelEnableMode != value)
                {
                    _channelEnableMode = value;
                    // Mirrored before the TDD check, so the sister's setter also runs that check.
                    SisterBinding(_ => _.ChannelEnableMode, value);
                    // Any mode other than SPI clears the device-wide AutomatedTddEnable. Switching
                    // back to SPI does not turn it on again.
                    if (adrv9001_ChannelEnableMode_e.ADRV9001_SPI_MODE != value)
                    {
                        DeviceModel.AutomatedTddEnable = false;
                    }
                    // The notification name comes from the constant, which must stay equal to the
                    // property name for bindings to match.
                    PropertyChanged(CHANNEL_ENABLE_MODE);
                }
            }
        }
        private adrv9001_ChannelEnableMode_e _channelEnableMode;


        public adrv9001_SsiPowerDown_e SsiPowerDown
        {
            get { return _ssiPowerDown;}
            set 
            {
                if (_ssiPowerDown != value)
                {
                    _ssiPowerDown = value;
                    // Notifies with a string literal, which must be kept in step by hand if the
                    // property is renamed.
                    PropertyChanged("SsiPowerDown");
                }
            }
        }
        private adrv9001_SsiPowerDown_e _ssiPowerDown;


        public const string FREQUENCY_DEVIATION_HZ = "FrequencyDeviation_Hz";
        public ulong FrequencyDeviation_Hz
        {
            get
            {
                return _frequencyDeviation_Hz;
            }
            set
            {
                if (_frequencyDeviation_Hz != value)
                {
                    _frequencyDeviation_Hz = value;
                    // Stored and notified only. Nothing here checks the range or passes the value
                    // to the ports or the sister.
                    PropertyChanged(FREQUENCY_DEVIATION_HZ);
                }
            }
        }
        private ulong _frequencyDeviation_Hz;


        public const string EXTERNAL_PATH_DELAY_PS = "ExternalPathDelay_ps";
        public uint ExternalPathDelay_ps
        {
            get
            {
                return _externalPathDelay_ps;
            }
            set
            {
                if (_externalPathDelay_ps != value)
                {
                    _externalPathDelay_ps = value;
                    PropertyChanged(EXTERNAL_PATH_DELAY_PS);
                }
            }
        }
        private uint _externalPathDelay_ps;


        public const string TX_DAC_FULL_SCALE_BOOST_ENABLE = "TxDacFullScaleBoostEnable";
        public bool TxDacFullScaleBoostEnable
        {
            get
            {
                return _txDacFullScaleBoostEnable;
            }
            set
            {
                if (_txDacFullScaleBoostEnable != value)
                {
                    _txDacFullScaleBoostEnable = value;
                    PropertyChanged(TX_DAC_FULL_SCALE_BOOST_ENABLE);
                }
            }
        }
        private bool _txDacFullScaleBoostEnable;

        public const string MAXIMAL_ALLOWABLE_INIT_CAL_MASK = "MaximalAllowableInitCalMask";
        [TaxidiIgnore]
        public adrv9001_InitCalibrations_e MaximalAllowableInitCalMask
        {
            get
            {
                return _maximalAllowableInitCalMask;
            }
            set
            {
                if (_maximalAllowableInitCalMask != value)
                {
                    _maximalAllowableInitCalMask = value;
                    // Each port's init-cal model receives the new mask in the order Rx, ORx, Tx,
                    // all before the notification is raised.
                    RxPort.InitCals.AssignMaximalAllowableMask(value);
                    ORxPort.InitCals.AssignMaximalAllowableMask(value);
                    TxPort.InitCals.AssignMaximalAllowableMask(value);
                   
                    PropertyChanged(MAXIMAL_ALLOWABLE_INIT_CAL_MASK);
                }
            }
        }
        private adrv9001_InitCalibrations_e _maximalAllowableInitCalMask;

        public const string MAXIMAL_ALLOWABLE_TRACKING_CAL_MASK = "MaximalAllowableTrackingCalMask";
        [TaxidiIgnore]
        public adrv9001_TrackingCalibrations_e MaximalAllowableTrackingCalMask
        {
            get
            {
                return _maximalAllowableTrackingCalMask;
            }
            set
            {
                if (_maximalAllowableTrackingCalMask != value)
                {
                    _maximalAllowableTrackingCalMask = value;
                    // Unlike the init-cal mask, this mask is only stored here and is not passed to
                    // the ports or to TrackingCalsViewModel.
                    PropertyChanged(MAXIMAL_ALLOWABLE_TRACKING_CAL_MASK);                  
                }
            }
        }
        private adrv9001_TrackingCalibrations_e _maximalAllowableTrackingCalMask;
        private bool _rxToTxLoopback;
        private bool _txToRxLoopback;


        /// <summary>
        /// The two loopback flags are independent. Setting one does not clear the other, and
        /// neither is mirrored to the sister.
        /// </summary>
        public bool RxToTxLoopback
        {
            get
            {
                return _rxToTxLoopback;
            }
            set
            {
                if (_rxToTxLoopback != value)
                {
                    _rxToTxLoopback = value;
                    PropertyChanged(nameof(RxToTxLoopback));
                }
            }
        }

        public bool TxToRxLoopback
        {
            get
            {
                return _txToRxLoopback;
            }
            set
            {
                if (_txToRxLoopback != value)
                {
                    _txToRxLoopback = value;
                    PropertyChanged(nameof(TxToRxLoopback));
                }
            }
        }
    }
}
