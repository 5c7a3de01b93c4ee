/*
 * Works out the external LO frequency each port needs, as (carrier + Rx intermediate frequency) ×
 * LO divisor, and publishes per-port summaries, range warnings and a divisor rule through change
 * notifications. An instance subscribes to its LoModel and to every channel's Rx and Tx port. A
 * relevant change reruns updateWarningMessage, which sets LoDuring, LoWarning, HighestFrequency_Hz
 * and LoDivisorConstraints. Static helpers build the text telling the user what to set external
 * LOs to before init calibrations and again before Tx loopback calibrations.
 */
using System;
using System.Collections.Generic;
using DortaTor.Adrv9001;
using System.Linq;
using Navassa.Periplous.Models.LoModels;
using DortaTor.Argo.Interfaces;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Models;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using DortaTor.Argo.UserControls.SuppressableForms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using System.Windows.Forms;
using DortaTor.Argo.Utilities;
using DortaTor.Argo.Core;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.ViewModels
{
	public class LoViewModel : AbstractModel<LoViewModel>, IModelSubscriber<PortModel>, IModelSubscriber<LoModel>
	{
		#region NOTIFY CAL METHODS
		/// <summary>
		/// Builds the pre-calibration notice for LO1 and, with a single stage, for LO2. It shows
		/// the notice through a suppressable control only if some text was built. With two stages,
		/// only LO1's Rx ports are considered and LO2 is skipped.
		/// </summary>
		public static void NotifyBeginInitCals(PeriplousSettingsManager userSettings, NavassaDeviceModel DeviceModel, bool requiresTwoStage)
		{
			String notes = string.Empty;
			IEnumerable<PortModel> lo1ExternalPorts = PortsWithExternalLO(DeviceModel.LO1, Ports.Tx | Ports.Rx);
			if (requiresTwoStage)
			{
				lo1ExternalPorts = lo1ExternalPorts.Where(x => x.Port == Ports.Rx);
			}
			if (0 < lo1ExternalPorts.Count())
			{
				// Only the first matching port sets the frequency, so other ports on the same LO
				// are not reported.
				PortModel portModel = lo1ExternalPorts.First();

				long intermediateFrequency_Hz = getPortIntermediateFrequency_Hz(DeviceModel, portModel);

				ulong carrierFrequency_Hz = portModel.CarrierFrequency_Hz;

				int divisor = DeviceModel.LO1.Divisor;

				// Example: an Rx port at 900,000,000 Hz with a 5000 kHz IF on a divisor-2 LO gives
				// (900,000,000 + 5,000,000) × 2 = 1,810,000,000 Hz, which is then formatted with a
				// prefix.
				string frequency = (((long)carrierFrequency_Hz + intermediateFrequency_Hz) * divisor).ReduceAndPrefix();

				notes += String.Format("Preparing to run calibrations. Set your external LO1 to {0}Hz." + Environment.NewLine, frequency);
			}
			if (!requiresTwoStage)
			{
				IEnumerable<PortModel> lo2ExternalPorts = PortsWithExternalLO(DeviceModel.LO2, Ports.Tx | Ports.Rx);
				if (0 < lo2ExternalPorts.Count())
				{
					PortModel portModel = lo2ExternalPorts.First();

					long intermediateFrequency_Hz = getPortIntermediateFrequency_Hz(DeviceModel, portModel);

					ulong carrierFrequency_Hz = portModel.CarrierFrequency_Hz;

					int divisor = DeviceModel.LO2.Divisor;

					string frequency = (((long)carrierFrequency_Hz + intermediateFrequency_Hz) * divisor).ReduceAndPrefix();

					// The opening words depend on whether LO1 text is already present. With none,
					// this sentence starts the notice; otherwise it adds an "Also, set" sentence
					// after a blank line.
					notes += String.Format("{0} your external LO2 to {1}Hz." + Environment.NewLine, string.IsNullOrWhiteSpace(notes) ?
						"Preparing to run calibrations. Set" : Environment.NewLine + "Also, set", frequency);
				}
			}
			if (!string.IsNullOrWhiteSpace(notes))
			{
				SuppressableNoticeControl.TryCreate(userSettings, nameof(NotifyBeginInitCals), "Preparing to Calibrate", notes);
			}
		}

		/// <summary>
		/// Returns no ports for an internal LO. Otherwise it returns the associated ports whose
		/// Port flags all lie within portsFlag, so Tx | Rx accepts both kinds and Tx accepts only
		/// Tx ports. The result is a lazy query, so Count() and First() each enumerate it again.
		/// </summary>
		public static IEnumerable<PortModel> PortsWithExternalLO(LoModel loModel, Ports portsFlag)
		{
			if (LoSource.Internal == loModel.Source)
			{
				return new List<PortModel>();
			}
			return loModel.AssociatedPorts.Where(portModel => (portModel.Port & portsFlag) == portModel.Port);
		}

		/// <summary>
		/// Returns the Tx retune text for both LOs without showing it. Only Tx ports count, and
		/// their IF is 0, so the frequency is carrier × divisor. The result is empty when neither
		/// LO is external with a Tx port.
		/// </summary>
		public static String NotifyLoopbackCals(NavassaDeviceModel DeviceModel)
		{
			String notes = string.Empty;

			IEnumerable<PortModel> lo1ExternalPorts = PortsWithExternalLO(DeviceModel.LO1, Ports.Tx);
			IEnumerable<PortModel> lo2ExternalPorts = PortsWithExternalLO(DeviceModel.LO2, Ports.Tx);
			if (0 < lo1ExternalPorts.Count())
			{
				PortModel portModel = lo1ExternalPorts.First();

				long intermediateFrequency_Hz = getPortIntermediateFrequency_Hz(DeviceModel, portModel);

				ulong carrierFrequency_Hz = portModel.CarrierFrequency_Hz;

				int divisor = DeviceModel.LO1.Divisor;

				string frequency = (((long)carrierFrequency_Hz + intermediateFrequency_Hz) * divisor).ReduceAndPrefix();

				notes += String.Format("Rx calibrations complete. Preparing to run Tx calibrations. Retune your external LO1 to {0}Hz." + Environment.NewLine, frequency);
			}
			if (0 < lo2ExternalPorts.Count())
			{
				PortModel portModel = lo2ExternalPorts.First();

				long intermediateFrequency_Hz = getPortIntermediateFrequency_Hz(DeviceModel, portModel);

				ulong carrierFrequency_Hz = portModel.CarrierFrequency_Hz;

				int divisor = DeviceModel.LO2.Divisor;

				string frequency = (((long)carrierFrequency_Hz + intermediateFrequency_Hz) * divisor).ReduceAndPrefix();

				notes += String.Format("{0} your external LO2 to {1}Hz." + Environment.NewLine, string.IsNullOrWhiteSpace(notes) ?
					"Rx calibrations complete. Preparing to run Tx calibrations. Retune" : Environment.NewLine + "Also, retune", frequency);
			}
			return notes;
		}
		#endregion

		/// <summary>
		/// These names are passed to PropertyChanged, so subscribers can match notifications
		/// against them.
		/// </summary>
		public const String LO_WARNING = nameof(LoWarning);
		public const String LO_DURING = nameof(LoDuring);

		public const String LO_DIVISOR_CONSTRAINTS = nameof(LoDivisorConstraints);

		private LoModel _myModel { get; }
		protected override string SettingsPrefix { get; }

		private Func<UInt16, UInt16> _loDivisorConstraints;

		private Func<UInt16, UInt16> widebandConstraints;
		private Func<UInt16, UInt16> narrowbandConstraints;

		private UInt64 _highestFrequency_Hz;

		private NavassaDeviceModel DeviceModel { get; }


		/// <summary>
		/// This is the default range until SetMinMaxLoFrequencies replaces it. updateWarningMessage
		/// checks each port's LO frequency against these bounds.
		/// </summary>
		public long MinimumLoFrequency_Hz { get; private set; } = (long)LoFrequencyLimits.LO_MIN_30_MHZ;
		public long MaximumLoFrequency_Hz { get; private set; } = (long)LoFrequencyLimits.LO_MAX_12_GHZ;

		public LoViewModel(NavassaDeviceModel deviceModel, LoModel loModel, String parentPrefix)
		{
			_myModel = loModel;
			SettingsPrefix = parentPrefix;
			DeviceModel = deviceModel;

			// If DIV2, any divisor must be even.
			widebandConstraints = (UInt16 x) =>
			{
				// Wideband clamps to 2–1022 and rounds odd values down by integer halving: 0 → 2,
				// 7 → 6, 2000 → 1022.
				if (2 > x)
				{
					return 2;
				}
				if (1022 < x)
				{
					return 1022;
				}
				return (UInt16)(2 * (x / 2));
			};
			// If DIV1, a divisor of 1 is allowed, and any divisor must be even thereafter.
			narrowbandConstraints = (UInt16 x) =>
				{
					// Only 1 escapes the wideband rule: 0 still becomes 2, and 3 becomes 2.
					if (1 == x)
					{
						return x;
					}
					return widebandConstraints(x);
				};
			// Narrowband is the starting rule until the first update chooses one from the port
			// frequencies.
			LoDivisorConstraints = narrowbandConstraints;

			// Subscribes to the Rx and Tx ports of every channel, not only the associated ones.
			// NotifyPropertyChanged filters port events against AssociatedPorts. A null device
			// model leaves only the LO subscription.
			loModel.AddSubscriber(this);

			if (null != DeviceModel)
			{
				foreach (ChannelModel channelModel in DeviceModel.ChannelModels)
				{
					channelModel.RxPort.AddSubscriber(this);
					channelModel.TxPort.AddSubscriber(this);
				}
			}

		}

		/// <summary>
		/// Does not rerun updateWarningMessage, so new bounds show in the warnings only after the
		/// next LO or port change.
		/// </summary>
		public void SetMinMaxLoFrequencies(long minimumLoFrequency_Hz, long maximumLoFrequency_Hz)
		{
			MinimumLoFrequency_Hz = minimumLoFrequency_Hz;
			MaximumLoFrequency_Hz = maximumLoFrequency_Hz;
		}

		public String LoWarning
		{
			get
			{
				return _loWarning;
			}
			set
			{
				if (_loWarning != value)
				{
					_loWarning = value;
					PropertyChanged(LO_WARNING);
				}
			}
		}
		private String _loWarning { get; set; }

		public String LoDuring
		{
			get
			{
				return _loDuring;
			}
			set
			{
				if (_loDuring != value)
				{
					_loDuring = value;
					PropertyChanged(LO_DURING);
				}
			}
		}
		private String _loDuring { get; set; }

		public Func<UInt16, UInt16> LoDivisorConstraints
		{
			get
			{
				return _loDivisorConstraints;
			}
			private set
			{
				if (_loDivisorConstraints != value)
				{
					_loDivisorConstraints = value;
					PropertyChanged(LO_DIVISOR_CONSTRAINTS);
				}
			}
		}
		/// <summary>
		/// Tx ports add no IF. Every other port is treated as an RxPortModel, and its kHz IF is
		/// converted to Hz.
		/// </summary>
		private static long getPortIntermediateFrequency_Hz(NavassaDeviceModel DeviceModel, PortModel associatedPort)
		{
			if (associatedPort is TxPortModel)
			{
				return 0;
			}
			return (associatedPort as RxPortModel).IntermediateFrequency_kHz * 1000;
		}

		public UInt64 HighestFrequency_Hz
		{
			get
			{
				return _highestFrequency_Hz;
			}
			set
			{
				if (_highestFrequency_Hz != value)
				{
					_highestFrequency_Hz = value;
					PropertyChanged(nameof(HighestFrequency_Hz));
				}
			}
		}

		/// <summary>
		/// Rebuilds everything in one pass over the associated ports: a "During" line per port, the
		/// range warning, the highest pre-divisor frequency and the divisor rule.
		/// </summary>
		private void updateWarningMessage()
		{
			String warning = string.Empty;
			String exceed = string.Empty;

			long maxFrequency = 0;
			// Max starts at 0 and min at the top LO limit, so the first port sets both.
			long minFrequency = (long)LoFrequencyLimits.LO_MAX_12_GHZ;
			foreach (PortModel portModel in _myModel.AssociatedPorts)
			{
				long intermediateFrequency_Hz = getPortIntermediateFrequency_Hz(DeviceModel, portModel);

				long carrierFrequency_Hz = (long)portModel.CarrierFrequency_Hz;

				int divisor = _myModel.Divisor;

				long portLoFrequency_Hz = (carrierFrequency_Hz + intermediateFrequency_Hz) * divisor;

				// Max and min track carrier + IF before the divisor, so HighestFrequency_Hz and
				// the narrowband test ignore the divisor.
				maxFrequency = Math.Max(maxFrequency, (carrierFrequency_Hz + intermediateFrequency_Hz));
				minFrequency = Math.Min(minFrequency, (carrierFrequency_Hz + intermediateFrequency_Hz));

				String hzCarrier = carrierFrequency_Hz.ReduceAndPrefix();
				String hzIf = intermediateFrequency_Hz.ReduceAndPrefix();
				String hzLo = portLoFrequency_Hz.ReduceAndPrefix();

				warning += String.Format("During {0}{1}: {2}Hz{3}", portModel.Port, portModel.ChannelIndex, hzLo, Environment.NewLine);

				string sumFrequencies = (Ports.Rx == portModel.Port) ?
						string.Format("({0}Hz + {1}Hz)", hzCarrier, hzIf) :
						string.Format("{0}Hz", hzCarrier);
				String frequencyAnalysis = String.Format("{0} X {1} = {2}Hz", divisor, sumFrequencies, hzLo);

				// Example: a minimum of 30,000,000 Hz, divisor 2 and a carrier of 10,000,000 Hz
				// with IF 0 give an LO of 20,000,000 Hz. The suggested carrier is 30,000,000 / 2 −
				// 0 = 15 MHz, and the suggested divisor is 2 × (3 / 2) + 2 = 4.
				if (MinimumLoFrequency_Hz > portLoFrequency_Hz)
				{
					long submitCarrierFrequency_Hz = MinimumLoFrequency_Hz / divisor - intermediateFrequency_Hz;
					// Skips the message when carrier + IF is 0, which avoids dividing by zero.
					if (0 < (carrierFrequency_Hz + intermediateFrequency_Hz))
					{
						// Rounds the quotient down to an even number and adds 2, giving the next
						// even divisor above it.
						uint recommendDivisor = 2 * (uint)(MinimumLoFrequency_Hz / (carrierFrequency_Hz + intermediateFrequency_Hz) / 2) + 2;
						// Each later out-of-range port replaces exceed, so only the last one is
						// reported. When no port is out of range, the text stays empty and
						// LoWarning clears.
						exceed = String.Format("External LO frequency must not go below {0}Hz.\r\n{1}\r\nIncrease carrier frequency to {2} MHz or divisor to {3}.",
							MinimumLoFrequency_Hz.ReduceAndPrefix(), frequencyAnalysis, submitCarrierFrequency_Hz / 1e6, recommendDivisor);
					}
				}
				if (MaximumLoFrequency_Hz < portLoFrequency_Hz)
				{
					long submitCarrierFrequency_Hz = MaximumLoFrequency_Hz / divisor - intermediateFrequency_Hz;
					if (0 < (carrierFrequency_Hz + intermediateFrequency_Hz))
					{
						// Rounds the quotient down to an even number, the largest even divisor
						// that keeps the LO at or below the maximum. Example: 6,000,000,000 /
						// 1,000,000,000 = 6 gives 6. A quotient below 2 gives 0.
						uint recommendDivisor = 2 * (uint)(MaximumLoFrequency_Hz / (carrierFrequency_Hz + intermediateFrequency_Hz) / 2);
						exceed = String.Format("External LO frequency must not go above {0}Hz.\r\n{1}\r\nReduce carrier frequency to {2} MHz or divisor to {3}.",
							MaximumLoFrequency_Hz.ReduceAndPrefix(), frequencyAnalysis, submitCarrierFrequency_Hz / 1e6, recommendDivisor);
					}
				}
			}
			HighestFrequency_Hz = (UInt64)maxFrequency;
			// The narrowband rule, which allows a divisor of 1, applies only when every port's
			// carrier + IF lies between LO_MIN_500_MHZ and LO_MAX_1_GHZ. Otherwise only even
			// wideband divisors are allowed.
			if ((long)LoFrequencyLimits.LO_MAX_1_GHZ >= maxFrequency &&
				(long)LoFrequencyLimits.LO_MIN_500_MHZ <= minFrequency)
			{
				LoDivisorConstraints = narrowbandConstraints;
			}
			else
			{
				LoDivisorConstraints = widebandConstraints;
			}

			// Each setter raises its notification only when its text actually changes.
			LoDuring = warning;
			LoWarning = exceed;
		}

		#region Model Subscriber
		/// <summary>
		/// Any LO model property change, including divisor or source, triggers a full rebuild.
		/// </summary>
		public void NotifyPropertyChanged(LoModel model, String propertyName)
		{
			updateWarningMessage();
		}
		public void NotifyPropertyChanged(PortModel model, String propertyName)
		{
			// Only ports tied to this LO rebuild, and only for IF, bandwidth or carrier changes.
			// This filter matters because the constructor subscribes to every channel port.
			if (_myModel.AssociatedPorts.Contains(model))
			{
				switch (propertyName)
				{
					case nameof(RxPortModelBase.IntermediateFrequency_kHz):
					case nameof(PortModel.OperationalBandwidth):
					case nameof(PortModel.CarrierFrequency_Hz):
						updateWarningMessage();
						break;
				}
			}
		}
		#endregion

	}
}
