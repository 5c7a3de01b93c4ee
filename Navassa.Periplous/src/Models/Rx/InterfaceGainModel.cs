/*
 * Models the receive interface gain configuration for one channel and port. Most properties read
 * and write fields of the single SDK struct, Struct, so it holds the current settings. The seed
 * and end-of-frame gains live in private fields outside it. A seed-save GPIO pin is chosen per
 * channel and enabled only while the control mode is manual. Its dirty state is folded into this
 * model's IsDirty.
 */
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.ViewModels.GPIO;

namespace Navassa.Periplous.Models.Rx
{
	public class InterfaceGainModel : AbstractPortSpecificModel<InterfaceGainModel>
	{
		public const string GAIN_DB = "Gain_dB";
		private adrv9001_RxInterfaceGain_e _seedGain_dB;
		private adrv9001_RxInterfaceGain_e _endOfFrameGain_dB;
		public const string UPDATE_TIMING = "UpdateTiming";
		public const string CONTROL_MODE = "ControlMode";

		public adrv9001_RxInterfaceGainCtrl_t Struct { get; } = new adrv9001_RxInterfaceGainCtrl_t();

		#region Constructor
		public InterfaceGainModel(NavassaPeriplous plugin, NavassaDeviceModel deviceModel, string parentPrefix, common_ChannelNumber_e channel, common_Port_e port_e) : base(channel, port_e)
		{
			SettingsPrefix = parentPrefix + ".InterfaceGain";
			// CHANNEL_1 selects the Rx1 seed signal; any other channel gets the Rx2 signal. The
			// pin's settings key is this prefix plus ".SeedSave".
			SeedPin = new GPIO.ToggleableSingleGpioFeatureModelFinal(plugin, (common_ChannelNumber_e.CHANNEL_1 == channel) ? adrv9001_GpioSignal_e.RX1_GAIN_UPDATE_SEED : adrv9001_GpioSignal_e.RX2_GAIN_UPDATE_SEED, deviceModel.DigitalGpioAssignmentsViewModel, SettingsPrefix + ".SeedSave", false);
			RssiDuration = 255;
			RssiMovingAverageDuration = 10;
			GainControlAutomaticThreshold_dBFS = -2;
			SignalPAR = 15;
		}
		#endregion

		#region Properties

		#region IsDirty

		public Navassa.Periplous.Models.GPIO.ToggleableSingleGpioFeatureModelFinal SeedPin { get; }
		/// <summary>
		/// Reads dirty if either this model or the seed pin is dirty. Clearing the flag also clears
		/// the pin's flag, but setting it true leaves the pin alone.
		/// </summary>
		public override bool IsDirty { get => base.IsDirty || SeedPin.IsDirty; set { base.IsDirty = value; if (false == value) SeedPin.IsDirty = value; } }
		#endregion

		protected override string SettingsPrefix { get; }

		#region SDK binds

		public adrv9001_RxInterfaceGain_e Gain_dB
		{
			get => Struct.gain;
			set { if (Gain_dB != value) { Struct.gain = value; PropertyChanged(GAIN_DB); } }
		}

		public adrv9001_RxInterfaceGain_e SeedGain_dB
		{
			get => _seedGain_dB;
			// Kept in a private field rather than in Struct, like EndOfFrameGain_dB.
			set { if (SeedGain_dB != value) { _seedGain_dB = value; PropertyChanged("SeedGain_dB"); } }
		}

		public adrv9001_RxInterfaceGain_e EndOfFrameGain_dB
		{
			get => _endOfFrameGain_dB;
			set { if (_endOfFrameGain_dB != value) { _endOfFrameGain_dB = value; PropertyChanged("EndOfFrameGain_dB"); } }
		}

		public adrv9001_RxInterfaceGainUpdateTiming_e UpdateTiming
		{
			get => Struct.updateInstance;
			set { if (UpdateTiming != value) { Struct.updateInstance = value; PropertyChanged(UPDATE_TIMING); } }
		}

		public adrv9001_RxInterfaceGainCtrlMode_e ControlMode
		{
			get => Struct.controlMode;
			set
			{
				// Applied before the change check, so reassigning the same mode still reapplies
				// the pin's enabled state.
				SeedPin.Enabled = ((adrv9001_RxInterfaceGainCtrlMode_e.ADRV9001_RX_INTERFACE_GAIN_CONTROL_MANUAL == value));

				if (ControlMode != value)
				{
					Struct.controlMode = value;
					PropertyChanged(CONTROL_MODE);
				}
			}
		}

		public byte RssiDuration
		{
			get => Struct.rssiDuration;
			set
			{
				if (RssiDuration != value)
				{
					Struct.rssiDuration = value;
					PropertyChanged(nameof(RssiDuration));
				}
			}
		}
		public byte RssiMovingAverageDuration
		{
			get => Struct.rssiMovingAverageDuration;
			set
			{
				if (RssiMovingAverageDuration != value)
				{
					Struct.rssiMovingAverageDuration = value;
					PropertyChanged(nameof(RssiMovingAverageDuration));
				}
			}
		}
		/// <summary>
		/// Signed byte, so the threshold ranges from -128 to 127; the constructor default is -2.
		/// </summary>
		public sbyte GainControlAutomaticThreshold_dBFS
		{
			get => Struct.gainControlAutomaticThreshold_dBFS;
			set
			{
				if (GainControlAutomaticThreshold_dBFS != value)
				{
					Struct.gainControlAutomaticThreshold_dBFS = value;
					PropertyChanged(nameof(GainControlAutomaticThreshold_dBFS));
				}
			}
		}
		public byte SignalPAR
		{
			get => Struct.signalPAR;
			set
			{
				if (SignalPAR != value)
				{
					Struct.signalPAR = value;
					PropertyChanged(nameof(SignalPAR));
				}
			}
		}
		public bool EnableFastAttack
		{
			get => Struct.enableFastAttack;
			set { if (EnableFastAttack != value) { Struct.enableFastAttack = value; PropertyChanged(nameof(EnableFastAttack)); } }
		}
		#endregion
		#endregion
	}
}
