/*
 * Configures a channel's observation-receive port. It picks the channel's enable GPIO signal and
 * TDD select values, narrows the gain index range to 2..14, sets the default RF input and
 * registers the enable pin and view model as children. The enable pin follows the signal type, so
 * it is active only while the port is not Disabled.
 */
using DortaTor.Argo.Core;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001.Device;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.EvalClient.Fpga9001;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.Models.Rx;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.DeviceConfigTab;
using Navassa.Periplous.ViewModels.GPIO;

namespace Navassa.Periplous.Models.PortModels
{
	public class ORxPortModel : RxPortModelBase
	{
		public ORxViewModel ORxViewModel { get; }
		public ToggleableSingleGpioFeatureModelFinal EnablePin { get; }
		public ORxPortModel(NavassaPeriplous plugin, NavassaDeviceModel DeviceModel, ChannelModel channelModel) : base(plugin, DeviceModel, channelModel, Ports.ORx, common_Port_e.ORX)
		{
			// Channel index 1 selects the EN1 signal; any other index gets EN2. The same rule
			// picks the TDD and DMA select values below.
			var GpioSignal = (1 == channelModel.ChannelIndex) ? adrv9001_GpioSignal_e.RX_ORX_EN1 : adrv9001_GpioSignal_e.RX_ORX_EN2;
			EnablePin = new ToggleableSingleGpioFeatureModelFinal(plugin, GpioSignal, DeviceModel.DigitalGpioAssignmentsViewModel, SettingsPrefix, true);
			// EnablePin already exists here, so this assignment runs the override below and turns
			// the pin off from the start.
			SignalType = RxChannelSignalTypes.Disabled;
			ORxViewModel = new ORxViewModel(DeviceModel, channelModel, this);
			Pin = (1 == channelModel.ChannelIndex) ? fpga9001_TddSelect_e.FPGA9001_TDDSELECT_ORX1 : fpga9001_TddSelect_e.FPGA9001_TDDSELECT_ORX2;
			DMA = (1 == channelModel.ChannelIndex) ? fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_ORX1 : fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_ORX2;
			// The extant range must be set before InitRxGain because RuntimeRxGain accepts only
			// values inside it. With the default 0xbb..0xff range, 12 would be rejected. With
			// 2..14 it is kept.
			GainIndex.MinMaxGainIndex.MinAgcGainIndex = 2;
			GainIndex.MinMaxGainIndex.MaxAgcGainIndex = 14;
			GainIndex.MinMaxGainIndex.MinExtantGainIndex = 2;
			GainIndex.MinMaxGainIndex.MaxExtantGainIndex = 14;
			GainIndex.InitRxGain = 12;
			RfInput = adrv9001_RxRfInputSel_e.ADRV9001_RX_B;
			AddChild(EnablePin);
			AddChild(ORxViewModel);
		}

		#region Properties
		public override RxChannelSignalTypes SignalType
		{
			get => base.SignalType;
			// The null check lets the setter run while EnablePin is still unassigned. It then sets
			// only the base value.
			set
			{ if (null != (EnablePin)) { EnablePin.Enabled = !(RxChannelSignalTypes.Disabled == value); } base.SignalType = value; }
		}
		#endregion
	}
}
