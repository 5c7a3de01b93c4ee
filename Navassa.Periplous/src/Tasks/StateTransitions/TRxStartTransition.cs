/*
 * Brings the enabled Rx, ORx and Tx channels into the running state. It runs the
 * before-exiting-primed step, sets each channel's enable mode, re-asserts the active Rx port and
 * uploads Tx vectors. It then applies runtime settings and finally either raises the TDD enables
 * by hand or starts the FPGA's automated TDD sequencer. The constructor builds one instance of
 * each helper task and subscribes it to the matching port models, so those tasks also react to
 * model changes outside this transition. Do reuses the same instances, passing force:true.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Tasks.ConfigurationTasks;
using Navassa.Periplous.Tasks.FpgaTasks;
using Navassa.Periplous.Tasks.RunTimeTasks;
using Navassa.Periplous.UserControls.DpdConfigurationTab;
using Navassa.Periplous.UserControls.FrequencyHopping;
using Navassa.Periplous.ViewModels.GPIO;

using DortaTor.Adrv9001.Periplous.Tdd;
using DortaTor.Argo.Core;
using DortaTor.EvalClient;
using DortaTor.Rosetta.Castle;
using DortaTor.Rosetta.Core;
using DortaTor.Rosetta.webRPC.SpecialEntries;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Fpga9001;

namespace Navassa.Periplous.Tasks.StateTransitions
{
	public class TRxStartTransition : BaseRadioStateTransitionTask
	{
		/// <summary>
		/// Helper tasks are created once in the constructor and kept for the life of the
		/// transition; most of them are also subscribers on the port models.
		/// </summary>
		protected BeforeExitingPrimedTask BeforeExitingPrimed { get; }
		protected VectorUpload VectorUpload { get; }
		protected SetCarrierFrequencyTask SetCarrierFrequencyTask { get; }
		protected SetGainIndexTask SetGainIndex { get; }
		protected SetInterfaceGainTask SetInterfaceGain { get; }
		protected SetTxAttenuationTask SetTxAttenuation { get; }
		protected SetClgcGainTargetTask SetClgcGainTarget { get; }
		protected SetFrequencyCorrectionTask SetFrequencyCorrection { get; }
		protected SetBasebandDcRejectionTask SetBasebandDcRejection { get; }
		protected InspectClgcTask InspectClgc { get; }
		protected ActivePortSwitchTask ActivePortSwitch { get; }

		public TRxStartTransition(NavassaPeriplous plugin) : base(plugin)
		{
			BeforeExitingPrimed = new BeforeExitingPrimedTask(plugin);
			VectorUpload = new VectorUpload(plugin);
			SetCarrierFrequencyTask = new SetCarrierFrequencyTask(plugin);
			SetGainIndex = new SetGainIndexTask(plugin);
			SetInterfaceGain = new SetInterfaceGainTask(plugin);
			SetTxAttenuation = new SetTxAttenuationTask(plugin);
			SetClgcGainTarget = new SetClgcGainTargetTask(plugin);
			SetFrequencyCorrection = new SetFrequencyCorrectionTask(plugin);
			SetBasebandDcRejection = new SetBasebandDcRejectionTask(plugin);
			InspectClgc = new InspectClgcTask(plugin);
			ActivePortSwitch = new ActivePortSwitchTask(plugin);

			// Adds HopForm to the modular view manager; the callback hands the plugin to the form
			// through RegisterPlugin.
			plugin.ModularViewManager.ContributeModularView<HopForm>(hopForm =>
			{
				hopForm.RegisterPlugin(plugin);
				return 0;
			});

			// Rx port models of both channels notify SetCarrierFrequencyTask, and ActivePortSwitch
			// subscribes to the same two models below, so an Rx port change reaches both tasks.
			plugin.DeviceModel.Channel1.RxPort.AddSubscriber(SetCarrierFrequencyTask);
			plugin.DeviceModel.Channel2.RxPort.AddSubscriber(SetCarrierFrequencyTask);

			// Gain index subscriptions cover Rx and ORx on both channels, the same port set that
			// Do walks in its Rx|ORx gain loop.
			plugin.DeviceModel.Channel1.RxPort.GainIndex.AddSubscriber(SetGainIndex);
			plugin.DeviceModel.Channel2.RxPort.GainIndex.AddSubscriber(SetGainIndex);
			plugin.DeviceModel.Channel1.ORxPort.GainIndex.AddSubscriber(SetGainIndex);
			plugin.DeviceModel.Channel2.ORxPort.GainIndex.AddSubscriber(SetGainIndex);

			plugin.DeviceModel.Channel1.RxPort.InterfaceGain.AddSubscriber(SetInterfaceGain);
			plugin.DeviceModel.Channel2.RxPort.InterfaceGain.AddSubscriber(SetInterfaceGain);

			plugin.DeviceModel.Channel1.RxPort.BasebandDcRejection.AddSubscriber(SetBasebandDcRejection);
			plugin.DeviceModel.Channel2.RxPort.BasebandDcRejection.AddSubscriber(SetBasebandDcRejection);
			plugin.DeviceModel.Channel1.ORxPort.BasebandDcRejection.AddSubscriber(SetBasebandDcRejection);
			plugin.DeviceModel.Channel2.ORxPort.BasebandDcRejection.AddSubscriber(SetBasebandDcRejection);

			// Attenuation and DPD config exist only on Tx ports, so only those two tasks subscribe
			// to TxPort members.
			plugin.DeviceModel.Channel1.TxPort.TxAttenuation.AddSubscriber(SetTxAttenuation);
			plugin.DeviceModel.Channel2.TxPort.TxAttenuation.AddSubscriber(SetTxAttenuation);

			plugin.DeviceModel.Channel1.TxPort.DpdConfig.AddSubscriber(SetClgcGainTarget);
			plugin.DeviceModel.Channel2.TxPort.DpdConfig.AddSubscriber(SetClgcGainTarget);

			plugin.DeviceModel.Channel1.RxPort.FrequencyCorrection.AddSubscriber(SetFrequencyCorrection);
			plugin.DeviceModel.Channel2.RxPort.FrequencyCorrection.AddSubscriber(SetFrequencyCorrection);
			plugin.DeviceModel.Channel1.TxPort.FrequencyCorrection.AddSubscriber(SetFrequencyCorrection);
			plugin.DeviceModel.Channel2.TxPort.FrequencyCorrection.AddSubscriber(SetFrequencyCorrection);

			plugin.DeviceModel.Channel1.RxPort.AddSubscriber(ActivePortSwitch);
			plugin.DeviceModel.Channel2.RxPort.AddSubscriber(ActivePortSwitch);
		}

		public override bool Do(Restriction channels)
		{
			// Runs before any channel enable mode is written.
			BeforeExitingPrimed.Do(channels);

			// Both flags are filled in by the first loop. txEnabled decides whether vectors are
			// uploaded, and clgcEnabled decides whether the CLGC loop is inspected at the very
			// end.
			bool txEnabled = false;
			bool clgcEnabled = false;
			var hopping = DeviceModel.FrequencyHopping;

			// Configure Radio Profiles
			foreach (var portModel in DeviceModel.EnabledPortModels(channels.Restrict(Ports.Rx | Ports.Tx)))
			{
				if (Ports.Tx == portModel.Port)
				{
					txEnabled = true;
					// Because of the short-circuit, IsClgc is no longer called for later Tx ports
					// once one of them has reported CLGC.
					clgcEnabled = clgcEnabled || InspectClgc.IsClgc(portModel as TxPortModel);
				}

				var channelModel = portModel.ChannelModel;
				// The enable mode written here, pin or SPI, is the same value the manual TDD
				// switch below reads to choose how each port is raised.
				platform.Adrv9001Device.radio.ChannelEnableMode_Set(Port(portModel), ChannelIndex(portModel), channelModel.ChannelEnableMode);
			}

			// Switch active RxPort
			foreach (var portModel in DeviceModel.EnabledPortModels(channels.Restrict(Ports.Rx)))
			{
				// Only Rx ports reach this loop, so the cast to RxPortModel matches the
				// restriction.
				ActivePortSwitch.Do(portModel as RxPortModel, force:true);
			}

			// Do TX Vector Upload
			if (txEnabled)
			{
				// Without MCS the Tx vectors are uploaded here, before TDD starts. With MCS the
				// upload is held back until after the SSI configure near the end.
				if (!DeviceModel.McsEnabled)
				{
					VectorUpload.PerformTx();
				}
			}

			// Frequency Hopping Pinmuxing
			if (DeviceModel.FrequencyHoppingEnabled)
			{
				// Pin muxing is programmed only when at least one of the three pin-driven hop
				// features is on.
				if (hopping.GainSetupByPin ||
					hopping.TableSelectByPin.Enabled ||
					hopping.TableIndexByPin.Enabled)
				{
					UInt32[] switches = hopping.TableSelectByPin.Switches;
					var len = hopping.TableIndexByPin.TableIndices.Length;
					// Example: with four table indices, "TableBOnly" gives switches {1,1,1,1},
					// while "Disabled" or "TableAOnly" gives {0,0,0,0}. Any other file name keeps
					// the Switches array taken from the model.
					switch (hopping.TableSelectByPin.SwitchSequenceViewModel.FileName)
					{
						case "Disabled":
						case "TableAOnly":
							switches = new UInt32[len];
							break;

						case "TableBOnly":
							switches = Enumerable.Repeat(1u, len).ToArray();
							break;
					}
					// Hop index, table select and both gain index sets are muxed in one call,
					// together with their FPGA pins, and triggered on the TDD enable.
					platform.Board.Fh_Gpio_HopIndex_GainIndex_Select(
						fpga9001_DmaTrigger_e.FPGA9001_DMA_TRIGGER_TDD_ENABLE,
						hopping.TableIndexByPin.TableIndices,
						switches,
						hopping.GainSetupByPinModel1.TableIndices,
						hopping.GainSetupByPinModel2.TableIndices,
						hopping.TableIndexByPin.FpgaPinArray(),
						NavassaDigitalGpioReservationsModel.ToFpgaPin(hopping.TableSelectByPin.SwitchPin.Pin),
						hopping.GainSetupByPinModel1.FpgaPinArray(),
						hopping.GainSetupByPinModel2.FpgaPinArray()
					);
				}
			}
			else
			{
				// Quadscreen Tunings
				foreach (var port in DeviceModel.EnabledPortModels(channels.Restrict(Ports.Rx | Ports.Tx)))
				{
					// Frequency correction, gain, DC rejection, attenuation and CLGC target are
					// written directly only when hopping is off; with hopping on, the branch above
					// runs instead.
					SetFrequencyCorrection.Do(port.FrequencyCorrection, force: true);
				}

				// RxGain Stuff

				foreach (RxPortModelBase port in DeviceModel.EnabledPortModels(channels.Restrict(Ports.Rx | Ports.ORx)))
				{
					SetGainIndex.Do(port.GainIndex, force:true);

					// In SPI gain control mode the device's current gain is read back into
					// RuntimeRxGain. Because Gain_Get writes an out parameter, the value copied
					// into actual first is always replaced.
					if (adrv9001_RxGainControlMode_e.ADRV9001_RX_GAIN_CONTROL_MODE_SPI == port.GainIndex.GainControlMode)
					{
						byte actual = port.GainIndex.RuntimeRxGain;
						platform.Adrv9001Device.rx.Gain_Get(port.Channel_e, out actual);
						port.GainIndex.RuntimeRxGain = actual;
					}

					SetBasebandDcRejection.Do(port.BasebandDcRejection, force: true);
				}
				foreach (var port in DeviceModel.EnabledTxPorts(channels))
				{
					SetTxAttenuation.Do(port.TxAttenuation, force: true);
					// The CLGC gain target is written only for Tx ports whose DPD init enables
					// CLGC.
					if (port.DpdInit.ClgcEnable)
					{
						SetClgcGainTarget.Do(port.DpdConfig, force: true);
					}
				}
			}

			// Open CLGC Monitor as needed
			if (DeviceModel.EnabledTxPorts(channels).Any(txPort => txPort.DpdInit.Enable))
			{
				// The DPD monitor is opened or focused, and monitoring started, when any enabled
				// Tx port has DPD enabled, whether or not hopping is on.
				var form = plugin.ModularViewManager.CreateOrFocus<DpdMonitorForm>();

				form.StartMonitoring();
			}

			// Manual TDD raises each port's enables directly here. Automated TDD, in the else
			// branch, leaves timing to the FPGA sequencer.
			if (!DeviceModel.AutomatedTddEnable) // Manual TDD
			{
				LoggingInterceptor.GetLogger(platform.Fpga9001Device)?.RecordLogEntry(new CommentLogEntry("FPGA bring TDD pins high."));
				foreach (var portModel in DeviceModel.EnabledPortModels(channels))
				{
					var channelModel = portModel.ChannelModel;

					// The ORx enable pin is edged high before that port's TDD enables are raised.
					if (portModel is ORxPortModel orxPortModel)
					{
						orxPortModel.EnablePin.ViewModel.EdgeTo(DortaTor.Argo.ViewModels.GpioPinState.PIN_HIGH);
					}

					// Pin mode drives both the DMA and the device pin enable high from the FPGA.
					// SPI mode raises only the DMA enable and turns RF on over SPI. Any other mode
					// raises neither.
					switch (channelModel.ChannelEnableMode)
					{
						case adrv9001_ChannelEnableMode_e.ADRV9001_PIN_MODE:
							{
								platform.Fpga9001Device.tdd.Enable_Set(portModel.DMA, fpga9001_TddMode_e.FPGA9001_TDD_ENABLE_HIGH);
								platform.Fpga9001Device.tdd.Enable_Set(portModel.Pin, fpga9001_TddMode_e.FPGA9001_TDD_ENABLE_HIGH);
							}
							break;
						case adrv9001_ChannelEnableMode_e.ADRV9001_SPI_MODE:
							{
								platform.Fpga9001Device.tdd.Enable_Set(portModel.DMA, fpga9001_TddMode_e.FPGA9001_TDD_ENABLE_HIGH);
								platform.Adrv9001Device.radio.Channel_EnableRf(Port(portModel), ChannelIndex(channelModel), true);
							}
							break;
					}
				}
				if (DeviceModel.FrequencyHoppingEnabled)
				{
					// Example: with retuning enabled the frame index becomes -1; with it disabled
					// the index becomes -2.
					hopping.ViewModel.RuntimeFrameIndex = -1 - (hopping.RetuningEnabled ? 0 : 1);
					plugin.ModularViewManager.CreateOrFocus<HopForm>();
				}
				else // Update digital gain
				{
					// Interface gain is written only in manual TDD with hopping off, and only for
					// Rx ports.
					foreach (var port in DeviceModel.EnabledRxPorts(channels))
					{
						SetInterfaceGain.Do(port.InterfaceGain, force: true);
					}
				}
			}
			else // Automated TDD
			{
				LoggingInterceptor.GetLogger(platform.Fpga9001Device)?.RecordLogEntry(new CommentLogEntry("FPGA TDD start."));

				// Pin Assertion Warnings
				foreach (var portModel in DeviceModel.EnabledPortModels(channels))
				{
					if (DeviceModel.AutomatedTddEnable)
					{
						// Shows a suppressable notice, keyed by the AutomatedTddNoAssert setting,
						// when the TDD table row for either the port's Pin or its DMA enable has
						// no assert.
						if (!(TddListViewModel.HasAssert(DeviceModel.TDD.ListViewModel.GetRow(portModel.Pin)) &&
							TddListViewModel.HasAssert(DeviceModel.TDD.ListViewModel.GetRow(portModel.DMA))))
						{
							DortaTor.Argo.UserControls.SuppressableForms.SuppressableNoticeControl.TryCreate(
								plugin.UserSettings,
								"Invalid TDD Configuration",
								nameof(plugin.UserSettings.OperatingEnvironment.AutomatedTddNoAssert),
								Strings.TDD_SIGNAL_NEVER_ON_F(portModel));
						}
					}
				}

				if (DeviceModel.FrequencyHoppingEnabled && hopping.DynamicTableLoad)
				{
					// This struct receives the dynamic table load and is then sent to the FPGA in
					// Configure, so the load comes before Configure and before Start.
					var config = DeviceModel.TDD.Struct;
					if (hopping.DualHopEnabled)
					{
						// Dual hop sends the first half of each enabled table to Tx and the second
						// half to Rx, Table A ahead of Table B. Example: with both tables enabled,
						// tx_hop is A's first half followed by B's first half.
						var tx_hop = new adrv9001_FhHopFrame_t[0];
						var rx_hop = new adrv9001_FhHopFrame_t[0];

						if (hopping.TableA.Enabled)
						{
							tx_hop = tx_hop.Concat(hopping.TableA.FirstHalf()).ToArray();
							rx_hop = rx_hop.Concat(hopping.TableA.SecondHalf()).ToArray();
						}

						if (hopping.TableB.Enabled)
						{
							tx_hop = tx_hop.Concat(hopping.TableB.FirstHalf()).ToArray();
							rx_hop = rx_hop.Concat(hopping.TableB.SecondHalf()).ToArray();
						}
						platform.Board.Fh_DualHop_DynamicTable_Load(hopping.Mode, tx_hop, rx_hop, hopping.NumberOfRowsToLoad, config);
					}
					else
					{
						// Single hop loads only Table A's frames.
						platform.Board.Fh_SingleHop_DynamicTable_Load(hopping.Mode, hopping.TableA.Frames(), hopping.NumberOfRowsToLoad, config);
					}
					platform.Fpga9001Device.tdd.Configure(config);
				}

				// The sequencer starts after any dynamic table load and reconfigure.
				platform.Fpga9001Device.tdd.Start();
			}

			if (DeviceModel.McsEnabled)
			{
				// SSI is configured for both directions whenever MCS is enabled, in either TDD
				// mode.
				platform.Fpga9001Device.mcs.TxSsiConfigure();
				platform.Fpga9001Device.mcs.RxSsiConfigure();
			}

			// For MCS since deframer is forced to default configure
			// Note it is fine if an LTE configure happens after this
			// That LTE configure will include a GPIO_SOURCE_CTL write
			if (txEnabled && DeviceModel.McsEnabled)
			{
				// With MCS, the Tx vectors are uploaded here, after the SSI configure.
				VectorUpload.PerformTx();
			}

			if (clgcEnabled)
			{
				// The CLGC loop is inspected last, once TDD and the vector upload are done.
				InspectClgc.InspectLoop();
			}

			return true;
		}

	}
}
