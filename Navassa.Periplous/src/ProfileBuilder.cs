/*
 * Turns the editable device model into radio configuration. CreateBlueprint gathers device, LO,
 * channel and feature settings into an Adrv9001Blueprint, and createProfile passes that blueprint
 * to a ProfileArchitect to develop a Profile. Each step writes its results back into the model:
 * the first writes the LO mapping, calibration masks and viability, and the second writes derived
 * rates, filter coefficients and corners. A subscribed property change reruns CreateBlueprint,
 * which leaves a viable design marked Validating; a half-second UI timer then develops the full
 * profile and sets the status to Valid or Invalid.
 */
namespace Navassa.Periplous
{
	using Raldaren.Thisavros.Transactions;
	using DortaTor.Adrv9001;
	using DortaTor.Adrv9001.Rosetta;
	using DortaTor.Argo.Core;
	using DortaTor.Argo.Interfaces;
	using DortaTor.Argo.Models;
	using DortaTor.Argo.Utilities;
	using DortaTor.EvalClient;
	using DortaTor.EvalClient.Adrv9001;
	using DortaTor.EvalClient.Adrv9001.Board;
	using DortaTor.EvalClient.Adrv9001ProfileTypes;
	using DortaTor.Peitho;
	using Navassa.Periplous.Models;
	using Navassa.Periplous.Models.FrequencyHopping;
	using Navassa.Periplous.Models.LoModels;
	using Navassa.Periplous.Models.MonitorMode;
	using Navassa.Periplous.Models.PortModels;
	using Navassa.Periplous.ViewModels.DeviceConfigTab;
	using Newtonsoft.Json;
	using System;
	using System.Linq;
	using System.Windows.Forms;

	/// <summary>
	/// Subscribes to seven model types. Each NotifyPropertyChanged overload picks which property
	/// names cause a blueprint rebuild and ignores the rest.
	/// </summary>
	public class ProfileBuilder : IModelSubscriber<NavassaDeviceModel>, IModelSubscriber<ChannelModel>, IModelSubscriber<PortModel>, IModelSubscriber<LoModel>, IModelSubscriber<ChannelFilterModel>, IModelSubscriber<FrequencyHoppingModel>, IModelSubscriber<MonitorModeModel>
	{
		/// <summary>
		/// Taken from the plugin at construction. Every build reads its settings from this model
		/// and writes derived values back into it.
		/// </summary>
		protected NavassaDeviceModel deviceModel { get; }
		/// <summary>
		/// Plugin log. createProfile writes to it when logging is requested, and
		/// asynchronousUpdateProfile uses it as its lock object.
		/// </summary>
		protected Log log { get; }
		protected NavassaPeriplous plugin { get; }

		/// <summary>
		/// When suppressDialogs is true no timer is started, so nothing in this class moves a
		/// Validating status on to Valid or Invalid.
		/// </summary>
		public ProfileBuilder(NavassaPeriplous _plugin, bool suppressDialogs)
		{
			this.plugin = _plugin;
			this.deviceModel = this.plugin.DeviceModel;
			this.log = this.plugin.Log;

			// The getter reports "Valid" or "Invalid" by running a full logged profile build with
			// warm boot off. Reading it therefore also replaces Profile.
			GetterTransaction trans = new GetterTransaction(()
				=> {
					if (this.SynchronousCreateNewProfile(false) == null) return ProfileValidationStatus.Invalid.ToString();
					else return ProfileValidationStatus.Valid.ToString();
				}, "validity");
			// Watches the device, both channels, and the Rx, ORx and Tx ports of each channel.
			// Only the first channel filter of each Rx and Tx port is watched, plus both LOs,
			// frequency hopping and monitor mode.
			this.deviceModel.AddSubscriber(this);
			this.deviceModel.Channel1.AddSubscriber(this);
			this.deviceModel.Channel2.AddSubscriber(this);
			this.deviceModel.Channel1.RxPort.AddSubscriber(this);
			this.deviceModel.Channel2.RxPort.AddSubscriber(this);
			this.deviceModel.Channel1.ORxPort.AddSubscriber(this);
			this.deviceModel.Channel2.ORxPort.AddSubscriber(this);
			this.deviceModel.Channel1.TxPort.AddSubscriber(this);
			this.deviceModel.Channel2.TxPort.AddSubscriber(this);
			this.deviceModel.Channel1.RxPort.ChannelFilters[0].AddSubscriber(this);
			this.deviceModel.Channel2.RxPort.ChannelFilters[0].AddSubscriber(this);
			this.deviceModel.Channel1.TxPort.ChannelFilters[0].AddSubscriber(this);
			this.deviceModel.Channel2.TxPort.ChannelFilters[0].AddSubscriber(this);
			this.deviceModel.LO1.AddSubscriber(this);
			this.deviceModel.LO2.AddSubscriber(this);
			this.deviceModel.FrequencyHopping.AddSubscriber(this);
			this.deviceModel.MonitorMode.AddSubscriber(this);
			if (!suppressDialogs)
			{
				// A Windows Forms timer ticks on the UI thread every 500 ms. Profile development
				// is deferred to these ticks, while the property-change callbacks only rebuild the
				// blueprint.
				Timer giveUICycles = new Timer() { Interval = 500 };
				giveUICycles.Tick += (object x, EventArgs y) =>
				{
					this.asynchronousUpdateProfile();
				};
				giveUICycles.Start();
			}
		}

