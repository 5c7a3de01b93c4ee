/*
 * Holds the baseband DC rejection setting for one channel and port under the parent prefix plus
 * ".BbdcRejection". It defaults to enabled and raises a change only when the value differs.
 */
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.ViewModels.GPIO;

namespace Navassa.Periplous.Models.Rx
{
	public class BasebandDcRejectionModel : AbstractPortSpecificModel<BasebandDcRejectionModel>
	{
		public const string BASEBAND_DC_REJECTION = "BasebandDcRejection";

		public BasebandDcRejectionModel(string parentPrefix, common_ChannelNumber_e channel, common_Port_e port_e) : base(channel, port_e)
		{
			SettingsPrefix = parentPrefix + ".BbdcRejection";
			BasebandDcRejection = adrv9001_BbdcRejectionStatus_e.ADRV9001_BBDC_REJECTION_ENABLE;
		}

		protected override string SettingsPrefix { get; }

		private adrv9001_BbdcRejectionStatus_e _basebandDcRejection;
		public adrv9001_BbdcRejectionStatus_e BasebandDcRejection
		{
			get => _basebandDcRejection;
			set
			{
				if (_basebandDcRejection != value)
				{
					_basebandDcRejection = value;
					// The constant's text equals the property name, so listeners keyed on the
					// property see this notification.
					PropertyChanged(BASEBAND_DC_REJECTION);
				}
			}
		}
	}
}
