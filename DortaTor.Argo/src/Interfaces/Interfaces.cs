using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Argo.Core;
using DortaTor.Argo.Models;
using DortaTor.Argo.UserControls;
using DortaTor.Argo.UserControls.Graphing;
using DortaTor.Argo.Utilities;
using DortaTor.Argo.ViewModels;
using DortaTor.Argo.ViewModels.Epistole;
#if ARGO_CODEGEN
using DortaTor.Rosetta.C;
using DortaTor.Rosetta.Core;
using DortaTor.Rosetta.Grafoi;
using DortaTor.Rosetta.Morpheus;
using DortaTor.Rosetta.Ophis;
#endif
using Microsoft.WindowsAPICodePack.Dialogs;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

#if ARGO_CODEGEN
#endif

namespace DortaTor.Argo.Interfaces
{
    // methods called by a Periplous plugin that it provides to Argo, to manage Argo's behavior
    public interface IPeriplous
    {
        /// <summary>
        /// Non-generic view of the device model, so Argo can walk channels and ports without
        /// knowing the plugin's concrete types.
        /// </summary>
        IDeviceModel deviceModel { get; }
        ConnectionModel ConnectionModel { get; }
        PeriplousSettingsManager UserSettings { get; }
        ModularViewManager ModularViewManager { get; }
        Log Log { get; }
        /// <summary>
        /// Settings are read from and written to the same session store, so keys used here must
        /// match those used in SaveSettings.
        /// </summary>
        void LoadSettings(ILoadSaveSession loadSaveSettings);
        void SaveSettings(ILoadSaveSession loadSaveSettings);
        Dictionary<string, string> QueryDependencyVersions();
        void ProgramDevice();
        void ResetDevice();

        /// <summary>
        /// The FFT result is paired with the receive port it was computed from.
        /// </summary>
        void ReportResults(IFFTAnalysisWrapper analysis, IPortModel rxPort);

        void BeginReceiving(RxTemplate rxTemplate);
        void BeginTransmitting(TxTemplate txTemplate);
        void CaptureData(Ports port);
        void TransmitData();
        void StopTransmitting();
        void StopReceiving();
        /// <summary>
        /// Called per port, so a plugin with several enabled ports receives one notification for
        /// each.
        /// </summary>
        void NotifyGraphUpdated(Ports port);
        void NotifyCaptureThreadCompleted(Ports port);

        void RegisterMainMenuStrip(MainMenuStrip mainMenuStrip);
        void RegisterMainTabs(MainTabs mainTabs);
        void RegisterLeftTabs(ConfigurationTabControl leftTabs);
        void RegisterReceivePane(RxTemplate receivePane);
        void RegisterTransmitPane(TxTemplate transmitPane);
        /// <summary>
        /// Interval in milliseconds between progress steps while the device is being programmed.
        /// </summary>
        UInt32 ProgramProgressStepTime_ms { get; }

        string PLATFORM_ID { get; }
        string BOARD_ID { get; }
        string PLATFORM_SERVER { get; }
        string SERVER_EXECUTABLE { get; }

        string PERIPLOUS_VERSION { get; }
    }

    public interface IPeriplousFactory
    {
        string Name { get; }
        string DeviceID { get; }
        /// <summary>
        /// The factory receives the shared connection model and settings manager, and the created
        /// plugin exposes them again through its own properties.
        /// </summary>
        IPeriplous CreatePlugin(Argo argo, ConnectionModel connectionModel, PeriplousSettingsManager userSettings);
    }

    /// <summary>
    /// Plugins implementing this also supply locations of platform and GUI resources beyond the
    /// base contract.
    /// </summary>
    public interface IPeriplousRequiresResources : IPeriplous
    {
        string PLATFORM_RESOURCES { get; }
        string GUI_RESOURCES { get; }
    }

#if ARGO_CODEGEN
    public interface IPeriplousSupportsCodeGeneration : IPeriplous
    {
        CSharpGrafeas CSharpGrafeas(string suffix);
        OphisGrafeas PythonGrafeas(string suffix);
        MorpheusGrafeas MatlabGrafeas(string suffix);
        /// <summary>
        /// The C generators take an extra flag to leave FPGA-related output out of the generated
        /// code.
        /// </summary>
        CGrafeas CGrafeas(string suffix, bool excludeFpga);
        LegaCGrafeas LegaCGrafeas(string suffix, bool excludeFpga);
        IReadOnlyCollection<CodeTask> Tasks { get; }
        DriverDebuggerModel DriverDebuggerModel { get; }
        void SetLogger(DortaTor.Rosetta.Core.ILogger logger);
        void InitializeDeviceContextsServerSide();
        void InitializeDeviceContextsClientSide();
        void SaveSessionFiles(string directory);
    }

#endif

