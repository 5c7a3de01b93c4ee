/*
 * Plugs the ADRV9001 evaluation support into the host GUI. The constructor builds the device
 * model, profile builder, platform and radio state manager, each given this instance. It also
 * creates the save and monitoring transactions that menu handlers and SaveSessionFiles call later.
 * The Register methods add menus, tabs and receive/transmit panes, and the NotifyGraphUpdated and
 * ReportResults callbacks push live driver readings and FFT results back into the shared device
 * model and per-channel controls. The code-generation factories share one header built from
 * QueryDependencyVersions, which reads EEPROM, FPGA, driver, firmware and generator versions from
 * the connected platform.
 */
using Raldaren.Thisavros.Transactions;
using DortaTor.Adrv9001;
using DortaTor.Adrv9001.Rosetta;
using DortaTor.Shared.FftAnalysis;
using DortaTor.Argo;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.Utilities;
using DortaTor.Argo.UserControls;
using DortaTor.Argo.UserControls.Graphing;
using DortaTor.Argo.ViewModels;
using DortaTor.EvalClient;
using DortaTor.EvalClient.Adm1293.Device;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001.Board;
using DortaTor.EvalClient.Adrv9001.Device;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.EvalClient.CommonApi;
using DortaTor.EvalClient.Fpga9001;
using DortaTor.EvalClient.Fpga9001.Device;
using DortaTor.Rosetta.C;
using DortaTor.Rosetta.Castle;
using DortaTor.Rosetta.Core;
using DortaTor.Rosetta.StandAloneDiscriminators;
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.EvalClient.ServerInterface;
using DortaTor.Rosetta.Grafoi;
using DortaTor.Rosetta.Ophis;
using DortaTor.Rosetta.Ophis.CodeProviders;
using DortaTor.Rosetta.Morpheus;
using DortaTor.Rosetta.Morpheus.CodeProviders;
using DortaTor.Rosetta.webRPC.CodeProviders;
using DortaTor.Rosetta.webRPC.ProxyLogging;
using DortaTor.Rosetta.webRPC.SpecialEntries;
using DortaTor.TiDiBuilder;
using System.Reflection;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Navassa.Periplous.Listeners;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Rx;
using Navassa.Periplous.StateMachine;
using Navassa.Periplous.Tasks;
using Navassa.Periplous.Tasks.FpgaTasks;
using Navassa.Periplous.UserControls;
using Navassa.Periplous.UserControls.Advanced;
using Navassa.Periplous.UserControls.BoardConfigTab;
using Navassa.Periplous.UserControls.CarriersTab;
using Navassa.Periplous.UserControls.Auxiliary;
using Navassa.Periplous.UserControls.ClocksTab;
using Navassa.Periplous.UserControls.DpdConfigurationTab;
using Navassa.Periplous.UserControls.FiltersTab;
using Navassa.Periplous.UserControls.FrequencyHopping;
using Navassa.Periplous.UserControls.GpioTab;
using Navassa.Periplous.UserControls.Graphing;
using Navassa.Periplous.UserControls.InitCals;
using Navassa.Periplous.UserControls.MonitorMode;
using Navassa.Periplous.UserControls.PowerSavingsTab;
using Navassa.Periplous.UserControls.PowerUpTab;
using Navassa.Periplous.UserControls.RadioTab;
using Navassa.Periplous.UserControls.TDD.TiDi;
using Navassa.Periplous.UserControls.TrackingCals;
using Navassa.Periplous.UserControls.TxControlTab;
using Navassa.Periplous.ViewModels.DeviceConfigTab;
using Navassa.Periplous.UserControls.SeedSave;

namespace Navassa.Periplous
{
	public class NavassaPeriplous : IPeriplous, IPeriplousSupportsCodeGeneration, IPeriplousRequiresResources
	{
		/// <summary>
		/// Client assemblies handed to the Python and Matlab generators, so the generated scripts
		/// can reference the board, device, FPGA, power-monitor and struct types.
		/// </summary>
		private static readonly List<Assembly> clientSideGrafeasAssemblies = new List<Assembly>
		{
			typeof(Adrv9001BoardCe).Assembly,
			typeof(Adrv9001Device).Assembly,
			typeof(Fpga9001Device).Assembly,
			typeof(Adm1293Device).Assembly,
			typeof(adrv9001_Init_t).Assembly,
			typeof(common_ApiVersion_t).Assembly
		};

		public const string NavassaPrefix = "adrv9001_";

		/// <summary>
		/// Left-pane tab pages, kept in fields so that RegisterLeftTabs creates each one only once
		/// and reuses it on later calls.
		/// </summary>
		private DeviceConfigContainer DeviceConfig;
		private BoardConfigurationTabPage boardConfigTab;
		private ClocksTabPage clocksTab;
		private CarriersTabPage carriersTab;
		private RadioTabPage radioTab;
		private AdvancedTabPage advancedTab;
		private InitCalsTabPage initCalsTab;
		private FiltersTabPage filtersTab;
		private TxPreprocessorTabPage txPreprocessorTab;
		private RxOverviewTabPage rxOverviewTab;
		private TxOverviewTabPage txOverviewTab;

		/// <summary>
		/// Main tab titles, padded with spaces; RegisterMainTabs uses them as the captions of the
		/// contributed tabs.
		/// </summary>
		public const string GPIO = " GPIO ";
		public const string GAIN_CONTROL = " Gain Control ";
		public const string TX_CONTROL = " Tx Front End ";
		public const string POWER_SAVINGS = " Power Savings and Monitor Mode ";
		public const string POWER_UP = " TDD Enablement Delays ";
		public const string TDD = " Automated TDD ";
		public const string TRACKING_CALS = " Tracking Cals ";
		public const string DPD = " Digital Pre-Distortion ";
		public const string AUXILIARY = " Auxiliary ";

		/// <summary>
		/// Each save transaction is built once in the constructor around a file-writing action.
		/// SaveSessionFiles and the File menu handlers invoke them with a target path.
		/// </summary>
		protected DoTransaction SaveProfileFile { get; }

		protected DoTransaction SaveBlueprintFile { get; }

		protected DoTransaction SaveStreamImage { get; }

		protected DoTransaction SaveStreamSettings { get; }

		public DoTransaction StartPowerMonitoring { get; }

		public DoTransaction StartMonitoring { get; }

		public GetterTransaction ReadTemperature { get; }

		public ConnectionModel ConnectionModel { get; }

		public PeriplousSettingsManager UserSettings { get; }

		public ModularViewManager ModularViewManager { get; }

		public Log Log { get; }

		public NavassaDeviceModel DeviceModel { get; }

		/// <summary>
		/// The same NavassaDeviceModel instance, exposed through the IDeviceModel interface type.
		/// </summary>
		public IDeviceModel deviceModel { get { return DeviceModel; } }

		public ProfileBuilder ProfileBuilder { get; }

		public NavassaEvaluationSystem Platform { get; }

		public NavassaRadioStateManager RadioStateManager { get; }

		public TabSelectionRadioStateHelper TabSelectionRadioStateHelper { get; }

