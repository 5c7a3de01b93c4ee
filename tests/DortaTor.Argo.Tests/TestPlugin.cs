/*
 * Builds a minimal plugin for the Argo tests. It has a device model with one Rx and one Tx port, a
 * capture that fills the Rx port with a generated tone, and code generation backed by an ADRV9001
 * device proxy whose calls can be logged. The graph tests read RxPort data and the analysis passed
 * to ReportResults. The driver debugger test calls Device, whose calls reach whatever logger is
 * given through SetLogger. Most other IPeriplous members do nothing or return fixed values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

using DortaTor.Adrv9001.Rosetta;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.UserControls;
using DortaTor.Argo.UserControls.Graphing;
using DortaTor.Argo.Utilities;
using DortaTor.Argo.ViewModels;
using DortaTor.EvalClient;
using DortaTor.EvalClient.Adrv9001.Device;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Peitho;
using DortaTor.Rosetta.C;
using DortaTor.Rosetta.Core;
using DortaTor.Rosetta.Grafoi;
using DortaTor.Rosetta.Morpheus;
using DortaTor.Rosetta.Ophis;
using DortaTor.Rosetta.webRPC.ProxyLogging;
using DortaTor.Shared.FftAnalysis.Interfaces;
using Raldaren.VectorGeneration;

namespace DortaTor.Argo.Tests
{
    /// <summary>
    /// A port model preset as an enabled 16-bit complex port at the plugin's sample rate with
    /// single-tone analysis; CarrierFrequency_Hz is a plain stored value.
    /// </summary>
    internal class TestPort : AbstractPortModel<TestPort>
    {
        public TestPort(IPeriplous plugin, Ports port) : base(plugin, 1, port)
        {
            PortEnabled = true;
            IsComplex = true;
            Precision = 16;
            SampleRate_Hz = TestPlugin.SampleRate_Hz;
            Analysis = AnalysisTypes.SingleTone;
        }

        public override ulong CarrierFrequency_Hz { get; set; }
    }

    /// <summary>
    /// Device model holding the two ports. enabledPortModels keeps enabled ports whose Port shares
    /// a bit with the requested flags, so Ports.Rx | Ports.Tx yields both. There are no channel
    /// models.
    /// </summary>
    internal class TestDevice : AbstractModel<TestDevice>, IDeviceModel
    {
        public List<IPortModel> Ports { get; } = new List<IPortModel>();
        protected override string SettingsPrefix => "H14Device";
        public IEnumerable<IChannelModel> channelModels => new IChannelModel[0];
        public IEnumerable<IChannelModel> enabledChannelModels => new IChannelModel[0];
        public IEnumerable<IPortModel> enabledPortModels(Ports portsFlag) => Ports.Where(p => p.PortEnabled && 0 != (p.Port & portsFlag));
    }

    /// <summary>
    /// A small plugin: its capture fills the Rx port with a -6 dBFS complex tone and a little
    /// noise, and its code generation uses the Navassa presets on an offline ADRV9001 device whose
    /// calls it logs to the logger Argo sets.
    /// </summary>
    internal class TestPlugin : IPeriplousSupportsCodeGeneration
    {
        /// <summary>
        /// Shared with the graph tests so that their analyses use the rate the capture was built
        /// at.
        /// </summary>
        public const ulong SampleRate_Hz = 1024000;
        public const double Tone_Hz = 100000;

        private readonly TestDevice device = new TestDevice();
        public TestPort RxPort { get; }
        public TestPort TxPort { get; }
        /// <summary>
        /// Settable so that a test can clear it before a capture and then wait for the next report.
        /// </summary>
        public IFFTAnalysisWrapper Reported { get; set; }
        public IPortModel ReportedPort { get; private set; }

        public TestPlugin(DortaTor.Argo.Argo argo)
        {
            Log = argo.Log;
            ConnectionModel = new ConnectionModel(argo.MainWindow);
            UserSettings = new PeriplousSettingsManager(new Factory(), argo.Log);
            RxPort = new TestPort(this, Ports.Rx);
            TxPort = new TestPort(this, Ports.Tx);
            device.Ports.Add(RxPort);
            device.Ports.Add(TxPort);
        }

        public void CaptureData(Ports port)
        {
            // Builds a complex signal at SampleRate_Hz: a -6 dBFS tone at Tone_Hz plus noise 74 dB
            // below it, with fixed seeds for its in-phase and quadrature parts.
            var builder = new SignalBuilder().SetIsComplex(true).SetSampleRateHz(SampleRate_Hz).SetCoherency(SignalCoherency.STRICTLY_COHERENT);
            builder.AddSignalGenerator(new CosineWave { AmplitudeDBFS = -6, FrequencyHz = Tone_Hz });
            builder.AddSignalGenerator(new GaussianWhiteNoise { AmplitudeDBFS = -80, InPhaseSeed = 1, QuadratureSeed = 2 });
            // Requests 4096 samples at the port's 16-bit precision, and the result replaces
            // whatever an earlier capture left in the port.
            RxPort.InterleavedData = builder.BuildDigitalSignal(4096, RxPort.Precision, out _).Samples.ToList();
        }

        /// <summary>
        /// Keeps the analysis and the port it came from for the tests to inspect; Reported is
        /// written after ReportedPort, and the tests wait on Reported.
        /// </summary>
        public void ReportResults(IFFTAnalysisWrapper analysis, IPortModel rxPort)
        {
            ReportedPort = rxPort;
            Reported = analysis;
        }

        public IDeviceModel deviceModel => device;
        public ConnectionModel ConnectionModel { get; }
        public PeriplousSettingsManager UserSettings { get; }
        public ModularViewManager ModularViewManager => null;
        public Log Log { get; }
        public void LoadSettings(ILoadSaveSession loadSaveSettings) { }
        public void SaveSettings(ILoadSaveSession loadSaveSettings) { }
        public Dictionary<string, string> QueryDependencyVersions() => new Dictionary<string, string>();
        public void ProgramDevice() { }
        public void ResetDevice() { }
        public void BeginReceiving(RxTemplate rxTemplate) { }
        public void BeginTransmitting(TxTemplate txTemplate) { }
        public void TransmitData() { }
        public void StopTransmitting() { }
        public void StopReceiving() { }
        public void NotifyGraphUpdated(Ports port) { }
        public void NotifyCaptureThreadCompleted(Ports port) { }
        public void RegisterMainMenuStrip(MainMenuStrip mainMenuStrip) { }
        public void RegisterMainTabs(MainTabs mainTabs) { }
        public void RegisterLeftTabs(ConfigurationTabControl leftTabs) { }
        public void RegisterReceivePane(RxTemplate receivePane) { }
        public void RegisterTransmitPane(TxTemplate transmitPane) { }
        public uint ProgramProgressStepTime_ms => 0;
        public string PLATFORM_ID => "H14";
        public string BOARD_ID => "H14";
        public string PLATFORM_SERVER => "H14";
        public string SERVER_EXECUTABLE => "H14";
        public string PERIPLOUS_VERSION => "0";

        /// <summary>
        /// Each plugin builds its own device through newLoggedDevice.
        /// </summary>
        public Adrv9001DeviceB0 Device { get; } = newLoggedDevice();
        private static Adrv9001DeviceB0 newLoggedDevice()
        {
            // The device type is set up for proxy logging before any device is made; the new
            // device's descendants are then wrapped so that their calls can be sent to a logger.
            ProxyLoggingWebRPCHelper.Initialize(typeof(Adrv9001DeviceB0));
            var device = new Adrv9001DeviceB0(new RootExecutionContext(new IPEndPoint(IPAddress.None, 0)));
            ProxyLoggingWebRPCHelper.ProxyDescendants(device);
            return device;
        }
        /// <summary>
        /// Points every proxied descendant of Device at the given logger, which is how recorded
        /// device calls reach whoever set it.
        /// </summary>
        public void SetLogger(ILogger logger) => ProxyLoggingWebRPCHelper.SetLoggerForDescendants(Device, logger);
        /// <summary>
        /// Created on first use and then kept, so every read returns the same model.
        /// </summary>
        public DriverDebuggerModel DriverDebuggerModel => driverDebuggerModel ?? (driverDebuggerModel = new DriverDebuggerModel(this));
        private DriverDebuggerModel driverDebuggerModel;
        /// <summary>
        /// Each code generator is a Navassa one, built anew on every call with the given suffix;
        /// the Python and MATLAB ones also take the assemblies of Adrv9001DeviceB0 and
        /// adrv9001_RxLnaConfig_t.
        /// </summary>
        public CSharpGrafeas CSharpGrafeas(string suffix) => new NavassaCSharpGrafeas(suffix);
        public OphisGrafeas PythonGrafeas(string suffix) => NavassaOphisGrafeas.Create(suffix, typeof(Adrv9001DeviceB0).Assembly, typeof(adrv9001_RxLnaConfig_t).Assembly);
        public MorpheusGrafeas MatlabGrafeas(string suffix) => NavassaMorpheusGrafeas.Create(suffix, typeof(Adrv9001DeviceB0).Assembly, typeof(adrv9001_RxLnaConfig_t).Assembly);
        public CGrafeas CGrafeas(string suffix, bool excludeFpga) => new NavassaCGrafeas(suffix);
        public LegaCGrafeas LegaCGrafeas(string suffix, bool excludeFpga) => new NavassaLegaCGrafeas(suffix);
        public IReadOnlyCollection<CodeTask> Tasks => new CodeTask[0];
        public void InitializeDeviceContextsServerSide() { }
        public void InitializeDeviceContextsClientSide() { }
        public void SaveSessionFiles(string directory) { }
    }

    /// <summary>
    /// Gives the plugin's PeriplousSettingsManager its name and device ID; CreatePlugin throws
    /// because the tests build TestPlugin directly.
    /// </summary>
    internal class Factory : IPeriplousFactory
    {
        public string Name => "H14Graphs";
        public string DeviceID => "H14Graphs";
        public IPeriplous CreatePlugin(DortaTor.Argo.Argo argo, ConnectionModel connectionModel, PeriplousSettingsManager userSettings) => throw new NotSupportedException();
    }
}