		/// <summary>
		/// Holds the last profile produced by SynchronousCreateNewProfile, and becomes null when
		/// that build fails. Timer-driven builds do not update it.
		/// </summary>
		public Profile Profile { get; private set; }
		/// <summary>
		/// Runs createProfile with logging on and stores the result, so a failed build also clears
		/// the previously held Profile.
		/// </summary>
		public Profile SynchronousCreateNewProfile(bool warmBoot)
        {
			this.Profile = createProfile(true, warmBoot);
			return this.Profile;
        }

		/// <summary>
		/// Builds the board init structure around a fresh blueprint for the given warm-boot flag,
		/// then overlays clock output, GPIO, PLL, carrier, DPD, SSI and port-switch settings.
		/// Because CreateBlueprint runs first, the LO indices, calibration masks and viability in
		/// the model are refreshed as a side effect.
		/// </summary>
		public adrv9001_RadioCtrlInit_t GetRadioControlInit(bool warmBoot)
        {
			adrv9001_RadioCtrlInit_t ret = new DortaTor.EvalClient.Adrv9001.Board.adrv9001_RadioCtrlInit_t(this.CreateBlueprint(warmBoot))
			{
				adrv9001DeviceClockOutputDivisor = this.deviceModel.DeviceClockDivisor,
				monitorModeInitCfg = { monitorModeRssiCfg = this.deviceModel.MonitorMode.RssiConfig.Struct }
			};
			// Overrides the divisor set in the initializer. With clock output disabled the divisor
			// becomes Off whatever DeviceClockDivisor holds.
			ret.adrv9001DeviceClockOutputDivisor = this.deviceModel.DeviceClockOutputEnabled ? this.deviceModel.DeviceClockDivisor : 
				adrv9001_DeviceClockDivisor_e.Off;
			// Sets the GPIO pins for the two Rx NCO update signals, taken from the
			// frequency-hopping model.
			ret.gpioCtrlInitCfg.fh_update_rx_nco[0].pin = deviceModel.FrequencyHopping.NcoChange1.Pin;
			ret.gpioCtrlInitCfg.fh_update_rx_nco[1].pin = deviceModel.FrequencyHopping.NcoChange2.Pin;
			// Array slots 0 and 1 match LO selector values 1 and 2. Both PLLs take their loop
			// filter coefficient mode from the frequency-hopping model.
			foreach (int loIndex in new int[] { 0, 1 })
            {
				LoModel lo = this.deviceModel.GetLoModelByIndex((adrv9001_LoSel_e)(loIndex + 1));
				ret.pllConfig[loIndex].pllPower = lo.PowerConsumption;
				ret.pllConfig[loIndex].pllCalibration = lo.PllCalibration;
				ret.rfPllLoopFilterCfg[loIndex].loopBandwidth_kHz = lo.LoopBandwidth_kHz;
				ret.rfPllLoopFilterCfg[loIndex].loopCoefficientMode = this.deviceModel.FrequencyHopping.PllLfCoeffMode;
            }
			// ChannelIndex is 1-based, so channel 1 fills slot 0 and channel 2 fills slot 1 of
			// every per-channel array.
			foreach(ChannelModel cm in this.deviceModel.ChannelModels)
            {
				// Rx carriers take the LO intermediate frequency converted from kHz to Hz (250 kHz
				// becomes 250000 Hz) and always name RX_A as the manual port. Tx carriers set no
				// intermediate frequency.
				ret.rxCarriers[cm.ChannelIndex - 1] = new adrv9001_Carrier_t
                {
					carrierFrequency_Hz = cm.RxPort.CarrierFrequency_Hz,
					intermediateFrequency_Hz = cm.RxPort.LO.IntermediateFrequency_kHz * 1000,
					loGenOptimization = cm.RxPort.LO.Optimization,
					manualRxport = adrv9001_RxRfInputSel_e.ADRV9001_RX_A
                };
				ret.txCarriers[cm.ChannelIndex - 1] = new adrv9001_Carrier_t
                {
					carrierFrequency_Hz = cm.TxPort.CarrierFrequency_Hz,
					loGenOptimization = cm.TxPort.LO.Optimization,
                };
				ret.txDpdInit[cm.ChannelIndex - 1] = cm.TxPort.DpdInit.Struct;
				ret.externalPathDelay_ps[cm.ChannelIndex - 1] = cm.ExternalPathDelay_ps;
				ret.txOutputPowerBoostEnable[cm.ChannelIndex - 1] = cm.TxDacFullScaleBoostEnable;
				// One SsiPowerDown flag per channel drives both the Rx and the Tx SSI power-down
				// entries.
				ret.rxSsiPowerDown[cm.ChannelIndex - 1] = cm.SsiPowerDown;
				ret.txSsiPowerDown[cm.ChannelIndex - 1] = cm.SsiPowerDown;
				ret.txMcsDelay[cm.ChannelIndex - 1].sampleDelay = cm.TxPort.SampleDelay;
				ret.txMcsDelay[cm.ChannelIndex - 1].readDelay = cm.TxPort.ReadDelay;
				ret.rxMcsDelay[cm.ChannelIndex - 1].sampleDelay = cm.RxPort.SampleDelay;
				ret.rxMcsDelay[cm.ChannelIndex - 1].readDelay = cm.RxPort.ReadDelay;
				// Each enabled external front end gets a fixed digital GPIO with normal polarity.
				// Tx uses pin 06 on channel 1 and pin 14 on channel 2, and Rx uses 07 and 15. A
				// disabled front end leaves its entry as constructed.
				if (cm.TxPort.FrontEnd.Enabled) ret.gpioCtrlInitCfg.tx_ext_frontend_ctrl[cm.ChannelIndex - 1] = new adrv9001_GpioCfg_t {
						master = adrv9001_GpioMaster_e.GPIO_DIGITAL, pin = (1 == cm.ChannelIndex ? adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_06 : adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_14), polarity = adrv9001_GpioPolarity_e.ADRV9001_GPIO_POLARITY_NORMAL
				};
				if ((cm.RxPort as RxPortModel).FrontEnd.Enabled) ret.gpioCtrlInitCfg.rx_ext_frontend_ctrl[cm.ChannelIndex - 1] = new adrv9001_GpioCfg_t
				{
						master = adrv9001_GpioMaster_e.GPIO_DIGITAL, pin = (1 == cm.ChannelIndex ? adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_07 : adrv9001_GpioPin_e.ADRV9001_GPIO_DIGITAL_15), polarity = adrv9001_GpioPolarity_e.ADRV9001_GPIO_POLARITY_NORMAL
				};
			}

			// SSI calibration delays saved as JSON under the model's SsiDelaySetting key replace
			// fpga9001SsiConfig. A null, empty or whitespace setting keeps the constructed value.
			string ssiSetting = plugin.UserSettings.ReadSetting(deviceModel.SsiDelaySetting);
			if (string.IsNullOrWhiteSpace(ssiSetting) == false) ret.fpga9001SsiConfig = JsonConvert.DeserializeObject<DortaTor.EvalClient.Fpga9001.fpga9001_SsiCalibrationCfg_t>(ssiSetting);
			ret.rxPortswitchConfig = this.deviceModel.PortSwitching.Struct;
			return ret;
        }