		/// <summary>
		/// Per-channel receive controls. RegisterReceivePane picks the rx pair or the orx pair from
		/// the pane's port, and ReportResults routes FFT results to them by port and channel index.
		/// </summary>
		private RxChannelConfig rx1 { get; set; } = new RxChannelConfig();
		private RxChannelConfig rx2 { get; set; } = new RxChannelConfig();
		private RxChannelConfig orx1 { get; set; } = new RxChannelConfig();
		private RxChannelConfig orx2 { get; set; } = new RxChannelConfig();
		/// <summary>
		/// Transmit chip and per-channel controls, contributed to the transmit pane and registered
		/// there.
		/// </summary>
		private TxChipConfig txChipConfig = new TxChipConfig();
		private TxChannelConfig tx1 = new TxChannelConfig();
		private TxChannelConfig tx2 = new TxChannelConfig();

		/// <summary>
		/// The host-supplied log, view manager, connection and settings are assigned first, so they
		/// are already set when the models built next receive this instance.
		/// </summary>
		public NavassaPeriplous(Argo argo, ConnectionModel connectionModel, PeriplousSettingsManager userSettings)
		{
			Log = argo.Log;
			ModularViewManager = argo.ModularViewManager;
			ConnectionModel = connectionModel;
			UserSettings = userSettings;

			DeviceModel = new NavassaDeviceModel(this);
			ProfileBuilder = new ProfileBuilder(this, Log.SuppressDialogs);
			DriverDebuggerModel = new DriverDebuggerModel(this);
			Platform = new NavassaEvaluationSystem(this);
			RadioStateManager = new NavassaRadioStateManager(this);
			TabSelectionRadioStateHelper = new TabSelectionRadioStateHelper(connectionModel, DeviceModel, RadioStateManager);
			new ProfileSwitchListener(this);
			new NcoInDataPathListener(DeviceModel);
			// One gain-accuracy listener per channel. The cast assumes each channel's RxPort is an
			// RxPortModel and throws InvalidCastException otherwise.
			new GainAccuracyListener(UserSettings, DeviceModel.Channel1.RxPort.GainIndex.MinMaxGainIndex,
				((RxPortModel)DeviceModel.Channel1.RxPort).ExternalLNA);
			new GainAccuracyListener(UserSettings, DeviceModel.Channel2.RxPort.GainIndex.MinMaxGainIndex,
				((RxPortModel)DeviceModel.Channel2.RxPort).ExternalLNA);

			// When the manager creates each of these views, the view registers this plugin; the 0
			// returned only satisfies the delegate signature.
			ModularViewManager.ContributeModularView((PowerMonitoring form) => { form.RegisterPlugin(this); return 0; });
			ModularViewManager.ContributeModularView((MonitorModeForm form) => { form.RegisterPlugin(this); return 0; });
			ModularViewManager.ContributeModularView((TddTiDiView form) => { form.RegisterPlugin(this); return 0; });
			ModularViewManager.ContributeModularView((FrequencyHoppingWizard form) => { form.RegisterPlugin(this); return 0; });
			ModularViewManager.ContributeModularView((SeedSaveView form) => { form.RegisterPlugin(this); return 0; });
			ModularViewManager.ContributeModularView((DpdMonitorForm form) => { form.RegisterPlugin(this); return 0; });

			// Remembers the chosen folder under "ProfileDirectory", builds a profile synchronously
			// using the model's warm-boot flag, and writes it to the given path.
			SaveProfileFile = new DoTransaction((SetterDelegate)(filename =>
			{
				string directory = Path.GetDirectoryName(filename);
				UserSettings.WriteSetting("ProfileDirectory", directory);

				Adrv9001Init profile = ProfileBuilder.SynchronousCreateNewProfile(DeviceModel.WarmBootEnable);

				profile.Save(filename);
			}), "save profile file");

			// The blueprint is serialized to JSON with its arrays condensed by the log helper
			// before it is written as text.
			SaveBlueprintFile = new DoTransaction((SetterDelegate)(filename =>
			{
				string directory = Path.GetDirectoryName(filename);
				UserSettings.WriteSetting("ProfileDirectory", directory);

				Adrv9001Blueprint blueprint = ProfileBuilder.CreateBlueprint(false);
				File.WriteAllText(filename, Log.CondenseJsonArrays(blueprint.ToJson()));
			}), "save blueprint file");

			// The profile here is always built with warm boot off. The stream image is then taken
			// from it using the top-level stream file and the "c0" tag, and written as raw bytes.
			SaveStreamImage = new DoTransaction((SetterDelegate)(filename =>
			{
				string directory = Path.GetDirectoryName(filename);
				UserSettings.WriteSetting("StreamImageDirectory", directory);

				Adrv9001Init profile = ProfileBuilder.SynchronousCreateNewProfile(false);
				byte[] streamImage = profile.StreamImage_Get(STREAM_TOP_LEVEL, "c0");
				File.WriteAllBytes(filename, streamImage);
			}), "save stream image");

			// Like the stream image, the profile is built with warm boot off; its stream settings
			// are saved straight to the file.
			SaveStreamSettings = new DoTransaction((SetterDelegate)(filename =>
			{
				string directory = Path.GetDirectoryName(filename);
				UserSettings.WriteSetting("StreamSettingsDirectory", directory);

				Adrv9001Init profile = ProfileBuilder.SynchronousCreateNewProfile(false);
				profile.StreamSettings_Save(filename);
			}), "save stream settings");

			// Opens the power monitoring view, or brings it to the front if it is already open.
			StartPowerMonitoring = new DoTransaction((TrivialDelegate)(() =>
			{
				ModularViewManager.CreateOrFocus<PowerMonitoring>();
			}), "start power monitoring");

			StartMonitoring = new DoTransaction((TrivialDelegate)(() =>
			{
				ShowMonitorModeView().StartMonitoring();
			}), "start monitoring");

			// Reads the driver temperature on each get and returns it as a decimal string.
			ReadTemperature = new GetterTransaction(() => readTemperature().ToString(), "temperature");

			// Neither of these two transactions is stored in a field; each is identified only by
			// its name string.
			new DoTransaction((TrivialDelegate)(() => {
				ModularViewManager.CreateOrFocus<SeedSaveView>();
			}), "view seed-save");
			// Requests calibrated, then hardware reset, then calibrated again. Because &&
			// short-circuits, a failed first or second request returns "False" without trying the
			// next one; otherwise the result of the final request is returned as "True" or
			// "False".
			new DoTransaction(((GetterDelegate)(() => {
				if (RadioStateManager.RequestStates(ChannelState.CALIBRATED) && RadioStateManager.RequestStates(ChannelState.HARDWARE_RESET)) {
					return RadioStateManager.RequestStates(ChannelState.CALIBRATED).ToString();
				}
				return false.ToString();
			})), "boot twice");
		}

		/// <summary>
		/// Returns the monitor-mode view, creating it if needed, so StartMonitoring and the Power
		/// Savings menu entry share one instance.
		/// </summary>
		public MonitorModeForm ShowMonitorModeView()
		{
			return ModularViewManager.CreateOrFocus<MonitorModeForm>();
		}

		/// <summary>
		/// Programs device to user-chosen state. If device is already in that state, do nothing.
		/// </summary>
		public void ProgramDevice()
		{
			// RequestStates returns false when the calibrated state is not reached; in that case
			// the device falls back to a hardware reset.
			if (!RadioStateManager.RequestStates(ChannelState.CALIBRATED)) {
				ResetDevice();
			}
		}

