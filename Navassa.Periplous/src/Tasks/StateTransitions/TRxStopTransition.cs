/*
 * Takes the enabled channels out of the running state, reversing the start transition. In
 * automated TDD it stops the FPGA sequencer, and first the hop table transfer when tables load
 * dynamically. In manual TDD it drives each port's enables low and closes the hop and DPD monitor
 * views. With hopping on it then issues one hop: one non-repeating TDD frame in automated TDD, or
 * a double toggle of the hop pins in manual TDD. It then stops receive and transmit streaming for
 * the port types in the restriction.
 */
using System;
using System.Threading;

using Navassa.Periplous.Models.FrequencyHopping;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Tasks.ConfigurationTasks;
using Navassa.Periplous.UserControls.DpdConfigurationTab;
using Navassa.Periplous.UserControls.FrequencyHopping;

using DortaTor.Argo;
using DortaTor.Argo.Core;
using DortaTor.EvalClient;
using DortaTor.Rosetta.Castle;
using DortaTor.Rosetta.Core;
using DortaTor.Rosetta.webRPC.SpecialEntries;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Fpga9001;

namespace Navassa.Periplous.Tasks.StateTransitions
{
	public class TRxStopTransition : BaseRadioStateTransitionTask
	{
		public TRxStopTransition(NavassaPeriplous plugin) : base(plugin)
		{
		}

		public override bool Do(Restriction channels)
		{
			if (DeviceModel.AutomatedTddEnable)
			{
				LoggingInterceptor.GetLogger(platform.Fpga9001Device)?.RecordLogEntry(new CommentLogEntry("FPGA TDD stop."));
				// The suspended timeout spans both the hop table transfer stop, given 60000, and
				// the TDD stop.
				using (new SuspendedTimeout(connectionModel))
				{
					if (DeviceModel.FrequencyHoppingEnabled && DeviceModel.FrequencyHopping.DynamicTableLoad)
						platform.Fpga9001Device.dataChain.HopTable_Transfer_Stop(60000);
					platform.Fpga9001Device.tdd.Stop();
				}
			}
			else // Manual TDD
			{
				LoggingInterceptor.GetLogger(platform.Fpga9001Device)?.RecordLogEntry(new CommentLogEntry("FPGA bring TDD pins low."));
				foreach (var portModel in DeviceModel.EnabledPortModels(channels))
				{
					var channelModel = portModel.ChannelModel;

					// Pin mode lowers both the DMA and the device pin enable, matching what start
					// raised.
					switch (channelModel.ChannelEnableMode)
					{
						case adrv9001_ChannelEnableMode_e.ADRV9001_PIN_MODE:
							{
								platform.Fpga9001Device.tdd.Enable_Set(portModel.DMA, fpga9001_TddMode_e.FPGA9001_TDD_ENABLE_LOW);
								platform.Fpga9001Device.tdd.Enable_Set(portModel.Pin, fpga9001_TddMode_e.FPGA9001_TDD_ENABLE_LOW);
							}
							break;
						case adrv9001_ChannelEnableMode_e.ADRV9001_SPI_MODE:
							{
								// Spi mode lowers the DMA enable that start raised. RF is then
								// disabled over SPI.
								platform.Fpga9001Device.tdd.Enable_Set(portModel.DMA, fpga9001_TddMode_e.FPGA9001_TDD_ENABLE_LOW);
								platform.Adrv9001Device.radio.Channel_EnableRf(Port(portModel), ChannelIndex(channelModel), false);
							}
							break;
					}

					// The ORx enable pin is lowered after the TDD enables, the reverse of the
					// order used in start.
					if (portModel is ORxPortModel orxPort)
					{
						orxPort.EnablePin.ViewModel.EdgeTo(DortaTor.Argo.ViewModels.GpioPinState.PIN_LOW);
					}
				}

				plugin.ModularViewManager.Close<HopForm>();
				plugin.ModularViewManager.Close<DpdMonitorForm>();
			}

			// Simulate hop
			if (DeviceModel.FrequencyHoppingEnabled)
			{
				var hopping = DeviceModel.FrequencyHopping;
				if (DeviceModel.AutomatedTddEnable)
				{
					// The fresh config gets only the Tx1 DMA and Tx1 enables copied in, plus DMA
					// Rx1 for dual hop; all other enables keep the new struct's defaults.
					var ttd = new fpga9001_TddConfig_t();
					ttd.enables[(int)fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_TX1] = (fpga9001_TddEnableTiming_t)Logger.DeepClone(DeviceModel.TDD.Struct.enables[(int)fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_TX1]);
					ttd.enables[(int)fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX1] = (fpga9001_TddEnableTiming_t)Logger.DeepClone(DeviceModel.TDD.Struct.enables[(int)fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX1]);

					if (hopping.DualHopEnabled)
					{
						ttd.enables[(int)fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_RX1] = (fpga9001_TddEnableTiming_t)Logger.DeepClone(DeviceModel.TDD.Struct.enables[(int)fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_RX1]);
					}

					// Frame timing is taken as a clone and then limited to one frame with no
					// repeat.
					ttd.frameTiming = (fpga9001_TddFrameTiming_t)Logger.DeepClone(DeviceModel.TDD.Struct.frameTiming);
					ttd.frameTiming.numberFrames = 1;
					ttd.frameTiming.repeatFrameSequence = false;

					platform.Fpga9001Device.tdd.Configure(ttd);

					using (new SuspendedTimeout(connectionModel))
					{
						// Start, a 1000 ms wait and stop run the single frame under a suspended
						// connection timeout.
						platform.Fpga9001Device.tdd.Start();
						Thread.Sleep(1000);
						platform.Fpga9001Device.tdd.Stop();
					}

					if (DeviceModel.AutomatedTddEnable && hopping.DynamicTableLoad)
					{
						// With dynamic table load, the MSPI FIFO is configured again after the
						// single frame.
						platform.Fpga9001Device.dataChain.Mspi_Fifo_Configure();
					}

					// Restores the model's full TDD config for the next start.
					platform.Fpga9001Device.tdd.Configure(DeviceModel.TDD.Struct);
				}
				else
				{
					// Two toggles give an edge in each direction and leave the pin at its starting
					// level; HopPin2 is toggled only for dual hop.
					hopping.HopPin1.ViewModel.Toggle();
					hopping.HopPin1.ViewModel.Toggle();
					if (hopping.DualHopEnabled)
					{
						hopping.HopPin2.ViewModel.Toggle();
						hopping.HopPin2.ViewModel.Toggle();
					}
				}
			}

			// Streaming is stopped per port type in the restriction, whichever TDD mode was used.
			if (channels.Contains(Ports.Rx))
			{
				connectionModel.StopReceive(Ports.Rx);
			}

			if (channels.Contains(Ports.ORx))
			{
				connectionModel.StopReceive(Ports.ORx);
			}

			if (channels.Contains(Ports.Tx))
			{
				connectionModel.StopTransmit();
			}

			return true;
		}
	}
}
