/*
 * Drives Argo's connect and disconnect paths end to end against a local SSH login and board
 * server, using the shared RunningArgo of the Argo test collection. loadPlugin writes a temporary
 * .taxidi session with address, port and credentials. It then builds the ConnectionModel and
 * ResourcesPlugin on Argo's UI thread and registers the plugin. connect fires the connect action
 * and waits up to 60 seconds for the status to leave Connecting. Each test records the log length
 * first and reads only what was appended after it; tests that connect kill the plugin's server in
 * finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.Properties;
using DortaTor.Argo.UserControls;
using DortaTor.Argo.UserControls.Graphing;
using DortaTor.Argo.Utilities;
using DortaTor.EvalClient.Adrv9001.Board;
using DortaTor.EvalClient.ServerInterface;
using DortaTor.EvalClient.Zc706Sd20.Platform;
using DortaTor.Shared.FftAnalysis.Interfaces;
using Newtonsoft.Json;
using Xunit;

namespace DortaTor.Argo.Tests
{
    /// <summary>
    /// The online connection of the running Argo through its ConnectionModel, against the board's SSH
    /// stand-in (.ci/setup-ssh: evaluser@127.0.0.1) and the board stand-in server that the start script
    /// copied to the board runs on port 8080. The plugin is laid in as Argo.LoadPlugin lays one in.
    /// </summary>
    [Collection("Argo")]
    public class ArgoConnectionTests
    {
        /// <summary>
        /// These credentials are written into each session file; the wrong-password case replaces
        /// only the password.
        /// </summary>
        private const string Ip = "127.0.0.1", User = "evaluser", Password = "evaluser";

        private readonly RunningArgo running;

        /// <summary>
        /// xUnit supplies RunningArgo through the collection, so every test in it shares one
        /// running Argo and its log file.
        /// </summary>
        public ArgoConnectionTests(RunningArgo _running)
        {
            running = _running;
        }

        /// <summary>Connection model, plugin, session settings, registration: the order of Argo.LoadPlugin.</summary>
        private ResourcesPlugin loadPlugin(string ip, string password)
        {
            // Each call writes a new GUID-named session file in the temp folder, with the plugin's
            // Version and the given address and password.
            string session = Path.Combine(Path.GetTempPath(), $"h17-{Guid.NewGuid():N}.taxidi");
            File.WriteAllText(session, JsonConvert.SerializeObject(new Dictionary<string, string>
            {
                ["Version"] = ResourcesPlugin.Version, [ConnectionModel.IP_ADDRESS] = ip, [ConnectionModel.PORT_NUMBER] = "8080",
                [ConnectionModel.USER_NAME] = User, [ConnectionModel.PASSWORD] = password,
            }));
            // Construction, settings load and registration all run inside OnUiThread, whose return
            // value hands the plugin back to the test thread. Settings are loaded before the
            // plugin is registered.
            return running.OnUiThread(() =>
            {
                var connection = new ConnectionModel(running.Argo.MainWindow);
                var plugin = new ResourcesPlugin(running.Argo, connection);
                connection.LoadSettings(new LoadSaveSession(session, plugin));
                connection.RegisterPlugin(plugin);
                return plugin;
            });
        }

        /// <summary>The connect button's transaction; it works on its own thread until the status settles.</summary>
        private static ConnectionStatus connect(ConnectionModel connection)
        {
            connection.DoConnect.Invoke();
            // SpinUntil returns after the timeout even if the status is still Connecting, so a
            // stalled connect shows up as a failed status assertion rather than a hang.
            SpinWait.SpinUntil(() => ConnectionStatus.Connecting != connection.ConnectionStatus, TimeSpan.FromSeconds(60));
            return connection.ConnectionStatus;
        }

        private string logSince(long offset)
        {
            // The log is opened with FileShare.ReadWrite so it can be read while the running Argo
            // may still be writing to it.
            using (var stream = new FileStream(running.Argo.Log.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // Seeking to the saved offset skips everything logged before the action under
                // test.
                stream.Seek(offset, SeekOrigin.Begin);
                return new StreamReader(stream).ReadToEnd();
            }
        }

        /// <summary>
        /// The length is read fresh on every access and serves as the starting offset for logSince.
        /// </summary>
        private long logLength => new FileInfo(running.Argo.Log.FileName).Length;

        /// <summary>
        /// Connecting must find an older synced version and remove the old resource folder, then
        /// copy the plugin's resources. It must also stop the server left from before, start the
        /// plugin's server and fill Dependencies from the board.
        /// </summary>
        [Fact]
        public void ConnectOnlineCopiesResourcesStartsTheServerAndReadsTheDependencyVersions()
        {
            var plugin = loadPlugin(Ip, Password);
            var connection = plugin.ConnectionModel;
            var board = ServerManager.CreateServerManager(Ip, User, Password, plugin.PLATFORM_SERVER, plugin.SERVER_EXECUTABLE);
            // A file of an older sync on the board, and an older version remembered for it.
            FileManager.Copy(new FileDescriptor(running.Argo.Log.FileName), new DirectoryDescriptor(plugin.PLATFORM_RESOURCES + "old/", Ip, User, Password));
            // Recording v0.0.1 as the last synced version makes it differ from the plugin's
            // version, so the connect is expected to resync the resources.
            plugin.UserSettings.WriteSetting("PlatformDependenciesVersionLastSync", "v0.0.1");
            // A server left running by an earlier session, from the old resources.
            board.RunCommand($"cd {plugin.PLATFORM_RESOURCES}old && (nohup bash -c 'exec -a Adrv9001Server_old sleep 300' > /dev/null 2>&1 &)", true);
            // The offset is taken after the setup commands, so their output is not part of the
            // checked log.
            long offset = logLength;
            try
            {
                Assert.Equal(ConnectionStatus.Connected, connect(connection));

                string log = logSince(offset);
                Assert.DoesNotContain("Exception", log);
                // Resources changed with the version: the old ones went, the plugin's went over.
                Assert.Equal(plugin.PERIPLOUS_VERSION, plugin.UserSettings.ReadSetting("PlatformDependenciesVersionLastSync"));
                // The shell command prints gone only when the old folder no longer exists.
                Assert.Equal("gone", board.RunCommand($"test -e {plugin.PLATFORM_RESOURCES}old || echo gone", true).Trim());
                Assert.Contains(plugin.PLATFORM_SERVER + "BoardServer.exe", new DirectoryDescriptor(plugin.PLATFORM_SERVER, Ip, User, Password).GetFiles());
                // The old server was stopped and the plugin's runs.
                Assert.False(ServerManager.CreateServerManager(Ip, User, Password, plugin.PLATFORM_RESOURCES, "Adrv9001Server_old").IsRunning);
                Assert.True(board.IsRunning);
                Assert.Contains("Server is running.", log);
                // The online platform on the session's address, and the versions read from its board.
                var platform = Assert.IsType<Zc706Sd20Platform>(connection.EvaluationPlatform);
                // The endpoint combines the session's address with port 8080 from the session
                // file.
                Assert.Equal(Ip + ":8080", platform.IPEndPoint.ToString());
                Assert.Equal("v0.0.0", connection.Dependencies["FPGA"]);
                // The Device Driver entry is the platform's client version with a v prefix, and
                // the FPGA version read from the board is expected to be v0.0.0.
                Assert.Equal("v" + Zc706Sd20Platform.VersionOfDLL(), connection.Dependencies["Device Driver"]);
                Assert.Equal(ResourcesPlugin.Version, connection.Dependencies["ADRV9001 Plugin"]);
            }
            finally
            {
                connection.KillServer(plugin.SERVER_EXECUTABLE);
            }
        }

        /// <summary>
        /// Two failure paths must both end Disconnected. An address with no SSH login logs the
        /// verbose SSH failure text for that address, and a wrong password logs the SSH.NET
        /// authentication exception.
        /// </summary>
        [Fact]
        public void WrongAddressOrRefusedLoginLeavesItDisconnectedWithTheErrorLogged()
        {
            // No SSH login listens on this loopback address.
            var wrongAddress = loadPlugin("127.0.0.2", Password).ConnectionModel;
            // The offset is taken again before each attempt, so the second check cannot match the
            // first attempt's log lines.
            long offset = logLength;
            Assert.Equal(ConnectionStatus.Disconnected, connect(wrongAddress));
            Assert.Contains("Connection Failure: " + Strings.SSH_FAILURE_VERBOSE_F("127.0.0.2"), logSince(offset));

            var refused = loadPlugin(Ip, "not the password").ConnectionModel;
            offset = logLength;
            Assert.Equal(ConnectionStatus.Disconnected, connect(refused));
            Assert.Contains("Exception: Renci.SshNet.Common.SshAuthenticationException", logSince(offset));
            Assert.False(refused.IsConnected);
        }

        /// <summary>
        /// Disconnecting must drop the platform and clear Dependencies. It must also call the
        /// plugin's StopReceiving exactly once and allow a new connect attempt.
        /// </summary>
        [Fact]
        public void DisconnectReleasesThePlatformAndForgetsTheVersions()
        {
            var plugin = loadPlugin(Ip, Password);
            var connection = plugin.ConnectionModel;
            try
            {
                Assert.Equal(ConnectionStatus.Connected, connect(connection));
                Assert.NotEmpty(connection.Dependencies);

                // DoDisconnect is invoked and the status is checked right after, without the wait
                // used when connecting.
                connection.DoDisconnect.Invoke();

                Assert.Equal(ConnectionStatus.Disconnected, connection.ConnectionStatus);
                Assert.Null(connection.EvaluationPlatform);
                Assert.Empty(connection.Dependencies);
                Assert.Equal(1, plugin.StoppedReceiving);
                Assert.True(connection.AllowConnectAttempt);
            }
            finally
            {
                connection.KillServer(plugin.SERVER_EXECUTABLE);
            }
        }
    }

    /// <summary>
    /// A plugin that needs resources on the board, as Navassa's does: its resources go to the board's
    /// adrv9001_server folder, its server is the start script there, and its dependency versions are
    /// read from the platform's EEPROM and the board's devices.
    /// </summary>
    internal class ResourcesPlugin : IPeriplousRequiresResources
    {
        /// <summary>
        /// Version is reported through PERIPLOUS_VERSION and is also written into each session file
        /// by loadPlugin.
        /// </summary>
        public const string Version = "v1.2.3";

        public ResourcesPlugin(DortaTor.Argo.Argo argo, ConnectionModel connectionModel)
        {
            Log = argo.Log;
            ConnectionModel = connectionModel;
            // The settings manager is built from ResourcesPluginFactory and Argo's log. The
            // connect test writes and reads the last synced version through it.
            UserSettings = new PeriplousSettingsManager(new ResourcesPluginFactory(), argo.Log);
        }

        /// <summary>
        /// Counts StopReceiving calls, the only plugin callback these tests check.
        /// </summary>
        public int StoppedReceiving { get; private set; }

        /// <summary>
        /// Reads the transceiver name, PCB revision and client version from the platform, and the
        /// silicon and FPGA versions from the resolved board. It logs the whole list before
        /// returning it. The silicon revision joins the major part in hex with the minor part in
        /// decimal, so major 10 and minor 1 read as A1.
        /// </summary>
        public Dictionary<string, string> QueryDependencyVersions()
        {
            // The cast throws InvalidCastException if the connected platform is of another type.
            var platform = (Zc706Sd20Platform)ConnectionModel.EvaluationPlatform;
            var board = platform.Resolve<IAdrv9001BoardCe>();
            var versions = new Dictionary<string, string>();
            versions.Add("Transceiver Name", platform.TransceiverName);
            versions.Add("Silicon Revision", board.Adrv9001.SiliconRevision.Major.ToString("X") + board.Adrv9001.SiliconRevision.Minor.ToString());
            versions.Add("Evaluation Board Revision", platform.PcbRev);
            versions.Add("FPGA", $"v{board.Fpga9001.Version()}");
            versions.Add("Device Driver", $"v{platform.ClientVersion()}");
            versions.Add("ADRV9001 Plugin", PERIPLOUS_VERSION);
            Log.LogMessage($"Loaded resources:\r\n{string.Join("\r\n", versions.Select(x => x.Key + " " + x.Value))}");
            return versions;
        }

        public string PLATFORM_ID => "zc706sd20";
        public string BOARD_ID => "adrv9001ce";
        public string GUI_RESOURCES => Path.Combine(DortaTor.Argo.Argo.InstallDirectory, "Resources");
        /// <summary>
        /// Absolute path on the board. PLATFORM_SERVER sits inside it, and the connect test places
        /// its old folder here too.
        /// </summary>
        public string PLATFORM_RESOURCES => "/home/evaluser/adrv9001_server/resources/";
        public string PLATFORM_SERVER => PLATFORM_RESOURCES + "Raldaren.Adrv9001.Server/";
        /// <summary>
        /// The server process name that the connect test expects to be running and that cleanup
        /// stops through KillServer.
        /// </summary>
        public string SERVER_EXECUTABLE => "Adrv9001Server_C0";
        public string PERIPLOUS_VERSION => Version;

        public IDeviceModel deviceModel { get; } = new TestDevice();
        public ConnectionModel ConnectionModel { get; }
        public PeriplousSettingsManager UserSettings { get; }
        public ModularViewManager ModularViewManager => null;
        public Log Log { get; }
        /// <summary>
        /// The remaining interface members are no-ops, and ModularViewManager returns null; only
        /// StopReceiving records anything.
        /// </summary>
        public void LoadSettings(ILoadSaveSession loadSaveSettings) { }
        public void SaveSettings(ILoadSaveSession loadSaveSettings) { }
        public void ProgramDevice() { }
        public void ResetDevice() { }
        public void ReportResults(IFFTAnalysisWrapper analysis, IPortModel rxPort) { }
        public void BeginReceiving(RxTemplate rxTemplate) { }
        public void BeginTransmitting(TxTemplate txTemplate) { }
        public void CaptureData(Ports port) { }
        public void TransmitData() { }
        public void StopTransmitting() { }
        public void StopReceiving() => StoppedReceiving++;
        public void NotifyGraphUpdated(Ports port) { }
        public void NotifyCaptureThreadCompleted(Ports port) { }
        public void RegisterMainMenuStrip(MainMenuStrip mainMenuStrip) { }
        public void RegisterMainTabs(MainTabs mainTabs) { }
        public void RegisterLeftTabs(ConfigurationTabControl leftTabs) { }
        public void RegisterReceivePane(RxTemplate receivePane) { }
        public void RegisterTransmitPane(TxTemplate transmitPane) { }
        public uint ProgramProgressStepTime_ms => 0;
    }

    /// <summary>
    /// Handed only to the settings manager. CreatePlugin throws NotSupportedException, and
    /// loadPlugin constructs the plugin itself instead.
    /// </summary>
    internal class ResourcesPluginFactory : IPeriplousFactory
    {
        public string Name => "H17Connection";
        public string DeviceID => "H17Connection";
        public IPeriplous CreatePlugin(DortaTor.Argo.Argo argo, ConnectionModel connectionModel, PeriplousSettingsManager userSettings) => throw new NotSupportedException();
    }
}