		/// <summary>
		/// Resets device (HARDWARE_RESET).
		/// </summary>
		public void ResetDevice()
		{
			RadioStateManager.RequestStates(ChannelState.HARDWARE_RESET);
		}

		public void BeginReceiving(RxTemplate rxTemplate)
		{
			// Takes the largest enabled port model of the pane's port, as ordered by its
			// comparison. The as-cast yields null if that model is not an RxPortModelBase, and the
			// next line would then throw.
			RxPortModelBase maxSICfgModel = ((NavassaDeviceModel)DeviceModel).EnabledPortModels(rxTemplate.Port).Max() as RxPortModelBase;
			// Frequency-deviation signals get a Hz axis label; every other signal type is plotted
			// as raw data codes.
			string yAxis = (RxChannelSignalTypes.FrequencyDeviation == maxSICfgModel.SignalType) ? "Frequency Deviation (Hz)" : "Data Codes";
			rxTemplate.SetUpGraphAxes(maxSICfgModel, yAxis);

			// Read alongside the stop methods, the second argument is the set of states the
			// request applies from and the third is the state to reach. Here the ports go from
			// calibrated or primed to RF enabled.
			RadioStateManager.RequestStates(ExpandedFlag(rxTemplate.Port), ChannelState.CALIBRATED | ChannelState.PRIMED,
				ChannelState.RF_ENABLED);
		}

		public void BeginTransmitting(TxTemplate txTemplate)
		{
			// The axis range comes from the largest enabled Tx port model; the label is always
			// data codes.
			TxPortModel maxSICfgModel = ((NavassaDeviceModel)DeviceModel).EnabledTxPorts().Max();
			txTemplate.SetUpGraphAxes(maxSICfgModel, "Data Codes");

			RadioStateManager.RequestStates(ExpandedFlag(Ports.Tx), ChannelState.CALIBRATED | ChannelState.PRIMED,
				ChannelState.RF_ENABLED);
		}

		public void CaptureData(Ports port)
		{
			// A new DataCapture is created for every capture request.
			new DataCapture(this).PerformRx(port);
		}

		public void TransmitData()
		{
			// Vectors are uploaded only while the connection reports it is transmitting; otherwise
			// the call does nothing.
			if (ConnectionModel.IsTransmitting) {
				new VectorUpload(this).PerformTx();
			}
		}

		public void StopTransmitting()
		{
			// With the FPGA as data source, Tx and ORx drop back only to primed. With any other
			// source they drop to calibrated.
			if (DataSources.ThroughFpga == DeviceModel.DataSource) {
				RadioStateManager.RequestStates(ExpandedFlag(Ports.Tx | Ports.ORx), ChannelState.RF_ENABLED, ChannelState.PRIMED);
			} else {
				RadioStateManager.RequestStates(ExpandedFlag(Ports.Tx | Ports.ORx), ChannelState.RF_ENABLED, ChannelState.CALIBRATED);
			}
		}

		public void StopReceiving()
		{
			// Rx and ORx always return to primed, whatever the data source.
			RadioStateManager.RequestStates(ExpandedFlag(Ports.Rx | Ports.ORx), ChannelState.RF_ENABLED, ChannelState.PRIMED);
		}

		public void NotifyGraphUpdated(Ports port)
		{
			// The live register readback below runs only for Rx-port graph updates while
			// receiving. ORx and Tx updates skip it and go straight to the temperature check.
			if (ConnectionModel.IsReceiving && Ports.Rx == port) {
				foreach (RxPortModelBase portModel in DeviceModel.EnabledRxPorts()) {
					// RSSI is read only when neither frequency hopping nor automated TDD is
					// enabled; otherwise the previous reading stays in the model.
					if ((!DeviceModel.FrequencyHoppingEnabled) && (!DeviceModel.AutomatedTddEnable)) {
						uint rssia;
						// The driver writes the RSSI into rssia, and it is copied into the port's
						// Power_mdB.
						Platform.Adrv9001Device.rx.Rssi_Read(portModel.Channel_e, out rssia);
						((RxPortModel)portModel).Rssi.Power_mdB = rssia;
					}

					// The active input port is polled only when port switching is in active mode.
					// The out variable starts from the model value and is overwritten by the
					// driver.
					if (portModel is RxPortModel rxport && PortSwitchBehavior.Active == DeviceModel.PortSwitching.Behavior) {
						adrv9001_RxRfInputSel_e activeport = rxport.ActivePort;
						Platform.Adrv9001Device.rx.ActivePortSwitch_Get(rxport.Channel_e, out activeport);
						rxport.ActivePort = activeport;
					}
                    
					// Gain readback is skipped only when frequency hopping runs with dynamic table
					// load. Frequency hopping without it still reads back.
					if ((!DeviceModel.FrequencyHoppingEnabled) || (!DeviceModel.FrequencyHopping.DynamicTableLoad)) {
						if (adrv9001_RxGainControlMode_e.ADRV9001_RX_GAIN_CONTROL_MODE_SPI == portModel.GainIndex.GainControlMode
							|| DeviceModel.FrequencyHoppingEnabled) // MGC + FH: Driver Gain_Set does not update legacy API flag
						{
							// The runtime gain is read whenever gain is SPI-controlled, or
							// whenever frequency hopping is on, whatever the control mode.
							byte runtimeRxGain = portModel.GainIndex.RuntimeRxGain;
							Platform.Adrv9001Device.rx.Gain_Get(portModel.Channel_e, out runtimeRxGain);
							// The write happens under a lock on the GainIndex object, so any code
							// locking on the same object sees a whole update.
							lock (portModel.GainIndex) {
								portModel.GainIndex.RuntimeRxGain = runtimeRxGain;
							}
						}

						// Interface gain is read back only in manual interface-gain mode.
						if (adrv9001_RxInterfaceGainCtrlMode_e.ADRV9001_RX_INTERFACE_GAIN_CONTROL_MANUAL == portModel.InterfaceGain.ControlMode) {
							adrv9001_RxInterfaceGain_e gain_dB = portModel.InterfaceGain.Gain_dB;
							Platform.Adrv9001Device.rx.InterfaceGain_Get(portModel.Channel_e, out gain_dB);
							portModel.InterfaceGain.Gain_dB = gain_dB;
						}
					}
				}
			}

			// Temperature is refreshed only when the device is programmed, the power-savings pin
			// reads low and the power monitoring view is open. The reading goes into that view's
			// static lastTempC.
			if (ConnectionModel.IsProgrammed
				&& DeviceModel.MonitorMode.PowerSavingsPin.ViewModel.Level == GpioPinState.PIN_LOW
				&& ModularViewManager.IsOpen<PowerMonitoring>()) {
				PowerMonitoring.lastTempC = readTemperature();
			}
		}

		/// <summary>
		/// Reads the temperature from the core driver using the read mode chosen in the power
		/// monitoring model, and returns the value the driver reports.
		/// </summary>
		private short readTemperature()
		{
			short lastuprTempC;
			Platform.Adrv9001Device.core.Temperature_Get(DeviceModel.PowerMonitoring.TempReadMode, out lastuprTempC);
			return lastuprTempC;
		}

		public void NotifyCaptureThreadCompleted(Ports port)
		{
			// After a capture thread ends, the captured port, widened by ExpandedFlag, goes from
			// RF enabled back to primed.
			RadioStateManager.RequestStates(ExpandedFlag(port), ChannelState.RF_ENABLED, ChannelState.PRIMED);
		}

