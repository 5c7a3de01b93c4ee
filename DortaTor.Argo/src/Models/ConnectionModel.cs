/*
 * Tracks the connection to an evaluation board and drives its lifecycle: starting the remote
 * server, building an online or offline platform, programming and resetting the chip, and tracking
 * the radio status flags. RegisterPlugin must run before any connect, program or disconnect,
 * because those paths use the plugin it stores. Status moves from NoPluginLoaded to Disconnected
 * on registration, then to Connecting, and then to Connected or back to Disconnected. Every
 * status, offline or permission change raises a notice under CONNECTION_STATUS, so subscribers
 * re-read all the derived flags. The work is also exposed as named transactions that run
 * synchronously and return the resulting status text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Properties;
using DortaTor.Argo.Utilities;
using DortaTor.Argo.UserControls;
using DortaTor.EvalClient;
using DortaTor.EvalClient.ServerInterface;
using DortaTor.Peitho;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using Microsoft.WindowsAPICodePack.Dialogs;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace DortaTor.Argo.Models
{
    /// <summary>A model of the connection to the board.</summary>
    public class ConnectionModel : AbstractTreeRootModel<ConnectionModel>
    {
        /// <summary>
        /// Set when an offline or online platform is created, and null after Disconnect; the
        /// refresh and log transactions check for null before using it.
        /// </summary>
        public BasePlatform EvaluationPlatform { get; private set; }
        public const string DEPENDENCIES = "Dependencies";
        /// <summary>
        /// Created empty on first read. The setter raises a notice only when a different dictionary
        /// is assigned, so changing the current dictionary in place notifies no one.
        /// </summary>
        [TaxidiIgnore] public Dictionary<string, string> Dependencies { get { if(_dependencies == null) _dependencies = new Dictionary<string, string>(); return _dependencies; } set { if(value != _dependencies) { _dependencies = value; PropertyChanged(DEPENDENCIES); } } }
        private Dictionary<string, string> _dependencies { get; set; }

        protected override string SettingsPrefix { get { return String.Empty; } }
        /// <summary>
        /// Also used as the notice name for Offline and AllowConnectAttempt, because those change
        /// the connection flags derived from status.
        /// </summary>
        public const string CONNECTION_STATUS = "ConnectionStatus";
        public const string IP_ADDRESS = "IpAddress";
        public const string PORT_NUMBER = "PortNumber";
        public const string USER_NAME = "UserName";
        public const string PASSWORD = "Password";

        public EnumGetterTransaction<ConnectionStatus> ConnectionStatusGet { get; }
        public Transaction DoConnect { get; }
        public Transaction DoDisconnect { get; }
        public Transaction DoProgramChip { get; }
        public Transaction DoResetChip { get; }
        public Transaction GetDependencyVersion { get; }

        // UI Control to anchor other UI controls against
        private MainWindow mainWindow { get; }

        /// <summary>
        /// Replaced by every StartServer and KillServer call; Shutdown, Reboot and RunCommand act
        /// on whichever was created last.
        /// </summary>
        private ServerManager serverManager { get; set; }

        /// <summary>The thread of the last connect; it ends with the chip reset.</summary>
        private Thread connectThread { get; set; }

        /// <summary>A private lock object to guard write capability of the radio status flags.</summary>
        private Object radioStatusLock = new Object();

        /// <summary>
        /// Consulted only together with a Disconnected status; see AllowConnectAttempt.
        /// </summary>
        private bool _allowConnectAttempt = true;

        public ConnectionModel(MainWindow _mainWindow)
        {
            mainWindow = _mainWindow;
            EvalClientManager.Instance.Initialize(Argo.InstallDirectory);
            // Stays NoPluginLoaded until RegisterPlugin, so no connect is allowed before a plugin
            // exists.
            _connectionStatus = ConnectionStatus.NoPluginLoaded;

            ConnectionStatusGet = new EnumGetterTransaction<ConnectionStatus>(() => ConnectionStatus, PrefixedProperty(CONNECTION_STATUS));
            // Connects on the calling thread through synchronousCallback and returns the status
            // reached, e.g. "Connected" or "Disconnected".
            DoConnect = new DoTransaction((GetterDelegate)(() => { Connect(synchronousCallback, TransactionUtilities.ExecuteSynchronously()); return ConnectionStatus.ToString(); }), "connect");
            DoDisconnect = new DoTransaction((GetterDelegate)(() => { Disconnect(); return ConnectionStatus.ToString(); }), "disconnect");
            DoProgramChip = new DoTransaction((GetterDelegate)(() => { Program(TransactionUtilities.ExecuteSynchronously()); return ConnectionStatus.ToString(); }), "program");
            // Resets the device through the plugin, then collapses the GUI status with Reset.
            DoResetChip = new DoTransaction((GetterDelegate)(() => { _plugin.ResetDevice(); Reset(); return ConnectionStatus.ToString(); }), "reset");
            // Returns the stored version for a dependency name; a missing name such as "foo"
            // yields "foo not found".
            GetDependencyVersion = new GetterTransaction((x) => Dependencies.ContainsKey(x) ? Dependencies[x] : (x + " not found"), "dependency version");

            // Rebuilds the online platform while keeping the prior status. A prior Disconnected is
            // promoted to Connected, e.g. ProgramFailed stays ProgramFailed. If no platform
            // results, the status stays Disconnected from the Disconnect call.
            new DoTransaction((Action)(() =>
            {
                var wasConnected = ConnectionStatus;
                Disconnect();
                Thread.Sleep(50);
                CreateOnlinePlatform();

                if(EvaluationPlatform != null)
                {
                    if (ConnectionStatus.Disconnected == wasConnected)
                        wasConnected = ConnectionStatus.Connected;

                    ConnectionStatus = wasConnected;
                }
            }), "refresh connection");

            new DoTransaction((BoolWithStringDelegate)((filename) =>
            {
                if(EvaluationPlatform != null)
                {
                    // Serializes the platform logger's log; returns false when there is no
                    // platform.
                    var _log = EvaluationPlatform.Logger.Log;
                    var file = new FileInfo(filename);
                    if (!Directory.Exists(file.Directory.FullName))
                        Directory.CreateDirectory(file.Directory.FullName);
                    // Type names are written for every object, and null members and reference
                    // loops are skipped.
                    var settings = new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore, ReferenceLoopHandling = ReferenceLoopHandling.Ignore, TypeNameHandling = TypeNameHandling.All };
                    // Only errors whose inner exception is NotImplementedException are swallowed,
                    // so members that throw it are skipped; any other serialization error
                    // propagates.
                    settings.Error += (object o, Newtonsoft.Json.Serialization.ErrorEventArgs args) => { if (args.ErrorContext.Error.InnerException is NotImplementedException) args.ErrorContext.Handled = true; };
                    File.WriteAllText(filename, JsonConvert.SerializeObject(_log, Formatting.Indented, settings));
                    return true;
                }
                return false;
            }), "serialize log");
        }

        /// <summary>Registers the plugin object.</summary>
        public void RegisterPlugin(IPeriplous plugin)
        {
            _plugin = plugin;
            // Leaving NoPluginLoaded makes connect attempts possible; an offline platform is built
            // at once, so EvaluationPlatform is usable before any connect.
            this.ConnectionStatus = ConnectionStatus.Disconnected;
            CreateOfflinePlatform();
        }

        /// <summary>Gets or sets if a plugin is loaded</summary>
        public bool IsPluginLoaded { get { return ConnectionStatus.NoPluginLoaded != ConnectionStatus; } }

        /// <summary>Gets or sets if we're in offline mode</summary>
        [TaxidiIgnore]
        public bool Offline { get { return _offline; } set { _offline = value; PropertyChanged(CONNECTION_STATUS); } }
        /// <summary>
        /// The Offline setter raises a notice even when the value is unchanged.
        /// </summary>
        private bool _offline = false;

        /// <summary>Gets or sets if a connection is established with the platform.</summary>
        public bool IsConnected
        {
            // Each programming state counts as connected, since programming happens over an open
            // connection.
            get { return ConnectionStatus.Connected == ConnectionStatus || ConnectionStatus.Programming == ConnectionStatus || ConnectionStatus.ProgrammedSuccessfully == ConnectionStatus || ConnectionStatus.ProgramFailed == ConnectionStatus; }
        }

        /// <summary>Gets or sets if a connection is establishing or programming.</summary>
        public bool IsWaiting
        {
            get { return ConnectionStatus.Connecting == ConnectionStatus || ConnectionStatus.Programming == ConnectionStatus; }
        }

        /// <summary>Gets or sets if the board is transmitting.</summary>
        public bool IsTransmitting
        {
            // Bit test on the flags: with Transmitting and Receiving both set, the mask keeps
            // Transmitting, so this is true while IsObserving is false.
            get { return (int)RadioStatus.Transmitting == ((int)RadioStatus.Transmitting & (int)RadioStatus); }
        }

        /// <summary>Gets or sets if the board is receiving.</summary>
        public bool IsReceiving
        {
            get { return (int)RadioStatus.Receiving == ((int)RadioStatus.Receiving & (int)RadioStatus); }
        }

        /// <summary>Gets or sets if the board is observing.</summary>
        public bool IsObserving
        {
            get { return (int)RadioStatus.Observing == ((int)RadioStatus.Observing & (int)RadioStatus); }
        }

        /// <summary>Gets or sets if the board is programmed</summary>
        public bool IsProgrammed
        {
            get { return ConnectionStatus.ProgrammedSuccessfully == ConnectionStatus; }
        }

        /// <summary>Allows/disallows connection attempt</summary>
        [TaxidiIgnore]
        public bool AllowConnectAttempt
        {
            // True only while Disconnected and not blocked, so connect is refused while Connecting
            // or after any connected state.
            get { return ConnectionStatus.Disconnected == ConnectionStatus && _allowConnectAttempt; }
            // Raises a notice only on a real change.
            set { if (_allowConnectAttempt != value) { _allowConnectAttempt = value; PropertyChanged(CONNECTION_STATUS); } }
        }

        /// <summary>Allows/disallows programming</summary>
        public bool AllowProgramAttempt
        {
            // ProgramFailed is included so a failed programming can be retried without
            // reconnecting.
            get { return ConnectionStatus.Connected == ConnectionStatus || ConnectionStatus.ProgramFailed == ConnectionStatus; }
        }

        /// <summary>Gets or sets if a connection is established with the platform.</summary>
        [TaxidiIgnore]
        public ConnectionStatus ConnectionStatus { get { return _connectionStatus; } set { if(_connectionStatus != value) { _connectionStatus = value; PropertyChanged(CONNECTION_STATUS); } } }
        private ConnectionStatus _connectionStatus { get; set; }

        /// <summary>Gets or sets the status of transmitter and receiver.</summary>
        [TaxidiIgnore]
        public RadioStatus RadioStatus { get { return _radioStatus; } set { if(_radioStatus != value) { _radioStatus = value; PropertyChanged(); } } }
        private RadioStatus _radioStatus { get; set; }

        /// <summary>Gets or sets the IP address of the board to connect with.</summary>
        private string _ipAddress { get; set; }
        public string IpAddress { get { return _ipAddress; } set { if(_ipAddress != value) { _ipAddress = value; PropertyChanged(IP_ADDRESS); } } }

        /// <summary>Gets or sets the server port to connect with.</summary>
        private uint _portNum { get; set; }
        public uint PortNumber { get { return _portNum; } set { if(_portNum != value) { _portNum = value; PropertyChanged(PORT_NUMBER); } } }

        /// <summary>Gets or sets the username to use to login via SSH.</summary>
        public string UserName { get; protected set; }

        /// <summary>Gets or sets the password to use to login via SSH.</summary>
        public string Password { get; protected set; }

        /// <summary>Connects to the board with the current IP address, port, etc.</summary>
        public void Connect()
        {
            // Public entry point; it always runs the connect on the caller's thread.
            Connect(synchronousCallback, true);
        }

        /// <summary>Establishes a connection to the board via IP address, username, password, &amp; server port.</summary>
        private void Connect(Func<Func<int>,int> callback, bool isSynchronous)
        {
            // A refused attempt returns without changing state or reporting anything.
            if (!AllowConnectAttempt)
                return;

            ConnectionStatus = ConnectionStatus.Connecting;

            if (isSynchronous)
                connect_DoWork(callback);
            else
            {
                // The thread is kept so an asynchronous Program can wait for the connect, and the
                // chip reset that ends it, to finish.
                var thread = new Thread(new ParameterizedThreadStart(connect_DoWork));
                thread.Start(callback);
                connectThread = thread;
            }
        }

        /// <summary>Starts the plugin's server, located in the plugin's platform server directory.</summary>
        private bool StartServer()
        {
            // Creates a server manager for the plugin's executable and directory on the board,
            // starts it, and polls until it runs.
            _plugin.Log.LogMessage("Host: " + UserName + "@" + IpAddress + ", Server: " +
                _plugin.SERVER_EXECUTABLE + " located in " + _plugin.PLATFORM_SERVER);

            serverManager = ServerManager.CreateServerManager(IpAddress, UserName, Password, _plugin.PLATFORM_SERVER,
                _plugin.SERVER_EXECUTABLE);

            serverManager.Start("");
            _plugin.Log.LogMessage("Starting server.");

            // Wait for the server to start.
            int count = 0;
            while (!serverManager.IsRunning)
            {
                Thread.Sleep(50);
                // The post-increment lets the check pass 32 times, so the wait gives up after
                // about 32 × 50 ms = 1.6 s, shows a failure dialog and returns false.
                if (30 < count++)
                {
                    _plugin.Log.Show("Connection Failure", Strings.SERVER_FAILURE_VERBOSE_F(_plugin.PLATFORM_SERVER, _plugin.SERVER_EXECUTABLE, IpAddress), "More Information", "https://support.example/connection-issues");
                    return false;
                }
            }

            _plugin.Log.LogMessage("Server is running.");
            return true;
        }

        /// <summary>Kills the server of type 'serverExecutable', located in the plugin's platform server directory.</summary>
        public void KillServer(string serverExecutable)
        {
            _plugin.Log.LogMessage("Preparing to kill server.");
            _plugin.Log.LogMessage("Host: " + UserName + "@" + IpAddress + ", Server: " + serverExecutable + " located in " + _plugin.PLATFORM_SERVER);
            // This replaces serverManager with one bound to the given executable name, which may
            // be a wildcard pattern.
            serverManager = ServerManager.CreateServerManager(IpAddress, UserName, Password, _plugin.PLATFORM_SERVER, serverExecutable);
            serverManager.Stop("");

            int count = 0;
            // Wait for server to stop
            while (serverManager.IsRunning)
            {
                Thread.Sleep(30);
                // The loop sleeps six times at 30 ms, about 180 ms, before logging failure. It
                // returns without throwing, so connect continues anyway.
                if (5 == count++)
                {
                    _plugin.Log.LogMessage("Failed to kill server.");
                    return;
                }
            }
        }

        /// <summary>The worker for the BackgroundThread when the user wants to establish a connection to the board.</summary>
        private void connect_DoWork(object data)
        {
            Func<Func<int>,int> callbackDelegate = null;

            try
            {
                _plugin.Log.LogMessage("Connection attempt initiated.");
                // The callback applies the final status; each exit path calls it exactly once.
                callbackDelegate = data as Func<Func<int>,int>;

                // Offline mode builds a platform with no network endpoint and skips the server
                // entirely.
                if (Offline)
                    CreateOfflinePlatform();
                else
                {
                    if (_plugin is IPeriplousRequiresResources)
                        SyncResources();

                    _plugin.Log.LogMessage("Preparing to kill any existing server(s).");
                    // Any server left from an earlier session is stopped before a new one is
                    // started.
                    KillServer("Adrv9001Server*");
                    Thread.Sleep(30);
                    _plugin.Log.LogMessage("Preparing to start server.");

                    if (StartServer())
                        CreateOnlinePlatform();
                    else
                    {
                        // The server did not come up: the status returns to Disconnected and 1
                        // signals failure.
                        callbackDelegate(() => { ConnectionStatus = ConnectionStatus.Disconnected; return 1; });
                        return;
                    }
                }
                // Dependency versions are queried in both offline and online modes.
                Dependencies = _plugin.QueryDependencyVersions();
                // Success sets Connected and then runs the chip reset transaction; this reset is
                // what an asynchronous Program waits for.
                callbackDelegate(() => { ConnectionStatus = ConnectionStatus.Connected; DoResetChip.Invoke(); return 0; });
            }
            catch (Exception ex)
            {
                // Socket errors are shown as an SSH failure dialog, and any other exception is
                // only logged; both end Disconnected.
                if (ex is SocketException)
                    _plugin.Log.Show("Connection Failure", Strings.SSH_FAILURE_VERBOSE_F(IpAddress), "More Information", "https://support.example/connection-issues");
                else
                    _plugin.Log.LogException(ex);
                callbackDelegate(() => { ConnectionStatus = ConnectionStatus.Disconnected; return 1; });
            }
        }

        /// <summary>Creates an offline platform based on the current plugin.</summary>
        protected void CreateOfflinePlatform()
        {
            // The endpoint uses IPAddress.None with port 0, so no host is addressed, and the
            // plugin's board ID is set as the fallback board type.
            EvaluationPlatform = EvalClientManager.Instance.PlatformBuilder.CreatePlatform(_plugin.PLATFORM_ID, new RootExecutionContext(new IPEndPoint(IPAddress.None, 0)));
            EvaluationPlatform.FallbackBoardType = _plugin.BOARD_ID;
        }

        /// <summary>Creates an online platform to the host when connected.</summary>
        protected void CreateOnlinePlatform()
        {
            // IPAddress.Parse throws on a malformed IpAddress; during connect, the catch turns
            // that into Disconnected.
            var ip = new IPEndPoint(IPAddress.Parse(IpAddress), (int)PortNumber);
            EvaluationPlatform = EvalClientManager.Instance.PlatformBuilder.CreatePlatform(_plugin.PLATFORM_ID, new RootExecutionContext(ip) { ErrorHandler = new ArgoErrorHandler(_plugin.Log), ErrorRetriever = new DortaTor.EvalClient.ErrorRetriever() });
            EvaluationPlatform.Timeout = 5000;
            var boardTypes = this.EvaluationPlatform.Boards;
        }

        public void DeleteResources()
        {
            _plugin.Log.LogMessage("Cleaning platform resources directory.");
            PlatformResources.DeleteRecursive();
        }

        /// <summary>
        /// Resolves the plugin's remote resources path on the board with the current login.
        /// </summary>
        protected DirectoryDescriptor PlatformResources => RemoteDirectory((_plugin as IPeriplousRequiresResources)?.PLATFORM_RESOURCES);
        public DirectoryDescriptor RemoteDirectory(string path)
        {
            return new DirectoryDescriptor(path, IpAddress, UserName, Password);
        }

        public FileDescriptor RemoteFile(string path)
        {
            return new FileDescriptor(path, IpAddress, UserName, Password);
        }

        public void SyncResources()
        {
            var platform = (_plugin as IPeriplousRequiresResources);
            // The version recorded at the last successful sync.
            string versionSaved = platform.UserSettings.ReadSetting("PlatformDependenciesVersionLastSync");
            platform.Log.LogMessage("Last resource version sync was " + versionSaved);
            // On a version change the remote resources are deleted first, so files left from the
            // old version do not mix with the new ones.
            if (platform.PERIPLOUS_VERSION != versionSaved)
                DeleteResources();
            platform.Log.LogMessage("Performing platform resource sync.");
            // Copies local GUI resources to the board, taking only the latest file versions,
            // checking disk space and skipping junction points.
            var copyStatus = FileManager.Copy(new DirectoryDescriptor(platform.GUI_RESOURCES, "localhost", "", ""), PlatformResources, new FileCopyPreferences() { LatestVersionOnly = true, CheckDiskSpace = true, Exclude = FileFilters.JunctionPoints });
            // The version is recorded only on success, so a failed copy is retried on the next
            // connect.
            if (copyStatus)
                platform.UserSettings.WriteSetting("PlatformDependenciesVersionLastSync", platform.PERIPLOUS_VERSION);
            else
                platform.Log.Show("Insufficient Disk Space", "The remote host was online, but the necessary files could not be copied. This usually happens when the Linux partition has insufficient free disk space. Consider deleting unneeded files, or try the 'Expand Partition' action under the 'File' menu.");
        }

        /// <summary>
        /// Receiving stops before the platform is released, and the platform is released before the
        /// reference is cleared; status reaches Disconnected before EvaluationPlatform becomes
        /// null.
        /// </summary>
        public void Disconnect()
        {
            _plugin.StopReceiving();
            Dependencies = new Dictionary<string, string>();
            EvalClientManager.Instance.PlatformBuilder.Release(this.EvaluationPlatform);
            this.ConnectionStatus = ConnectionStatus.Disconnected;
            this.EvaluationPlatform = null;
        }

        public void Shutdown()
        {
            // The remote host is shut down only in online mode; the local state is always
            // disconnected.
            if(!Offline)
                serverManager.Shutdown();
            Disconnect();
        }

        /// <summary>Completely restarts the board.</summary>
        public void Reboot()
        {
            if (!Offline)
                serverManager.Reboot();
            Disconnect();
        }

        /// <summary>Allows for execution (all debugging purposes)</summary>
        public string RunCommand(string command, bool synchronous)
        {
            // Runs the command through the most recently created server manager.
            return serverManager.RunCommand(command, synchronous);
        }

        /// <summary>Programs the device through the plugin.</summary>
        private void Program(bool isSynchronous)
        {
            // The synchronous path skips the plugin call when no plugin is registered.
            if (isSynchronous)
                _plugin?.ProgramDevice();
            else
                // Waits for a connect still running: its chip reset would undo or break the programming.
                (new Thread(() => { connectThread?.Join(); _plugin.ProgramDevice(); })).Start();
        }

        /// <summary>Resets the connection state of the GUI after a communication exception.</summary>
        public void Reset()
        {
            // Any connected state, e.g. Programming or ProgramFailed, becomes Connected;
            // Connecting becomes Disconnected.
            if (IsConnected) ConnectionStatus = ConnectionStatus.Connected;
            else ConnectionStatus = ConnectionStatus.Disconnected;

        }

        /// <summary>The most common callback used to execute actions in the GUI thread.</summary>
        /// <returns>Always 0; exceptions are logged.</returns>
        private int synchronousCallback(Func<int> callback)
        {
            // Runs the action inline on the current thread and logs any exception instead of
            // passing it on.
            try
            {
                callback();
            }
            catch (Exception ex)
            {
                _plugin.Log.LogException(ex);
            }
            return 0;
        }

        /// <summary>Starts transmitting.</summary>
        public void BeginTransmit()
        {
            // The lock makes the read-modify-write of the flags atomic against the other locked
            // flag updates.
            lock (radioStatusLock)
                this.RadioStatus |= RadioStatus.Transmitting;
        }

        /// <summary>Starts receiving on the specified port.</summary>
        public void BeginReceive(Ports port)
        {
            lock (radioStatusLock)
                switch (port)
                {
                    case Ports.Rx:
                        this.RadioStatus |= RadioStatus.Receiving;
                        break;
                    case Ports.ORx:
                        this.RadioStatus |= RadioStatus.Observing;
                        break;
                }
        }

        /// <summary>Stops transmitting.</summary>
        public void StopTransmit()
        {
            lock (radioStatusLock)
                this.RadioStatus &= ~RadioStatus.Transmitting;
        }

        /// <summary>Stops receiving on the specified port.</summary>
        public void StopReceive(Ports port)
        {
            // Clears only the flag for the given port; other flags and unknown ports are left as
            // they are.
            switch (port)
            {
                case Ports.Rx:
                    this.RadioStatus &= ~RadioStatus.Receiving;
                    break;
                case Ports.ORx:
                    this.RadioStatus &= ~RadioStatus.Observing;
                    break;
            }
        }

        public string GetLatestResourceFile(string directoryToSearch, string baseFileName)
        {
            // Searches the local machine, so no login is needed.
            var resource = new DirectoryDescriptor(directoryToSearch, "localhost", "", "");
            return resource.GetLatestFileVersion(baseFileName);
        }

        public Version GetLatestResourceFileVersion(string directoryToSearch, string baseFileName)
        {
            // Picks the latest version of the named file and returns the version of that file.
            var file = GetLatestResourceFile(directoryToSearch, baseFileName);
            var fileDescriptor = new FileDescriptor(file, "localhost", "", "");
            return fileDescriptor.Version;
        }

        public void ExecuteThreadSafe(Action action)
        {
            // Runs the action through the main window, the control used to reach the GUI thread.
            ControlUtilities.ExecuteThreadSafe(mainWindow, action);
        }


        /// <summary>
        /// Set by RegisterPlugin; most members dereference it, so they need a registered plugin.
        /// </summary>
        private IPeriplous _plugin { get; set; }
        
        private int _consoleDelay { get; set; }
    }

    [System.AttributeUsage(System.AttributeTargets.Property, AllowMultiple = false)]
    public class TaxidiIgnore : Attribute { }

    [System.AttributeUsage(System.AttributeTargets.Property, AllowMultiple = false)]
    public class TaxidiUnignore : Attribute { }

    [System.AttributeUsage(System.AttributeTargets.Property, AllowMultiple = false)]
    public class PathValued : Attribute { }

    [System.AttributeUsage(System.AttributeTargets.Property, AllowMultiple = false)]
    public class Hex : Attribute { }
}