		/// <summary>
		/// Assembles the blueprint from the model and enables each optional feature that is
		/// switched on. It then queries the blueprint for its LO mapping, supported calibration
		/// masks and two-stage requirement, and writes them into the model. Every call has these
		/// side effects, which is why the property-change handlers call it and discard the result.
		/// </summary>
		public Adrv9001Blueprint CreateBlueprint(bool warmBoot = false) {
			// With frequency hopping on, diversity is the inverse of dual hop: dual hop enabled
			// gives false, disabled gives true. The model's Diversity flag applies only when
			// hopping is off.
			bool diversity = this.deviceModel.FrequencyHoppingEnabled ? !this.deviceModel.FrequencyHopping.DualHopEnabled : this.deviceModel.Diversity;
			Adrv9001Blueprint workingBlueprint = new Adrv9001Blueprint()
			{
				adcRate = deviceModel.AdcRate,
				allowPllRetuning = deviceModel.AllowPllRetuning,
				clockPllMode = deviceModel.ClockPllMode,
				clockPllPower = deviceModel.PllPowerConsumption,
				deviceClockInput_kHz = (uint)(deviceModel.DeviceClockFrequency_Hz / 1000),
				diversity = diversity,
				duplex = this.deviceModel.Duplex,
				expandedSearchEnable = this.deviceModel.ExpandedCustomSearch || Setups.Configuration4 == this.deviceModel.Setup,
				pllCalibration = deviceModel.LO1.PllCalibration,
				processorClockDivisor = deviceModel.ProcessorClockDivisor,
				swapExternalLoMapping = deviceModel.SwapLoMapping,
				warmBootEnable = warmBoot
			};

			// An external LO is added only when its source is External and at least one port uses
			// it. An external LO with no associated ports is left out of the blueprint.
			foreach (LoModel lo in new LoModel[] { deviceModel.LO1, deviceModel.LO2 })
			{
				if (LoSource.External == lo.Source && 0 < lo.AssociatedPorts.Count())
				{
					LoExternalBlueprint le = new LoExternalBlueprint() {
						loDivisor = lo.Divisor,
						loSignalingType = adrv9001_ExtLoType_e.ADRV9001_EXT_LO_DIFFERENTIAL
					};
					workingBlueprint.LoExternals_Set(le, lo.LoIndex);
				}
			}
			
			// Channel_e picks the blueprint slot that each channel's Rx and Tx blueprints fill.
			foreach (ChannelModel channel in this.deviceModel.ChannelModels)
            {
				workingBlueprint.RxChannels_Set(this.buildRxChannel(this.deviceModel, channel), channel.Channel_e);
				workingBlueprint.TxChannels_Set(this.buildTxChannel(channel), channel.Channel_e);
			}
			// The minimum operating frequency is converted from Hz to kHz by integer division
			// before it reaches the hopping feature.
			if (this.deviceModel.FrequencyHoppingEnabled)
			{
				FrequencyHoppingFeature feature = new FrequencyHoppingFeature(deviceModel.FrequencyHopping.Mode, deviceModel.FrequencyHopping.MinFrameDuration_us, (uint)(deviceModel.FrequencyHopping.MinOperatingFrequency_Hz / 1000));
				workingBlueprint.Feature_Enable(feature);
				// Dual hop replaces the blueprint's LO mapping with each port's desired LO. That
				// is why a DesiredLoForDualHop change only triggers a rebuild while dual hop is
				// active.
				if (deviceModel.FrequencyHopping.DualHopEnabled)
				{
					LoMapping lm = new LoMapping
					{
						txChannels = new adrv9001_LoSel_e[2] { this.deviceModel.Channel1.TxPort.DesiredLoForDualHop, this.deviceModel.Channel2.TxPort.DesiredLoForDualHop },
						rxChannels = new adrv9001_LoSel_e[2] { this.deviceModel.Channel1.RxPort.DesiredLoForDualHop, this.deviceModel.Channel2.RxPort.DesiredLoForDualHop }
					};
					workingBlueprint.LoMapping_Overwrite(ref lm);
				}
			}
			if (this.deviceModel.McsEnabled)
			{
				// MCS takes a minimum operating frequency in kHz. It uses the hopping minimum when
				// hopping is on, otherwise the lowest carrier among enabled Rx and Tx ports. For
				// example, carriers of 2.4 GHz and 900 MHz give 900000 kHz. With no enabled Rx or
				// Tx port, Min throws InvalidOperationException on the empty sequence.
				ulong minOpFreq = 0;
				if (this.deviceModel.FrequencyHoppingEnabled) minOpFreq = this.deviceModel.FrequencyHopping.MinOperatingFrequency_Hz;
				else minOpFreq = this.deviceModel.EnabledPortModels(Ports.Rx | Ports.Tx).Select(x => x.CarrierFrequency_Hz).Min();

				McsFeature feature = new McsFeature(this.deviceModel.McsMode, this.deviceModel.McsInterface, (uint)(minOpFreq / 1000));
				workingBlueprint.Feature_Enable(feature);
			}
			if (this.deviceModel.DynamicProfileSwitchingEnabled)
			{
				DynamicProfileFeature feature = new DynamicProfileFeature(this.deviceModel.NumDynamicProfiles);
				workingBlueprint.Feature_Enable(feature);
			}
			// Both channels' LNA configurations go into the feature, even if only one is enabled.
			// Each first receives the GPIO source assigned to "FEATURE" and the shared external
			// LNA pin selection.
			var cmExternalLna1 = (this.deviceModel.Channel1.RxPort as RxPortModel).ExternalLNA;
			var cmExternalLna2 = (this.deviceModel.Channel2.RxPort as RxPortModel).ExternalLNA;
			if (cmExternalLna1.Enabled || cmExternalLna2.Enabled)
			{
				cmExternalLna1.Struct.gpioSourceSel = this.deviceModel.ExternalLNANibble.GpioAssignments["FEATURE"];
				cmExternalLna2.Struct.gpioSourceSel = this.deviceModel.ExternalLNANibble.GpioAssignments["FEATURE"];

				cmExternalLna1.Struct.externalLnaPinSel = this.deviceModel.ExternalLNANibble.ExternalLnaPinSel;
				cmExternalLna2.Struct.externalLnaPinSel = this.deviceModel.ExternalLNANibble.ExternalLnaPinSel;

				ExternalLnaFeature feature = new DortaTor.Adrv9001.ExternalLnaFeature(new adrv9001_RxLnaConfig_t[] { cmExternalLna1.Struct, cmExternalLna2.Struct });
				workingBlueprint.Feature_Enable(feature);
			}
			if(deviceModel.MonitorMode.FastBufferReadEnable)
            {
				// Enabling fast buffer read clears MonitorModeSync on both Tx ports before the
				// sync feature is added.
				MonitorModeSyncFeature feature = new MonitorModeSyncFeature(deviceModel.MonitorMode.MonitorModeSyncRatio);
				this.deviceModel.Channel1.TxPort.MonitorModeSync = false;
				this.deviceModel.Channel2.TxPort.MonitorModeSync = false;
				if (this.deviceModel.MonitorMode.FastBufferReadEnable) workingBlueprint.Feature_Enable(feature); // MMS is only built as a feature if FBR is also enabled
			}
			// The impedance control feature is added on every build, carrying each channel's
			// FastImpedanceChange flag from its Tx port.
			RxPortImpedanceControlFeature rportImpedFeature = new RxPortImpedanceControlFeature(this.deviceModel.Channel1.TxPort.FastImpedanceChange, this.deviceModel.Channel2.TxPort.FastImpedanceChange);
			workingBlueprint.Feature_Enable(rportImpedFeature);

			// When the mapping query succeeds, the blueprint's LO assignment is copied into the
			// ports, and each ORx port takes the LO of the same channel's Tx port.
			// PushPortProperties is called on both LOs only after all six port indices are set.
			LoMapping workingMapping = new LoMapping();
			ErrorCode attempt = workingBlueprint.LoMapping_Get(ref workingMapping);
			if (attempt == ErrorCode.SUCCESS)
            {
				deviceModel.Channel1.RxPort.LoIndex = workingMapping.rxChannels[0];
				deviceModel.Channel2.RxPort.LoIndex = workingMapping.rxChannels[1];
				deviceModel.Channel1.TxPort.LoIndex = workingMapping.txChannels[0];
				deviceModel.Channel2.TxPort.LoIndex = workingMapping.txChannels[1];
				deviceModel.Channel1.ORxPort.LoIndex = workingMapping.txChannels[0];
				deviceModel.Channel2.ORxPort.LoIndex = workingMapping.txChannels[1];
				deviceModel.LO1.PushPortProperties();
				deviceModel.LO2.PushPortProperties();
			}

			DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_InitCals_t initCalMask = new DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_InitCals_t();
			// A return of 0 counts as success. On any other result both channels keep their
			// previous maximal init-cal masks.
			if (workingBlueprint.SupportedInitCalMask_Get(ref initCalMask) == 0)
			{
				deviceModel.Channel1.MaximalAllowableInitCalMask = initCalMask.chanInitCalMask[0];
				deviceModel.Channel2.MaximalAllowableInitCalMask = initCalMask.chanInitCalMask[1];
			}

			DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_TrackingCals_t trackingCalMask = new DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_TrackingCals_t();
			// As with init cals, a nonzero return leaves the previous maximal tracking-cal masks
			// in place.
			if (workingBlueprint.SupportedTrackingCalMask_Get(ref trackingCalMask) == 0)
			{
				deviceModel.Channel1.MaximalAllowableTrackingCalMask = trackingCalMask.chanTrackingCalMask[0];
				deviceModel.Channel2.MaximalAllowableTrackingCalMask = trackingCalMask.chanTrackingCalMask[1];
			}

			bool requiresTwoStage = false;
			// The two-stage flag is written only when the query returns 0, otherwise the model
			// keeps its previous value.
			if (workingBlueprint.RequiresTwoStageInitCal_Get(ref requiresTwoStage) == 0)
            {
				deviceModel.RequiresTwoStageInitCals = requiresTwoStage;
            }

			// An unviable blueprint marks the model Invalid and stores the most recent
			// ErrorHandler message. Validating is not final: the next timer tick develops the
			// profile and sets the result. Tx operational bandwidth comes from the blueprint here,
			// and Rx operational bandwidth is set later by createProfile.
			if (workingBlueprint.isViable == false)
            {
				this.deviceModel.IsViable = ProfileValidationStatus.Invalid;
				this.deviceModel.ValidationMessage = ErrorHandler.Messages().Last();
			}
            else
            {
				this.deviceModel.IsViable = ProfileValidationStatus.Validating;
				this.deviceModel.Channel1.TxPort.OperationalBandwidth = workingBlueprint.txChannel1.operationalBandwidth;
				this.deviceModel.Channel2.TxPort.OperationalBandwidth = workingBlueprint.txChannel2.operationalBandwidth;
            }

			return workingBlueprint;
        }

