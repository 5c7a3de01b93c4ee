/*
 * Models a channel's main receive port. It builds the channel-specific front end, external LNA,
 * gain bits, RSSI and LO sub-models. It ties the Rx RF input to the ORx port's input and to device
 * port switching. It also adds supplemental gain traces and axis settings to the time-domain
 * graph. RssiPowerRead reads RSSI from the device for this channel into the RSSI model. Setting
 * SignalType to anything but IQ22 forces the gain bits select back to zeroes.
 */
using DortaTor.Argo.Core;
using DortaTor.Argo.Models;
using DortaTor.Argo.UserControls.Graphing;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001.Device;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.EvalClient.Fpga9001;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.DeviceConfigTab;
using System;
using System.Linq;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.Models.Rx;
using Raldaren.Thisavros.Transactions;
using Raldaren.Thisavros.Forms;

namespace Navassa.Periplous.Models.PortModels
{
	public class RxPortModel : RxPortModelBase
	{
		public ExternalLnaModel ExternalLNA { get; }
		public RxFrontEndModel FrontEnd { get; }
		public GainBitsModel GainBits { get; }
		public RxRssiModel Rssi { get; }
		public LoIdModel LoId { get; }
		public DoTransaction RssiPowerRead { get; }

		#region Constructor
		public RxPortModel(NavassaPeriplous plugin, NavassaDeviceModel DeviceModel, ChannelModel channelModel) : base(plugin, DeviceModel, channelModel, Ports.Rx, common_Port_e.RX)
		{
			Pin = (1 == channelModel.ChannelIndex) ? fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX1 : fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX2;
			DMA = (1 == channelModel.ChannelIndex) ? fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_RX1 : fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_RX2;
			ExternalLNA = new ExternalLnaModel(this, DeviceModel.AnalogGpioAssignmentsViewModel, SettingsPrefix);
			// Only channel 1's front end takes the AUX DAC reservations model; every other channel
			// index gets the Rx2 front end.
			if (1 == channelModel.ChannelIndex) { FrontEnd = new Rx.Rx1FrontEndModel(SettingsPrefix, DeviceModel.AnalogGpioAssignmentsViewModel, DeviceModel.AuxDacReservationsModel); }
			else { FrontEnd = new Rx.Rx2FrontEndModel(SettingsPrefix, DeviceModel.AnalogGpioAssignmentsViewModel); }
			GainBits = new Rx.GainBitsModel(channelModel, SettingsPrefix);
			LoId = new Rx.LoIdModel(SettingsPrefix, Channel_e);
			Rssi = new Rx.RxRssiModel(this,SettingsPrefix);

			// Assigns the base property directly, skipping the override below. Construction
			// therefore does not write the ORx port's input or change port switching.
			base.RfInput = adrv9001_RxRfInputSel_e.ADRV9001_RX_A;
			// The transaction writes GainTableType through the lambda, keyed on the prefixed
			// GainTableType name.
			GainTableTypeSet = new RadioButtonSetterTransaction<adrv9001_RxGainTableType_e>(x => GainTableType = x, PrefixedProperty(nameof(GainTableType)));

			// Reads the channel's RSSI in milli-dB into a local and copies it into Rssi.Power_mdB.
			// The transaction is labelled with that property's prefixed name.
			RssiPowerRead = new DoTransaction(new Action(() =>
			{
				plugin.Platform.Adrv9001Device.rx.Rssi_Read(Channel_e, out uint rssimdB);
				Rssi.Power_mdB = rssimdB;
			}), $"read {Rssi.PrefixedProperty(nameof(Rssi.Power_mdB))}");
			AddChild(ExternalLNA);
			AddChild(FrontEnd);
			AddChild(GainBits);
			AddChild(Rssi);
		}
		#endregion

		#region Properties

		#region SDK Binds
		private adrv9001_RxGainTableType_e _gainTableType;
		public RadioButtonSetterTransaction<adrv9001_RxGainTableType_e> GainTableTypeSet { get; }
		public adrv9001_RxGainTableType_e GainTableType
		{
			get => _gainTableType;
			set { if (_gainTableType != value) { _gainTableType = value; PropertyChanged(nameof(GainTableType)); } }
		}

