/*
 * Groups a channel and port's receive gain settings under the parent prefix plus ".Gain": gain
 * index limits, AGC, increment/decrement pins and gain readout pins. The limits model is built
 * first, passed to the AGC and pin-control models, and bounds the runtime gain. Changing the gain
 * control mode switches the pin-control and AGC detector settings to match.
 */
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Listeners;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.ViewModels.GPIO;

namespace Navassa.Periplous.Models.Rx
{
	public class RxGainIndexModel : AbstractPortSpecificModel<RxGainIndexModel>
	{
		public const string INIT_RX_GAIN = "InitRxGain";
		public const string RUNTIME_RX_GAIN = "RuntimeRxGain";
		public const string GAIN_CONTROL_MODE = "GainControlMode";

		protected override string SettingsPrefix { get; }

		public AgcModel Agc { get; }

		public GainControlPinConfigurationModel IncDecPinConfiguration { get; }
		public GainIndexReadoutPinConfigurationModel ReadoutPinConfiguration { get; }
		public MinMaxGainIndexModel MinMaxGainIndex { get; }

		#region Constructor
		public RxGainIndexModel(NavassaPeriplous plugin, NavassaDigitalGpioReservationsModel model, string parentPrefix, common_ChannelNumber_e channel, common_Port_e port) : base(channel, port)
		{
			SettingsPrefix = parentPrefix + ".Gain";
			MinMaxGainIndex = new MinMaxGainIndexModel(SettingsPrefix, channel, port);

			// MinMaxGainIndex must already exist, since both of these take it as a constructor
			// argument.
			Agc = new AgcModel(plugin, model, SettingsPrefix, MinMaxGainIndex);
			IncDecPinConfiguration = new GainControlPinConfigurationModel(plugin, model, SettingsPrefix, MinMaxGainIndex);
			ReadoutPinConfiguration = new GainIndexReadoutPinConfigurationModel(model, SettingsPrefix);
			// Set after the limits exist. 0xF7 lies within the default 0xbb..0xff extant range, so
			// RuntimeRxGain takes it too.
			InitRxGain = 0xF7;

			new RxGainControlMutExPinsListener(this, ReadoutPinConfiguration, Agc.DetectionPinConfiguration);
			AddChild(MinMaxGainIndex);
			AddChild(Agc);
			AddChild(IncDecPinConfiguration);
			AddChild(ReadoutPinConfiguration);
		}
		#endregion

		#region Properties

		#region SDK Binds
		private byte _initRxGain;
		public byte InitRxGain
		{
			get => _initRxGain;
			// RuntimeRxGain is written on every assignment, even when InitRxGain itself is
			// unchanged.
			set { RuntimeRxGain = value; if (_initRxGain != value) { _initRxGain = value; PropertyChanged(INIT_RX_GAIN); } }
		}
		private byte _runtimeRxGain;
		[DortaTor.Argo.Models.TaxidiIgnore]
		public byte RuntimeRxGain
		{
			get => _runtimeRxGain;
			// Values outside MinExtantGainIndex..MaxExtantGainIndex are dropped silently. With a
			// range of 2..14, setting 20 keeps the old value.
			set { if (_runtimeRxGain != value && MinMaxGainIndex.MinExtantGainIndex <= value && value <= MinMaxGainIndex.MaxExtantGainIndex) { _runtimeRxGain = value; PropertyChanged(RUNTIME_RX_GAIN); } }
		}
		private adrv9001_RxGainControlMode_e _gainControlMode;
		public adrv9001_RxGainControlMode_e GainControlMode
		{
			get => _gainControlMode;
			set
			{
				// Applied before the change check, so the pin model follows even a repeated mode.
				IncDecPinConfiguration.Enabled = (adrv9001_RxGainControlMode_e.ADRV9001_RX_GAIN_CONTROL_MODE_PIN == value);
				if (_gainControlMode != value)
				{
					_gainControlMode = value;
					Agc.HbDetectorEnable = (adrv9001_RxGainControlMode_e.ADRV9001_RX_GAIN_CONTROL_MODE_AUTO == value);
					Agc.ApdDetectorEnable = (adrv9001_RxGainControlMode_e.ADRV9001_RX_GAIN_CONTROL_MODE_AUTO == value);
					// Leaving AUTO resets the initial gain to the AGC maximum, which also becomes
					// the runtime gain if it lies in the extant range.
					if (adrv9001_RxGainControlMode_e.ADRV9001_RX_GAIN_CONTROL_MODE_AUTO != value)
					{ InitRxGain = MinMaxGainIndex.MaxAgcGainIndex; }
					PropertyChanged(GAIN_CONTROL_MODE);
					Agc.IsDirty = true;
				}
			}
		}
		#endregion

		#endregion
	}
}