		/// <summary>
		/// Timer handler. Only in the Validating state does it run an unlogged, cold-boot profile
		/// build, then set Valid, or Invalid with the latest error message. Ticks in any other
		/// state do nothing until a blueprint rebuild marks the model Validating again.
		/// </summary>
		protected void asynchronousUpdateProfile()
        {
			lock(this.log)
            {
				if (ProfileValidationStatus.Validating == this.deviceModel.IsViable)
				{
					if (this.createProfile(false, false) == null)
					{
						this.deviceModel.IsViable = ProfileValidationStatus.Invalid;
						this.deviceModel.ValidationMessage = ErrorHandler.Messages().Last();
					}
					else this.deviceModel.IsViable = ProfileValidationStatus.Valid;
				}
			}
        }

		/// <summary>
		/// Maps a channel's Rx port onto an Rx channel blueprint. The signal type collapses to
		/// frequency deviation or IQ.
		/// </summary>
		protected RxChannelBlueprint buildRxChannel(NavassaDeviceModel DeviceModel, ChannelModel channelModel)
        {
			RxPortModel rxPortModel = channelModel.RxPort as RxPortModel;
			// The analog filter corner is the 1 dB frequency in kHz, scaled by 2.0 for
			// fifty-percent overlap or 1.414 otherwise, then truncated. For example, 10,000,000 Hz
			// gives 20000 or 14140 kHz. A negative RfInput is clamped to 0, a missing LO counts as
			// Internal, and enabled requires both the channel and the port to be enabled.
			return new RxChannelBlueprint()
			{
				analogFilterOrder = rxPortModel.AnalogFilterOrder,
				channelSignalType = RxChannelSignalTypes.FrequencyDeviation == rxPortModel.SignalType ? adrv9001_RxSignalType_e.ADRV9001_RX_FREQUENCY_DEVIATION : adrv9001_RxSignalType_e.ADRV9001_RX_IQ,
				channelSignalSetup = rxPortModel.SignalSetup,
				adcType = rxPortModel.AdcOptimization,
				analogFilterCorner_kHz = (uint)(0.001 * rxPortModel.Lpf1dBFrequency_Hz * (DortaTor.Adrv9001.AnalogFilterOrder.FiftyPercentOverlap == rxPortModel.AnalogFilterOrder ? 2.0 : 1.414)),
				enabled = channelModel.ChannelEnabled && rxPortModel.PortEnabled,
				gainTableType = rxPortModel.GainTableType,
				ncoEnable = rxPortModel.IntermediateFrequencyEnable,
				intermediateFrequency_Hz = rxPortModel.IntermediateFrequency_kHz * 1000,
				channelFilter = rxPortModel.ChannelFilters[0].FilterCoefficients,
				channelFilterType = rxPortModel.ChannelFilters[0].Type,
				loSource = (null != rxPortModel.LO) ? rxPortModel.LO.Source : LoSource.Internal,
				frequencyOffsetCorrectionEnable = rxPortModel.FrequencyCorrection.Enable,
				lowPassFilterPower = rxPortModel.PowerConsumption,
				rfChannelBandwidth_Hz = (uint)rxPortModel.RfBandwidth_Hz,
				rfInput = (adrv9001_RxRfInputSel_e)Math.Max((int)rxPortModel.RfInput, 0),
				samplingRate_Hz = (uint)rxPortModel.DataportSampleRate_Hz,
				ssiDataFormat = rxPortModel.SsiDataFormat,
				ssiDataRate = channelModel.SsiDataRate,
				ssiInterfaceRate_Hz = rxPortModel.SsiInterfaceRate_Hz,
				ssiNumLane = channelModel.SsiNumLanes,
				ssiStrobeType = channelModel.SsiStrobeType,
				ssiType = channelModel.SsiType
			};
		}