		/// <summary>
		/// Starts as an empty array rather than null. The setter raises a change on every
		/// assignment, even of the same array.
		/// </summary>
		private adrv9001_RxGainTableRow_t[] _gainTable = new adrv9001_RxGainTableRow_t[0];
		[TaxidiIgnore]
		public adrv9001_RxGainTableRow_t[] GainTable
		{
			get => _gainTable;
			set { _gainTable = value; PropertyChanged(nameof(GainTable)); }
		}
		public override RxChannelSignalTypes SignalType
		{
			get => base.SignalType;
			set
			{ if (RxChannelSignalTypes.IQ22 != value && null != GainBits) { GainBits.Select = adrv9001_SsiRxGainSelect_e.ADRV9001_RX_GAIN_INDEX_GAIN_CHANGE_ZEROES; } base.SignalType = value; }
		}
		public override adrv9001_RxRfInputSel_e RfInput
		{
			get => base.RfInput;
			set
			{
				// Gives the ORx port the other input by integer value. 0 maps to 1, 1 maps to 0,
				// and PORT_SWITCHING gives (1 + -1) % 2 = 0.
				ChannelModel.ORxPort.RfInput = (adrv9001_RxRfInputSel_e)((1 + (int)value) % 2);
				// Port switching is on only for the PORT_SWITCHING value.
				DeviceModel.PortSwitching.Enable = (-1 == (int)value);
				base.RfInput = value;
			}
		}
		#endregion

		#region RF_In_Switching
		/// <summary>
		/// Integer value of RfInput that selects port switching instead of a fixed input; the
		/// RfInput setter compares against -1 directly.
		/// </summary>
		public const int PORT_SWITCHING = -1;
		private adrv9001_RxRfInputSel_e _activePort;
		public adrv9001_RxRfInputSel_e ActivePort
		{
			get => _activePort;
			set
			{
				if (_activePort != value) { _activePort = value; PropertyChanged(nameof(ActivePort)); }
			}
		}
		#endregion

		#endregion

		#region Graph
		private void plotSupplemental(Graph timeGraph, double step, int suppIndex)
		{
			if (SupplementalData.Count > suppIndex)
			{
				// The curve index is 4 + (ChannelIndex - 1) * 2 + suppIndex, so channel 1 draws
				// curves 4 and 5 and channel 2 draws 6 and 7. The count check skips series that
				// were not captured.
				timeGraph.graphControl1.PlotY(4 + ((int)ChannelIndex - 1) * 2 + suppIndex, SupplementalData[suppIndex].Select(x => (double)x).ToArray(), 0d, step);
			}
		}
		public override void ContributeSupplementalPlot(Graph timeGraph, double step)
		{
			if (GainBits.Enabled)
			{
				// The 15-bit format carries one gain-change series; the 22-bit format adds a
				// gain-index series. Other formats plot nothing here.
				switch (SsiDataFormat)
				{
					case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_15_BIT_I_Q_DATA_1_BIT_GAIN_CHANGE:
						plotSupplemental(timeGraph, step, 0);
						break;

					case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_22_BIT_I_Q_DATA_1_BIT_GAIN_CHANGE_8_BIT_GAIN_INDEX:
						plotSupplemental(timeGraph, step, 0);
						plotSupplemental(timeGraph, step, 1);
						break;
				}
			}

			// Axis 2 is relabelled only for interface gain (0 to 18) and for AGC gain index (the
			// AGC min..max). Any other select leaves the axis as it was.
			switch (GainBits.Select)
			{
				case adrv9001_SsiRxGainSelect_e.ADRV9001_RX_GAIN_INDEX_GAIN_CHANGE_INTERFACE_GAIN:
					timeGraph.graphControl1.Graph.YAxes[2].Caption = "Interface Gain";
					timeGraph.graphControl1.Graph.YAxes[2].Range = new NationalInstruments.UI.Range(0, 18);
					break;
				case adrv9001_SsiRxGainSelect_e.ADRV9001_RX_GAIN_INDEX_GAIN_CHANGE_AGC:
					timeGraph.graphControl1.Graph.YAxes[2].Caption = "Gain Index";
					timeGraph.graphControl1.Graph.YAxes[2].Range = new NationalInstruments.UI.Range(GainIndex.MinMaxGainIndex.MinAgcGainIndex, GainIndex.MinMaxGainIndex.MaxAgcGainIndex);
					break;
			}
			// Axis 1 is fixed at 0 to 1 regardless of format or select.
			timeGraph.graphControl1.Graph.YAxes[1].Range = new NationalInstruments.UI.Range(0, 1);
			base.ContributeSupplementalPlot(timeGraph, step);
		}
		#endregion
	}
}
