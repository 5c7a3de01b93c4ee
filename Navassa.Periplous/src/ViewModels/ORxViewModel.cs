/*
 * Decides whether a channel's observation receiver may be enabled and forces its signal type to
 * Disabled when it may not. The rule needs port switching disabled and Tx enabled with an IQ
 * signal. Rx must also be disabled, or be neither frequency-deviation nor at a different dataport
 * sample rate from Tx. The rule is rechecked on watched Rx and Tx port changes.
 */
using System;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.ViewModels.DeviceConfigTab;

namespace Navassa.Periplous.ViewModels
{
	public class ORxViewModel : AbstractChannelSpecificModel<ORxViewModel>, IModelSubscriber<PortModel>
	{
		protected override String SettingsPrefix { get; }

		private RxPortModelBase ORxPortModel { get; }

		private Func<Boolean> ORxMayEnable { get; }

		public ORxViewModel(
			NavassaDeviceModel deviceModel,
			ChannelModel channel,
			ORxPortModel orxPort)
			: base(channel.Channel_e)
		{
			ORxPortModel = orxPort;

			// PortSwitching?.Enable == false is false when PortSwitching is null, so a missing
			// port-switching config blocks ORx.
			ORxMayEnable = () => (
				// EnableORxCalibrations
				deviceModel.PortSwitching?.Enable == false &&
				channel.TxPort.PortEnabled &&
				adrv9001_TxSignalType_e.ADRV9001_TX_IQ == channel.TxPort.SignalType &&
				(!channel.RxPort.PortEnabled ||
				// LoopBackPort
				(RxChannelSignalTypes.FrequencyDeviation != channel.RxPort.SignalType &&
				// SamplingMatchAnaLoopback
				channel.RxPort.DataportSampleRate_Hz == channel.TxPort.DataportSampleRate_Hz)));
			channel.RxPort.AddSubscriber(this);
			channel.TxPort.AddSubscriber(this);
		}

		[TaxidiIgnore]
		public Boolean MayEnable
		{
			get
			{
				return _mayEnable;
			}
			set
			{
				if (_mayEnable != value)
				{
					_mayEnable = value;
					// Turning MayEnable off resets the ORx signal type before notifying. Turning
					// it on leaves the signal type as it was.
					if (!value)
					{
						ORxPortModel.SignalType = RxChannelSignalTypes.Disabled;
					}
					PropertyChanged(nameof(MayEnable));
				}
			}
		}
		/// <summary>
		/// Not computed in the constructor, so it stays false until a watched port property
		/// changes.
		/// </summary>
		private Boolean _mayEnable = false;

		public void NotifyPropertyChanged(PortModel model, String propertyName)
		{
			switch (propertyName)
			{
				// The event is handled the same way whether it comes from the Rx or the Tx port.
				case nameof(ORxPortModel.PortEnabled):
				case nameof(RxPortModelBase.SignalType):
				case nameof(RxPortModelBase.RfInput):
				case nameof(RxPortModelBase.SampleRate_Hz):
				case nameof(RxPortModelBase.DataportSampleRate_Hz):
					MayEnable = ORxMayEnable();
					break;
			}
		}
	}
}