		/// <summary>
		/// Maps the Tx port onto a Tx channel blueprint. A disabled port reports the view model's
		/// DISABLED signal type instead of its own. ORx enablement comes from the channel's ORx
		/// port, and interpolation is converted through int into ChannelFilterInterpolation.
		/// </summary>
		protected TxChannelBlueprint buildTxChannel(ChannelModel channelModel)
        {
			TxPortModel txPortModel = channelModel.TxPort;
			return new TxChannelBlueprint()
			{
				channelFilter = txPortModel.ChannelFilters[0].FilterCoefficients,
				channelFilterType = txPortModel.ChannelFilters[0].Type,
				channelFilterInterpolation = (ChannelFilterInterpolation)(int)txPortModel.Interpolation,
				channelSignalType = txPortModel.PortEnabled ? txPortModel.SignalType : (adrv9001_TxSignalType_e)TxChannelSignalTypeViewModel.DISABLED,
				enabled = channelModel.ChannelEnabled && txPortModel.PortEnabled,
				frequencyDeviation_Hz = (uint)channelModel.FrequencyDeviation_Hz,
				frequencyOffsetCorrectionEnable = txPortModel.FrequencyCorrection.Enable,
				loSource = (null != txPortModel.LO) ? txPortModel.LO.Source : LoSource.Internal,
				lowPassFilterPower = txPortModel.PowerConsumption,
				orxEnabled = channelModel.ORxPort.PortEnabled,
				rfChannelBandwidth_Hz = (uint)txPortModel.RfBandwidth_Hz,
				samplingRate_Hz = (uint)txPortModel.DataportSampleRate_Hz,
				ssiDataFormat = txPortModel.SsiDataFormat,
				ssiDataRate = channelModel.SsiDataRate,
				ssiInterfaceRate_Hz = txPortModel.SsiInterfaceRate_Hz,
				ssiNumLane = channelModel.SsiNumLanes,
				ssiRefClockPin = txPortModel.SsiRefClock,
				ssiStrobeType = channelModel.SsiStrobeType,
				ssiType = channelModel.SsiType,
				elbType = txPortModel.ElbType,
				peakLoopbackPower_dBm = txPortModel.PeakLoopbackPower_dBm
			};
		}