		/// <summary>
		/// Under automated TDD, Rx and Tx always move together. For example, ORx becomes ORx|Rx|Tx,
		/// while with TDD off ORx stays ORx.
		/// </summary>
		protected Ports ExpandedFlag(Ports port)
		{
			if (DeviceModel.AutomatedTddEnable) {
				return port | Ports.Rx | Ports.Tx;
			}
			return port;
		}

		public void ReportResults(IFFTAnalysisWrapper analysis, IPortModel rxPort)
		{
			// Only Rx and ORx results are kept. Channel indexes other than 1 or 2, and any other
			// port, are ignored.
			switch (rxPort.Port) {
				case Ports.Rx:
					if (rxPort.ChannelIndex == 1) {
						rx1.ReportResults(analysis);
					} else if (rxPort.ChannelIndex == 2) {
						rx2.ReportResults(analysis);
					}
					break;
				case Ports.ORx:
					if (rxPort.ChannelIndex == 1) {
						orx1.ReportResults(analysis);
					} else if (rxPort.ChannelIndex == 2) {
						orx2.ReportResults(analysis);
					}
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Settings are read into the device model from the session.
		/// </summary>
		public void LoadSettings(ILoadSaveSession loadSaveSettings)
		{
			DeviceModel.LoadSettings(loadSaveSettings);

			DeviceModel.LoadSettings(loadSaveSettings);

			DeviceModel.LoadSettings(loadSaveSettings);
		}

		public void SaveSettings(ILoadSaveSession loadSaveSettings)
		{
			DeviceModel.SaveSettings(loadSaveSettings);
		}

		/// <summary>
		/// NavassaOnly is set from excludeFpga. The version header is added only while connected;
		/// disconnected generation gets an empty header.
		/// </summary>
		public CGrafeas CGrafeas(string suffix, bool excludeFpga)
		{
			var grafeas = new NavassaCGrafeas(suffix) {
				NavassaOnly = excludeFpga
			};
			grafeas.CustomCommentSection = ConnectionModel.IsConnected ? "/* " + string.Join("*/\n/* ", QueryDependencyVersions().Select(kvp => string.IsNullOrWhiteSpace(kvp.Value) ? "" : $"{kvp.Key}: {kvp.Value}")) + "*/\n\n" : "";
			return grafeas;
		}

		public LegaCGrafeas LegaCGrafeas(string suffix, bool excludeFpga)
		{
			var grafeas = new NavassaLegaCGrafeas(suffix) {
				NavassaOnly = excludeFpga
			};
			// Same header as the C generator, built the same way for the legacy C generator.
			grafeas.CustomCommentSection = ConnectionModel.IsConnected ? "/* " + string.Join("*/\n/* ", QueryDependencyVersions().Select(kvp => string.IsNullOrWhiteSpace(kvp.Value) ? "" : $"{kvp.Key}: {kvp.Value}")) + "*/\n\n" : "";
			return grafeas;
		}

		public CSharpGrafeas CSharpGrafeas(string suffix)
		{
			// The C# connection code targets the web-RPC platform client, built with this
			// connection's address, credentials and port plus the platform server path and
			// executable.
			var grafeas = new NavassaCSharpGrafeas(suffix) {
				ConnectionCodeProvider = new CSharpWebRpcOnlinePlatformClientConnectionCodeProvider(
				new TcpServerProperties(ConnectionModel.IpAddress, ConnectionModel.UserName, ConnectionModel.Password,
										PLATFORM_SERVER, SERVER_EXECUTABLE, ConnectionModel.PortNumber.ToString()),
				PLATFORM_ID, typeof(Adrv9001BoardCe), typeof(DortaTor.EvalClient.Zc706Sd20.Platform.Zc706Sd20Platform))
			};
			// C# uses line comments, so each pair is prefixed with "// " and the header ends with
			// a blank line.
			grafeas.CustomCommentSection = ConnectionModel.IsConnected ? "// " + string.Join("\n// ", QueryDependencyVersions().Select(kvp => string.IsNullOrWhiteSpace(kvp.Value) ? "" : $"{kvp.Key}: {kvp.Value}")) + "\n\n" : "";
			return grafeas;
		}

		public OphisGrafeas PythonGrafeas(string suffix)
		{
			// The Python generator is built from the client assembly list and told that those DLLs
			// target .NET v2.
			NavassaOphisGrafeas grafeas = NavassaOphisGrafeas.Create(suffix, clientSideGrafeasAssemblies.ToArray());
			grafeas.ClientDLLsDotNetVersion = DotNetVersion.DotNetV2;
			// The header uses "#" line comments. The connection provider gets the generator itself
			// plus the same TCP server properties and platform ID.
			grafeas.CustomCommentSection = ConnectionModel.IsConnected ? "# " + string.Join("\n# ", QueryDependencyVersions().Select(kvp => string.IsNullOrWhiteSpace(kvp.Value) ? "" : $"{kvp.Key}: {kvp.Value}")) + "\n\n" : "";
			grafeas.ConnectionCodeProvider = new OphisWebRpcOnlinePlatformClientConnectionCodeProvider(grafeas,
				new TcpServerProperties(ConnectionModel.IpAddress, ConnectionModel.UserName, ConnectionModel.Password,
						PLATFORM_SERVER, SERVER_EXECUTABLE, ConnectionModel.PortNumber.ToString()),
				PLATFORM_ID, typeof(Adrv9001BoardCe));
			return grafeas;
		}

		public MorpheusGrafeas MatlabGrafeas(string suffix)
		{
			// Matlab mirrors the Python setup, with "%" comment lines.
			NavassaMorpheusGrafeas grafeas = NavassaMorpheusGrafeas.Create(suffix, clientSideGrafeasAssemblies.ToArray());
			grafeas.ClientDLLsDotNetVersion = DotNetVersion.DotNetV2;
			grafeas.CustomCommentSection = ConnectionModel.IsConnected ? "% " + string.Join("\n% ", QueryDependencyVersions().Select(kvp => string.IsNullOrWhiteSpace(kvp.Value) ? "" : $"{kvp.Key}: {kvp.Value}")) + "\n\n" : "";
			// Unlike Python, the Matlab provider connects directly and takes no platform ID or
			// board type.
			grafeas.ConnectionCodeProvider = new MorpheusWebRpcOnlineDirectClientConnectionCodeProvider(
				new TcpServerProperties(ConnectionModel.IpAddress, ConnectionModel.UserName, ConnectionModel.Password,
										PLATFORM_SERVER, SERVER_EXECUTABLE, ConnectionModel.PortNumber.ToString()));
			return grafeas;
		}

		public IReadOnlyCollection<CodeTask> Tasks
		{
			// Logs are generated again on every read of Tasks; nothing is cached.
			get { return RosettaTaskHelper.GenerateLogs(this); }
		}

		/// <summary>
		/// Starts a hidden process with stdout and stderr both sent line by line to the log through
		/// outputDataReceived. It returns the running process without waiting, or null if setup or
		/// start throws.
		/// </summary>
		private Process RunCommand(string executable, string arguments)
		{
			try {
				Log.LogMessage(executable + " " + arguments + Environment.NewLine);
				Process process = new Process();
				process.StartInfo.FileName = executable;
				process.StartInfo.Arguments = arguments;
				process.StartInfo.UseShellExecute = false;
				process.StartInfo.RedirectStandardInput = true;
				process.StartInfo.RedirectStandardOutput = true;
				process.StartInfo.RedirectStandardError = true;
				process.StartInfo.CreateNoWindow = true;
				process.OutputDataReceived += outputDataReceived;
				process.ErrorDataReceived += outputDataReceived;
				process.Start();
				process.BeginOutputReadLine();
				process.BeginErrorReadLine();
				return process;
			} catch (Exception) {
				return null;
			}
		}

		/// <summary>
		/// Called once per output line from either stream. At end of stream Data is null, which
		/// logs just a newline.
		/// </summary>
		private void outputDataReceived(object sender, DataReceivedEventArgs args)
		{
			Log.LogMessage(args.Data + Environment.NewLine);
		}

		public void RegisterMainMenuStrip(MainMenuStrip mainMenuStrip)
		{
			// The numbers 4 to 9 are the positions of the entries in the File menu. Each save
			// entry asks for a path, remembers its folder, then invokes the matching transaction,
			// which stores the folder again.
			mainMenuStrip.ContributeFileMenuItem(4, "Generate Profile File", null, (x, y) => {
				SaveFileDialog dialog = new SaveFileDialog();
				dialog.Filter = FileFilterViewModel.GetFilter(DortaTor.Argo.ViewModels.FileFilters.JSON);
				dialog.InitialDirectory = UserSettings.ReadDirectorySetting("ProfileDirectory");
				if (DialogResult.OK == dialog.ShowDialog()) {
					string directory = Path.GetDirectoryName(dialog.FileName);
					UserSettings.WriteDirectorySetting("ProfileDirectory", directory);

					SaveProfileFile.Invoke(dialog.FileName);
				}
			});
			mainMenuStrip.ContributeFileMenuItem(5, "Generate Stream Image", null, (x, y) => {
				SaveFileDialog dialog = new SaveFileDialog();
				dialog.Filter = FileFilterViewModel.GetFilter(DortaTor.Argo.ViewModels.FileFilters.BIN);
				dialog.InitialDirectory = UserSettings.ReadDirectorySetting("StreamImageDirectory");
				if (DialogResult.OK == dialog.ShowDialog()) {
					string directory = Path.GetDirectoryName(dialog.FileName);
					UserSettings.WriteDirectorySetting("StreamImageDirectory", directory);

					SaveStreamImage.Invoke(dialog.FileName);
				}
			});
			mainMenuStrip.ContributeFileMenuItem(6, "Save Stream Settings", null, (x, y) => {
				SaveFileDialog dialog = new SaveFileDialog();
				dialog.Filter = FileFilterViewModel.GetFilter(DortaTor.Argo.ViewModels.FileFilters.JSON);
				dialog.InitialDirectory = UserSettings.ReadDirectorySetting("StreamSettingsDirectory");
				if (DialogResult.OK == dialog.ShowDialog()) {
					string directory = Path.GetDirectoryName(dialog.FileName);
					UserSettings.WriteDirectorySetting("StreamSettingsDirectory", directory);

					SaveStreamSettings.Invoke(dialog.FileName);
				}
			});
			// Disconnects, deletes the connection's cached resources, then reconnects.
			mainMenuStrip.ContributeFileMenuItem(7, "Force Update Platform", null, (x, y) => {
				ConnectionModel.DoDisconnect.Invoke();
				ConnectionModel.DeleteResources();
				ConnectionModel.DoConnect.Invoke();
			});
			mainMenuStrip.ContributeFileMenuItem(8, "Force Update Boot", null, (x, y) => {
				string rootDir = "/home/platform/";
				DirectoryDescriptor directory = ConnectionModel.RemoteDirectory(rootDir);

				// The platform starts as unsupported and is overwritten by the FPGA HAL. Only
				// ZC706 and ZCU102 get a boot archive; anything else shows an error and stops
				// before touching files.
				fpga9001_Platform_e platform = fpga9001_Platform_e.FPGA9001_PLATFORM_UNSUPPORTED;
				Platform.Fpga9001Device.hal.CurrentPlatform_Get(out platform);
				string descriptor = string.Empty;
				switch (platform) {
					case fpga9001_Platform_e.FPGA9001_PLATFORM_ZC706:
						descriptor = "adrv9001_zc706_boot.tar.gz";
						break;
					case fpga9001_Platform_e.FPGA9001_PLATFORM_ZCU102:
						descriptor = "adrv9001_zc102_boot.tar.gz";
						break;
					default:
						MessageBox.Show("Unable to identify FPGA. Update of boot files failed.");
						return;
				}

				string platformName = (fpga9001_Platform_e.FPGA9001_PLATFORM_ZC706 == platform) ? "ZC706" : "ZCU102";
				DialogResult res = MessageBox.Show($"This action will delete any existing boot files on the {platformName}, extract clean boot files from the installation directory, and reboot the platform. During this time, do not touch any controls or unplug your board. Do you wish to proceed?", "Proceed?", MessageBoxButtons.YesNo);
				// Any answer other than Yes stops before any remote file is deleted.
				if (DialogResult.Yes != res) {
					return;
				}

				// Every file in the remote boot folder is deleted first. The newest matching
				// archive is then copied there from the local FPGA binaries resources.
				directory.GetFiles().ToList().ForEach(f => { ConnectionModel.RemoteFile(f).Delete(); });
				FileDescriptor archive = new FileDescriptor(ConnectionModel.GetLatestResourceFile(Path.Combine(GUI_RESOURCES, "Raldaren.Adrv9001.FpgaBinaries"), descriptor));
				FileManager.Copy(archive, directory);
				// Single quotes in the path are written as '\'' so it survives the quoted shell
				// argument. For example, a'b becomes 'a'\''b'.
				string archivePath = (rootDir + archive.FileName).Replace("'", "'\\''");
				ConnectionModel.RunCommand($"tar -zxvf '{archivePath}' --no-same-owner -C {rootDir}", true);
				ConnectionModel.Reboot();
				// The 30-second sleep runs on its own thread while the message box blocks. Join
				// then waits for any remaining time, so at least 30 seconds pass before
				// reconnecting, however fast the dialog is closed.
				Thread safeDelayThread = new Thread(new ThreadStart(() => Thread.Sleep(30000)));
				safeDelayThread.Start();
				MessageBox.Show("Boot files have been updated on your platform, and the reboot sequence has been initiated. This may take up to a minute to complete. Do not unplug your board.");
				safeDelayThread.Join();
				ConnectionModel.Connect();
				MessageBox.Show("Reboot successful!");
			});
			// The handler stops if the resize script is not in the install folder's scripts
			// directory.
			mainMenuStrip.ContributeFileMenuItem(9, "Expand Partition", null, async (x, y) => {
				string myScript = Path.Combine(Argo.InstallDirectory, "scripts", "sdcard_partition_resize_local.bat");
				if (!File.Exists(myScript)) {
					MessageBox.Show("Partition resize script not found. Please contact support for assistance.");
					return;
				}

				// Connection attempts stay blocked until the script, run with "+4G", has exited;
				// only then are they allowed again.
				ConnectionModel.DoDisconnect.Invoke();
				ConnectionModel.AllowConnectAttempt = false;

				Log.LogMessage("Attempting to expand partition.");
				await RunCommand(myScript, "+4G").WaitForExitAsync();
				MessageBox.Show("Partition resize script completed. Check the log file to verify whether resize succeeded.");

				ConnectionModel.AllowConnectAttempt = true;
			});

			// The power monitoring button calls the same transaction as StartPowerMonitoring and
			// registers this plugin.
			var powerMonitoringButton = new PowerMonitoringButton((x, y) => {
				StartPowerMonitoring?.Invoke();
			});
			powerMonitoringButton.RegisterPlugin(this);

			mainMenuStrip.ContributeViewMenuItem(new RadioStateButton(this));
			mainMenuStrip.ContributeViewMenuItem(powerMonitoringButton);
			// Menu icons load from paths relative to the working directory. A missing file leaves
			// the entry without an image.
			mainMenuStrip.ContributeViewMenuItem("Power Savings", File.Exists("Images/battery.png") ? Image.FromFile("Images/battery.png") : null, (x, y) => {
				ShowMonitorModeView();
			});

			var tiDiButton = new TiDiButton((x, y) => {
				ModularViewManager.CreateOrFocus<TddTiDiView>();
			});
			tiDiButton.RegisterPlugin(this);
			mainMenuStrip.ContributeViewMenuItem(tiDiButton);

			mainMenuStrip.ContributeViewMenuItem("Frequency Hopping", File.Exists("Images/jumping-rabbit-.ico") ? Image.FromFile("Images/jumping-rabbit-.ico") : null, (x, y) => {
				ModularViewManager.CreateOrFocus<FrequencyHoppingWizard>();
			});

			mainMenuStrip.ContributeViewMenuItem("Interface Gain Seed / Save", File.Exists("Images/seed-icon.png") ? Image.FromFile("Images/seed-icon.png") : null, (x, y) => {
				ModularViewManager.CreateOrFocus<SeedSaveView>();
			});

			// Builds a click handler that passes its link to Process.Start, used for each Help
			// entry below.
			Func<string, EventHandler> urlLauncherFx = link => (x, y) => Process.Start(link);

			mainMenuStrip.ContributeHelpMenuItem(0, "Hardware Support", null, urlLauncherFx("https://support.example/hardware-support/"));
			mainMenuStrip.ContributeHelpMenuItem(1, "Software Support", null, urlLauncherFx("https://support.example/software-support/"));
			mainMenuStrip.ContributeHelpMenuItem(2, "Quick Start Guide", null, urlLauncherFx("https://docs.example/system-development-user-guide.pdf#page=243"));
			mainMenuStrip.ContributeHelpMenuItem(3, "Errata", null, urlLauncherFx("https://support.example/software-support/errata"));
		}

		public void RegisterMainTabs(MainTabs mainTabs)
		{
			// Main tabs are created anew on every call, unlike the left tabs, and each one
			// registers this plugin before it is added.
			var gpioTab = new GpioTabPage();
			var gainControlTabPage = new GainControlTabPage();
			var txControlTab = new TxControlTabPage();
			var trackingCalsTab = new TrackingCalsTabPage();
			var tddTabPage = new TddTabPage();
			var dpdTab = new DpdConfigurationTabPage();
			var powerUpTab = new PowerUpTabPage();
			var powerSavingsTab = new PowerSavingsTabPage();
			var auxiliaryTab = new AuxiliaryTabPage();

			gpioTab.RegisterPlugin(this);
			gainControlTabPage.RegisterPlugin(this);
			txControlTab.RegisterPlugin(this);
			trackingCalsTab.RegisterPlugin(this);
			tddTabPage.RegisterPlugin(this);
			powerUpTab.RegisterPlugin(this);
			dpdTab.RegisterPlugin(this);
			powerSavingsTab.RegisterPlugin(this);
			auxiliaryTab.RegisterPlugin(this);

			mainTabs.ContributeMainTab(GPIO, gpioTab);
			mainTabs.ContributeMainTab(GAIN_CONTROL, gainControlTabPage);
			mainTabs.ContributeMainTab(TX_CONTROL, txControlTab);
			mainTabs.ContributeMainTab(POWER_SAVINGS, powerSavingsTab);
			mainTabs.ContributeMainTab(POWER_UP, powerUpTab);
			mainTabs.ContributeMainTab(TDD, tddTabPage);
			mainTabs.ContributeMainTab(TRACKING_CALS, trackingCalsTab);
			mainTabs.ContributeMainTab(DPD, dpdTab);
			mainTabs.ContributeMainTab(AUXILIARY, auxiliaryTab);

			// Tab changes go to the radio-state helper and to both channels' tracking-cal view
			// models.
			mainTabs.ContributeTabChangeListener(this.TabSelectionRadioStateHelper.ConfigurationTabSelect);
			mainTabs.ContributeTabChangeListener(this.DeviceModel.Channel1.TrackingCalsViewModel.TabChanged);
			mainTabs.ContributeTabChangeListener(this.DeviceModel.Channel2.TrackingCalsViewModel.TabChanged);
		}

		public void RegisterLeftTabs(ConfigurationTabControl leftTabs)
		{
			// Each left tab is created and registered only the first time. Later calls add the
			// same instances again.
			if (null == DeviceConfig) {
				DeviceConfig = new DeviceConfigContainer();
				DeviceConfig.RegisterPlugin(this);
			}

			if (null == boardConfigTab) {
				boardConfigTab = new BoardConfigurationTabPage();
				boardConfigTab.RegisterPlugin(this);
			}

			if (null == clocksTab) {
				clocksTab = new ClocksTabPage();
				clocksTab.RegisterPlugin(this);
			}

			if (null == carriersTab) {
				carriersTab = new CarriersTabPage();
				carriersTab.RegisterPlugin(this);
			}

			if (null == radioTab) {
				radioTab = new RadioTabPage();
				radioTab.RegisterPlugin(this);
			}

			if (null == advancedTab) {
				advancedTab = new AdvancedTabPage();
				advancedTab.RegisterPlugin(this);
			}

			if (null == initCalsTab) {
				initCalsTab = new InitCalsTabPage();
				initCalsTab.RegisterPlugin(this);
			}

			if (null == filtersTab) {
				filtersTab = new FiltersTabPage();
				filtersTab.RegisterPlugin(this);
			}

			if (null == txPreprocessorTab) {
				txPreprocessorTab = new TxPreprocessorTabPage();
				txPreprocessorTab.RegisterPlugin(this);
			}

			if (null == rxOverviewTab) {
				rxOverviewTab = new RxOverviewTabPage();
				// The overview tabs are wired through SetModel instead of RegisterPlugin; only the
				// Rx overview also receives this instance.
				rxOverviewTab.SetModel(this, DeviceModel);
			}

			if (null == txOverviewTab) {
				txOverviewTab = new TxOverviewTabPage();
				txOverviewTab.SetModel(DeviceModel);
			}

			leftTabs.ContributeLeftTab(" Device Configuration ", DeviceConfig);
			leftTabs.ContributeLeftTab(" Board Configuration ", boardConfigTab);
			leftTabs.ContributeLeftTab(" Clocks ", clocksTab);
			leftTabs.ContributeLeftTab(" Carriers ", carriersTab);
			leftTabs.ContributeLeftTab(" Radio ", radioTab);
			leftTabs.ContributeLeftTab(" Advanced Features ", advancedTab);
			leftTabs.ContributeLeftTab(" Initial Calibrations ", initCalsTab);
			leftTabs.ContributeLeftTab(" Rx Filters ", filtersTab);
			leftTabs.ContributeLeftTab(" Tx Filters ", txPreprocessorTab);
			leftTabs.ContributeLeftTab(" Rx Overview ", rxOverviewTab);
			leftTabs.ContributeLeftTab(" Tx Overview ", txOverviewTab);
		}

		public void RegisterReceivePane(RxTemplate receivePane)
		{
			var captureConfig = new RxChipConfig();
			// An Rx pane drives the rx1/rx2 controls; any other port drives orx1/orx2.
			var p1Config = Ports.Rx == receivePane.Port ? rx1 : orx1;
			var p2Config = Ports.Rx == receivePane.Port ? rx2 : orx2;

			// Both channels' port models for this pane's port get the pane's capture start and
			// stop-and-wait delegates. The casts assume they are RxPortModelBase.
			new TRxPlayEnableListener(receivePane.Port, ConnectionModel, DeviceModel, receivePane.ucToolbar);
			((RxPortModelBase)DeviceModel.Channel1.GetPortModelByPort(receivePane.Port)).StartCapture = receivePane.DoCapture;
			((RxPortModelBase)DeviceModel.Channel2.GetPortModelByPort(receivePane.Port)).StartCapture = receivePane.DoCapture;
			((RxPortModelBase)DeviceModel.Channel1.GetPortModelByPort(receivePane.Port)).StopCapture = receivePane.StopAndWait;
			((RxPortModelBase)DeviceModel.Channel2.GetPortModelByPort(receivePane.Port)).StopCapture = receivePane.StopAndWait;

			// The numbers are the heights given to the contributed controls.
			receivePane.ContributeChipConfigurationControl("Data Capture", 110, captureConfig);
			// Each channel control returns an update delegate, which the control then keeps when
			// it registers.
			SetterDelegate p1Update = receivePane.ContributeChannelConfigurationControl(460, p1Config);
			SetterDelegate p2Update = receivePane.ContributeChannelConfigurationControl(460, p2Config);

			captureConfig.RegisterPlugin(this, receivePane.Port);
			p1Config.RegisterPlugin(this, p1Update, DeviceModel.Channel1, receivePane.Port);
			p2Config.RegisterPlugin(this, p2Update, DeviceModel.Channel2, receivePane.Port);

			/* Only include the following for the primary receive pane */
			if (Ports.Rx == receivePane.Port) {

				/* Create the new Y axes for tracking the gain change and the gain index */
				receivePane.GenerateBlankPlots(8);

				// The as-casts give null for a port that is not an RxPortModel, and reading
				// GainBits on null would throw.
				RxPortModel p1 = DeviceModel.Channel1.RxPort as RxPortModel;
				RxPortModel p2 = DeviceModel.Channel2.RxPort as RxPortModel;
				GainChangeListener gainListener = new GainChangeListener(
					p1, p2, p1.GainBits, p2.GainBits);
				receivePane.ContributeYAxis(gainListener.GainChangeAxis);
				receivePane.ContributeYAxis(gainListener.GainIndexAxis);

				/* Assign the new axes to the plots */
				for (int i = 0; i <= 1; i++) {
					// Plots 4 to 7 of the blank set are reassigned: i=0 gives plot 4 the
					// gain-change axis and plot 5 the gain-index axis, and i=1 does the same for
					// plots 6 and 7.
					receivePane.ucTimeGraph.graphControl1.Graph.Plots[4 + 2 * i].YAxis = gainListener.GainChangeAxis;
					receivePane.ucTimeGraph.graphControl1.Graph.Plots[4 + 2 * i + 1].YAxis = gainListener.GainIndexAxis;
				}
			}
		}

		public void RegisterTransmitPane(TxTemplate transmitPane)
		{
			// The transmit pane always uses the Tx port, with one shared chip control and a
			// control per channel.
			new TRxPlayEnableListener(Ports.Tx, ConnectionModel, DeviceModel, transmitPane.ucToolbar);

			transmitPane.ContributeChipConfigurationControl("Transmit", 80, txChipConfig);
			SetterDelegate p1Update = transmitPane.ContributeChannelConfigurationControl(460, tx1);
			SetterDelegate p2Update = transmitPane.ContributeChannelConfigurationControl(460, tx2);

			txChipConfig.RegisterPlugin(this);
			tx1.RegisterPlugin(this, p1Update, DeviceModel.Channel1);
			tx2.RegisterPlugin(this, p2Update, DeviceModel.Channel2);
			// The vector view model links the pane to both channels' Tx port models.
			new VectorViewModel<PortModel>(transmitPane.Link, DeviceModel.Channel1.TxPort, DeviceModel.Channel2.TxPort);
		}

		public string PLATFORM_ID { get { return "zc706sd20"; } }

		public string BOARD_ID { get { return "adrv9001ce"; } }

		/// <summary>
		/// Every local resource path below is built under the install folder's Resources directory.
		/// </summary>
		protected string gui_resources { get { return Path.Combine(Argo.InstallDirectory, "Resources"); } }

		public string GUI_RESOURCES { get { return gui_resources; } }

		public string GUI_PUBLIC_PROFILES
		{
			get { return Path.Combine(gui_resources, "Raldaren.Adrv9001.Profiles/public/"); }
		}
		/// <summary>
		/// The platform-side resource and server paths are fixed remote paths, used with
		/// SERVER_EXECUTABLE in the generated connection code.
		/// </summary>
		public string PLATFORM_RESOURCES { get { return "/home/evaluser/adrv9001_server/resources/"; } }

		public string GUI_PUBLIC_GAIN_TABLES { get { return Path.Combine(gui_resources, "Raldaren.Adrv9001.GainTables/public/"); } }
		public string GUI_FIRMWARE { get { return Path.Combine(gui_resources, "Raldaren.Adrv9001.Firmware"); } }
		public string FIRMWARE_FILE { get { return "Navassa_EvaluationFw_C0.bin"; } }

		public string PLATFORM_SERVER { get { return PLATFORM_RESOURCES + "Raldaren.Adrv9001.Server/"; } }

		public string SERVER_EXECUTABLE { get { return "Adrv9001Server_C0"; } }

		/// <summary>
		/// Builds "v" plus the plugin assembly's major, minor and build numbers, leaving out the
		/// revision.
		/// </summary>
		public string PERIPLOUS_VERSION {
			get {
				Version version = Assembly.GetAssembly(typeof(NavassaPeriplous)).GetName().Version;
				return "v" + version.Major + "." + version.Minor + "." + version.Build;
			}
		}

		/// <summary>
		/// QueryDependencyVersions strips "top_level.txt" from this path to get the stream
		/// generator folder.
		/// </summary>
		public string STREAM_TOP_LEVEL { get { return Path.Combine(GUI_RESOURCES, "DortaTor.Adrv9001.StreamGenAsm", "asm", "adrv9001", "c0", "top_level", "top_level.txt"); } }

		public void InitializeDeviceContextsServerSide()
		{
			// Both version calls run before the log comment is recorded, and their results are
			// discarded here.
			Platform.Adrv9001Device.Version();
			Platform.Fpga9001Device.Version();

			LoggingInterceptor.GetLogger(Platform.Board)?.RecordLogEntry(new CommentLogEntry("Driver calls will be shown in real time below."));
		}

		/// <summary>
		/// The client-side setup is the server-side setup plus configuring the board's power
		/// monitors.
		/// </summary>
		public void InitializeDeviceContextsClientSide()
		{
			InitializeDeviceContextsServerSide();
			Platform.Board.PowerMonitors_Configure();
		}

		public void SetLogger(DortaTor.Rosetta.Core.ILogger logger)
		{
			// The logger is always stored. It is passed to the board's descendants only when a
			// board exists.
			DebuggerLogger = logger;
			if (Platform.Board != null) {
				ProxyLoggingWebRPCHelper.SetLoggerForDescendants(Platform.Board, logger);
			}
		}

		public Dictionary<string, string> QueryDependencyVersions()
		{
			// Both generator versions are read before the try block, so any failure there reaches
			// the caller unwrapped.
			ProfileGenVersion profGenVersion = ProfileGen.Version_Get();
			ProfileGenVersion StreamGenVersion = ProfileGen.StreamGenAsmVersion_Get(STREAM_TOP_LEVEL.Replace("top_level.txt", ""));
			Dictionary<string, string> versions = new Dictionary<string, string>();
			try {
				// EEPROM entries come first. The empty-key pair then acts as a separator line in
				// headers and the versions file. Add throws on a duplicate key, for example if
				// EEPROM already supplied "FPGA".
				Platform.ReadEeProm(versions);
				versions.Add(string.Empty, string.Empty);

				versions.Add("FPGA", $"v{Platform.Fpga9001Device.Version()}");
				versions.Add("Device Driver", $"v{Platform.Platform.ClientVersion()}");

				// If no firmware version is found, the null-conditional gives null and the entry
				// is just "v".
				versions.Add("Firmware", "v" + ConnectionModel.GetLatestResourceFileVersion(GUI_FIRMWARE, FIRMWARE_FILE)?.ToString());
				versions.Add("Profile Generator", $"v{profGenVersion.major}.{profGenVersion.minor}.{profGenVersion.patch}.{profGenVersion.build}");
				versions.Add("Stream Generator Assembly", $"v{StreamGenVersion.major}.{StreamGenVersion.minor}.{StreamGenVersion.patch}.{StreamGenVersion.build}");
				versions.Add("Transceiver Evaluation Software", $"v{Argo.Version.Major}.{Argo.Version.Minor}.{Argo.Version.Build}");
				versions.Add("ADRV9001 Plugin", PERIPLOUS_VERSION);
			} catch (Exception ex) {
				// Any failure is logged with its detail and replaced by a generic exception, so
				// callers do not see the original type.
				Log.LogException(ex);
				throw new Exception("Error in finding dependency versions.");
			}
			// Every pair, separator included, is logged as "Key Value", one per line.
			Log.LogMessage(
				$"Loaded resources:\r\n{string.Join("\r\n", versions.Select(x => x.Key + " " + x.Value))}");

			return versions;
		}

		/// <summary>
		/// A fixed 80 ms per programming progress step.
		/// </summary>
		public uint ProgramProgressStepTime_ms { get { return 80; } }

		public DriverDebuggerModel DriverDebuggerModel { get; }

		/// <summary>
		/// The logger the driver debugger handed over through SetLogger, attached again to each new board and after a code generation.
		/// </summary>
		public DortaTor.Rosetta.Core.ILogger DebuggerLogger { get; private set; }

		/// <summary>
		/// Save all necessary call/response files to local directory so GUI state can be cloned later.
		/// </summary>
		/// <param name="directory">Path to store all the files.</param>
		public void SaveSessionFiles(string directory)
		{
			// The four generated files are written first, each through its save transaction, which
			// also updates the stored folder settings.
			if (!Directory.Exists(directory)) {
				Directory.CreateDirectory(directory);
			}

			SaveProfileFile.Invoke(Path.Combine(directory, "profile.json"));
			SaveStreamImage.Invoke(Path.Combine(directory, "stream.bin"));
			SaveStreamSettings.Invoke(Path.Combine(directory, "stream.json"));
			SaveBlueprintFile.Invoke(Path.Combine(directory, "blueprint.json"));

			var destDir = new DirectoryDescriptor(directory);
			// Resources are copied with only the newest version of each file, without a disk-space
			// check, and without exe, xlsx, txt and log files.
			FileManager.Copy(new DirectoryDescriptor(GUI_RESOURCES), destDir, new FileCopyPreferences {
				LatestVersionOnly = true,
				CheckDiskSpace = false,
				Exclude = DortaTor.EvalClient.FileFilters.exe | DortaTor.EvalClient.FileFilters.xlsx | DortaTor.EvalClient.FileFilters.txt | DortaTor.EvalClient.FileFilters.log
			});

			// Every live file-upload whose file still exists locally is copied into the session
			// folder.
			foreach (var f in FileUploads.GetLiveInstances()) {
				if (File.Exists(f.FileName)) {
					FileManager.Copy(new FileDescriptor(f.FileName), destDir, true);
				}
			}

			//list the versions of the GUI API and plugin's API here
			using (var writer = new StreamWriter(Path.Combine(directory, "dependency_versions.txt"))) {
				// One "Key: Value" line per pair. The empty separator entry writes ": ".
				foreach (var versionPair in QueryDependencyVersions()) {
					writer.WriteLine($"{versionPair.Key}: {versionPair.Value}");
				}
			}

			// The session itself is saved last through a transaction script command, with the
			// quoted path inside the command text.
			TransactionUtilities.ProcessScriptLine($"do save session \"{Path.Combine(directory, "session.taxidi")}\"");
		}

		/// <summary>
		/// Tells rosetta what to generate for non-user inputs.
		/// For example, if the user leaves a bitfield "unset" or if the user never enables a feature which has an init function such as GPIO 3.3V.
		/// </summary>
		internal class NavassaExplicitStandaloneDiscriminator : IStandAloneDiscriminator
		{
			/// <summary>
			/// The checks run in order, and the first match decides. Init and radio-control structs
			/// are always standalone.
			/// </summary>
			public bool IsStandAlone(GrafeasBase grafeas, Type type, object obj)
			{
				// Large arrays and special datastructures
				if (obj is adrv9001_Init_t) {
					return true;
				}

				// Even for static, with init, let it generate as a stand alone type
				// due to structure limitation in .init file parser
				if (obj is adrv9001_RadioCtrlInit_t) {
					return true;
				}

				// Byte arrays are standalone only when longer than 10000 bytes.
				if (obj is byte[] stream && stream.Length > 10000) {
					return true;
				}

				// VCTRIM = 0 is "default value", don't skip downloading it for the user when they don't set it.
				if (obj is adrv9001_RxGainTableRow_t[] vctrimMod && vctrimMod.Length > 0) {
					// A gain table is standalone only when its first row's rxFeGain is nonzero. An
					// empty array skips this check and ends up false.
					return vctrimMod[0].rxFeGain != 0;
				}

				// Tx attenuation tables of any length are always standalone.
				if (obj is adrv9001_TxAttenTableRow_t[]) {
					return true;
				}

				// Every other object or type is not standalone.
				return false;
			}
		}
	}
}