    // methods called by Argo to access all the Greek objects in Periplous
    public interface IEpistole : IModel
    {
        bool IsStateValidToTransmit { get; }
        UserControl ShortFormEditor { get; }
        EpistoleViewModel ViewModel { get; }
        IReadOnlyCollection<int> InterleavedData { get; }
    }

    public interface IPortModel : IModel
    {
        UInt32 ChannelIndex { get; }
        Ports Port { get; }
        bool PortEnabled { get; }
        ulong SampleRate_Hz { get; }
        ulong CarrierFrequency_Hz { get; }
        bool IsComplex { get; }
        byte Precision { get; }
        ulong FullScale { get; }
        AnalysisTypes Analysis { get; set; }

        IReadOnlyCollection<int> InterleavedData { get; set; }

        void ContributeSupplementalPlot(Graph timeGraph, double step);
        UdpModel UDP { get; }
    }

    /// <summary>
    /// Rx and Tx port types must both derive from P, so either can be returned wherever a P is
    /// expected.
    /// </summary>
    public interface IChannelModel<P, Prx, Ptx> : IChannelModel where P : IPortModel
                                                                where Prx : P
                                                                where Ptx : P
    {
        Prx RxPort { get; }
        Ptx TxPort { get; }
        IEnumerable<P> PortModels { get; }
        P GetPortModelByPort(Ports port);
        IEnumerable<P> GetEnabledPortModels();
        /// <summary>
        /// The Ports argument is a restriction mask applied to the enabled ports.
        /// </summary>
        IEnumerable<P> GetEnabledPortModelsRestriction(Ports flags);
    }

    public interface IDeviceModel : IModel
    {
        IEnumerable<IChannelModel> channelModels { get; }
        IEnumerable<IChannelModel> enabledChannelModels { get; }

        /// <summary>
        /// Lowercase members form the non-generic view; the generic interface below adds typed
        /// equivalents.
        /// </summary>
        IEnumerable<IPortModel> enabledPortModels(Ports portsFlag);
    }

    /// <summary>
    /// Ties the channel type to the same port types, keeping device, channel and port models
    /// consistent.
    /// </summary>
    public interface IDeviceModel<C, P, Prx, Ptx> : IDeviceModel where C : IChannelModel<P, Prx, Ptx>
                                                                 where P : IPortModel
                                                                 where Prx : P
                                                                 where Ptx : P
    {
        IEnumerable<C> ChannelModels { get; }
        IEnumerable<C> EnabledChannelModels { get; }
        IEnumerable<P> EnabledPortModels(Ports portsFlag);
        IEnumerable<Prx> EnabledRxPorts();
        IEnumerable<Ptx> EnabledTxPorts();
    }

    public interface IModel
    {
        /// <summary>
        /// The subscriber's model type must itself be a reference-type IModel.
        /// </summary>
        void AddSubscriber<T>(IModelSubscriber<T> subscriber) where T : class, IModel;
        /// <summary>
        /// Returns the base property name with this model's prefix, so subscribers can tell which
        /// model raised the change.
        /// </summary>
        String PrefixedProperty(String basePropertyName);
        bool IsDirty { get; set; }
    }

    public interface IModelSubscriber<T> where T : IModel
    {
        /// <summary>
        /// propertyName identifies the changed property of the model passed in.
        /// </summary>
        void NotifyPropertyChanged(T model, string propertyName);
    }

    public interface IConsole
    {
        void WriteLine(string line);
    }

    public interface ILoadSaveSession
    {
        bool HasSetting(string key);
        string LoadSetting(string key);
        void WriteSetting(string key, string value);
        void SaveSession(string fileNameAndPath);
    }
}