		/// <summary>
		/// Builds a blueprint, develops a profile from it, and on success copies the derived rates,
		/// filters and corners back into the port models. On failure it returns null.
		/// </summary>
		protected Profile createProfile(bool doLogging, bool warmBoot)
		{
			// The blueprint is rebuilt first, so its write-backs to the model happen even when
			// development later fails.
			Adrv9001Blueprint workingBlueprint = CreateBlueprint(warmBoot);

			if (doLogging)
            {
				this.log.LogMessage("\nAttempting to generate profile from blueprint:\n");
				var json = workingBlueprint.ToJson();
				this.log.LogMessage(Log.CondenseJsonArrays(json));
			}

			// Profile_Develop fills newProfile and design_summary by reference. Any code other
			// than SUCCESS returns null and leaves port rates untouched.
			ProfileArchitect profileArchitect = new ProfileArchitect();
			DesignSummary design_summary = new DesignSummary();
			Profile newProfile = new Profile();
			if (ErrorCode.SUCCESS == profileArchitect.Profile_Develop(ref newProfile, ref design_summary, workingBlueprint))
			{
                var init = newProfile.ToInit();
                // The hash is taken from the init structure, not from the profile object.
                this.deviceModel.Hash = Hashing.Hash(init);

				if (doLogging) {
					this.log.LogMessage("\nGenerated profile:\n");
					var json = init.ToJson();
					this.log.LogMessage(Log.CondenseJsonArrays(json));
				}
				this.deviceModel.SystemClockFrequency_Hz = newProfile.systemClockFrequency_Hz;
				// PLL lock and phase-sync waits are copied only while hopping is enabled, so
				// otherwise they keep their earlier values.
				if (this.deviceModel.FrequencyHoppingEnabled)
				{
					this.deviceModel.FrequencyHopping.PllLockWait_us = newProfile.pllLockWait_us;
					this.deviceModel.FrequencyHopping.PllPhaseSyncWait_us = newProfile.pllPhaseSyncWait_us;
				}
				foreach(ChannelModel channel in this.deviceModel.ChannelModels)
                {
					// Interface rates and corners come from the init structure's per-channel
					// profiles. Converter clocks, resampling factors and filter coefficients come
					// from the profile's channel objects. Both are indexed by ChannelIndex minus
					// one.
					adrv9001_RxProfile_t rxProfile = init.rx.rxChannelCfg[channel.ChannelIndex - 1].profile;
					adrv9001_TxProfile_t txProfile = init.tx.txProfile[channel.ChannelIndex - 1];
					RxChannel rxChannel = newProfile.rxChannels[channel.ChannelIndex - 1];
					TxChannel txChannel = newProfile.txChannels[channel.ChannelIndex - 1];
					RxPortModelBase rxPortModel = channel.RxPort;
					TxPortModel txPortModel = channel.TxPort;
					RxPortModelBase oRxPortModel = channel.ORxPort;

					// An Rx output rate below 1 MHz sets HighBandwidth, otherwise LowBandwidth, so
					// 960000 Hz gives HighBandwidth. This is set even when the Rx port is
					// disabled.
					rxPortModel.OperationalBandwidth = (rxProfile.rxOutputRate_Hz < 1e+6) ? OperationalBandwidth.HighBandwidth : OperationalBandwidth.LowBandwidth;

					// Disabled ports keep their previous derived values.
					if (rxPortModel.PortEnabled)
					{
						rxPortModel.AdcOptimization = rxProfile.adcType;
						rxPortModel.SampleRate_Hz = (ulong)rxProfile.rxInterfaceSampleRate_Hz;
						rxPortModel.SsiInterfaceRate_Hz = rxProfile.rxInterfaceSampleRate_Hz;
						rxPortModel.OutputSampleRate_Hz = rxProfile.rxOutputRate_Hz;
						// The converter clock is scaled from kHz to Hz, so 184320 kHz becomes
						// 184320000 Hz.
						rxPortModel.ConverterSamplingFrequency_Hz = 1000 * rxChannel.adcClk_kHz;
						rxPortModel.ResamplingFactor = rxChannel.decimation;
						rxPortModel.ChannelFilters[0].FilterCoefficients = rxChannel.channelFilter.coefficients;
						rxPortModel.Lpf3dBCornerFrequency_Hz = 1000 * rxProfile.rxCorner3dB_kHz;
					}
					if (txPortModel.PortEnabled)
					{
						// The Tx output rate is set to the interface rate. The ORx sample rate
						// follows the Tx interface rate and is updated only when Tx is enabled.
						txPortModel.SampleRate_Hz = (ulong)txProfile.txInterfaceSampleRate_Hz;
						txPortModel.SsiInterfaceRate_Hz = txProfile.txInterfaceSampleRate_Hz;
						txPortModel.OutputSampleRate_Hz = txProfile.txInterfaceSampleRate_Hz;
						oRxPortModel.SampleRate_Hz = (ulong)txProfile.txInterfaceSampleRate_Hz;
						txPortModel.ConverterSamplingFrequency_Hz = 1000 * txChannel.dacClk_kHz;
						txPortModel.ResamplingFactor = txChannel.interpolation;
						txPortModel.Lpf3dBCornerFrequency_Hz = 1000 * txProfile.txBbf3dBCorner_kHz;
					}
				}
				return newProfile;
			}
			else
			{
				return null;
			}
		}

		#region IModelSubscriber
		/// <summary>
		/// Only the listed port properties rebuild the blueprint, which refreshes the LO mapping,
		/// calibration masks and viability status. All other names are ignored.
		/// </summary>
		public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
			switch(propertyName)
            {
				case "DataportSampleRate_Hz":
				case "RfBandwidth_Hz":
				case "SignalType":
				case "ElbType":
				case "AnalogFilterOrder":
				case "AdcOptimization":
				case "Lpf1dBFrequency_Hz":
				case "RfInput":
				case "SsiRefClock":
				case "Interpolation":
				case "FastImpedanceChange":
					this.CreateBlueprint(false);
					break;
				case "DesiredLoForDualHop":
					if (this.deviceModel.FrequencyHoppingEnabled && this.deviceModel.FrequencyHopping.DualHopEnabled) this.CreateBlueprint(false);
					break;
			}

		}
		/// <summary>
		/// Only SSI strobe type, type, data rate and lane count on a channel cause a rebuild.
		/// </summary>
		public void NotifyPropertyChanged(ChannelModel model, string propertyName)
        {
			switch (propertyName)
			{
				case "SsiStrobeType":
				case "SsiType":
				case "SsiDataRate":
				case "SsiNumLanes":
					this.CreateBlueprint(false);
					break;
			}
		}
		/// <summary>
		/// A change to an LO's source, divisor or intermediate-frequency enable causes a rebuild,
		/// since the source and port associations decide the external LO entries.
		/// </summary>
		public void NotifyPropertyChanged(LoModel model, string propertyName)
        {
			switch (propertyName)
			{
				case "Source":
				case "Divisor":
				case "IntermediateFrequencyEnable":
					this.CreateBlueprint(false);
					break;
			}
		}
		/// <summary>
		/// A change to a watched first channel filter's coefficients or type causes a rebuild.
		/// </summary>
		public void NotifyPropertyChanged(ChannelFilterModel model, string propertyName)
        {
			switch (propertyName)
            {
				case "FilterCoefficients":
				case "Type":
					this.CreateBlueprint(false);
					break;
            }
        }
		/// <summary>
		/// Every device property causes a rebuild except IsViable and CurrentProfile. IsViable is
		/// the status that CreateBlueprint and asynchronousUpdateProfile write, so a change to it
		/// starts no further rebuild.
		/// </summary>
		public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
			if ("IsViable" == propertyName || "CurrentProfile" == propertyName) return;
			this.CreateBlueprint(false);
        }
		/// <summary>
		/// Only the hopping Mode triggers a rebuild from this model.
		/// </summary>
		public void NotifyPropertyChanged(FrequencyHoppingModel model, string propertyName)
        {
			switch(propertyName)
            {
				case "Mode":
					this.CreateBlueprint(false);
					break;
            }
        }
		/// <summary>
		/// Only FastBufferReadEnable triggers a rebuild from the monitor mode model, since it
		/// decides whether the sync feature is added.
		/// </summary>
		public void NotifyPropertyChanged(MonitorModeModel model, string propertyName)
        {
			switch(propertyName)
            {
				case "FastBufferReadEnable":
					this.CreateBlueprint(false);
					break;
            }
        }
		#endregion
	}
}
