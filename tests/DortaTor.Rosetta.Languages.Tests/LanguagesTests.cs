/*
 * Records one task through logging proxies on a device with no connection and generates C#, MATLAB
 * and Python sample code from it. Each test then reads the written files and checks their content
 * and the order of their statements. Each ordering check takes IndexOf positions and chains them,
 * so a missing statement (-1) or one out of place fails the assertion. The generated text is the
 * failure message. Each test writes into its own temporary directory, which Dispose deletes.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using DortaTor.Adrv9001.Rosetta;
using DortaTor.EvalClient;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001.Device;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.EvalClient.CommonApi;
using DortaTor.Peitho;
using DortaTor.Rosetta.Core;
using DortaTor.Rosetta.Grafoi;
using DortaTor.Rosetta.Morpheus.CodeProviders;
using DortaTor.Rosetta.Ophis.CodeProviders;
using DortaTor.Rosetta.StandAloneDiscriminators;
using DortaTor.Rosetta.webRPC.CodeProviders;
using DortaTor.Rosetta.webRPC.ProxyLogging;
using DortaTor.Rosetta.webRPC.SpecialEntries;
using Xunit;

namespace DortaTor.Rosetta.Languages.Tests
{
    /// <summary>
    /// Records calls on a real ADRV9001 device offline through the logging proxies and turns them into
    /// C#, MATLAB and Python through the Navassa presets. One class: the proxy container is static.
    /// </summary>
    public class LanguagesTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test writes into a directory of its
        /// own, named with a fresh GUID.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "rosetta-languages-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// The board's server as the session names it (the generated code starts it over SSH and connects to it).
        /// </summary>
        private static readonly TcpServerProperties Server = new TcpServerProperties("127.0.0.1", "analog", "analog", "/home/analog/server", "server.exe", "50051");

        public void Dispose()
        {
            // The existence check covers a test that failed before writing anything. The recursive
            // delete also removes subdirectories such as cs and m.
            if (Directory.Exists(_dir))
            {
                Directory.Delete(_dir, true);
            }
        }

        /// <summary>
        /// A task of three calls: a struct argument, an array of structs, an out parameter; and a print.
        /// </summary>
        private static CodeTask RecordTask(string name)
        {
            // Initialize is given the device type before the device is created and proxied. Each
            // test records its own task, so this runs once per test.
            ProxyLoggingWebRPCHelper.Initialize(typeof(Adrv9001DeviceB0));
            var device = new Adrv9001DeviceB0(new RootExecutionContext(new IPEndPoint(IPAddress.None, 0)));
            // Proxying comes before the logger is set, so the logger is attached to the proxied
            // descendants that the calls below go through.
            ProxyLoggingWebRPCHelper.ProxyDescendants(device);
            var logger = new DefaultLogger();
            ProxyLoggingWebRPCHelper.SetLoggerForDescendants(device, logger);

            // The print is recorded straight into the logger, not through the device. It is
            // therefore the first entry and comes before every call in the generated code.
            logger.RecordLogEntry(new PrintLogEntry("Configuring Rx."));
            device.rx.InterfaceGain_Configure(common_ChannelNumber_e.CHANNEL_1, new adrv9001_RxInterfaceGainCtrl_t
            {
                gain = adrv9001_RxInterfaceGain_e.ADRV9001_RX_INTERFACE_GAIN_12_DB,
                rssiDuration = 17,
                enableFastAttack = true,
            });
            // Only two fields are set in each row. The generated C# still writes the other fields
            // with their zero values, as the C# test checks.
            var rows = new[] { new adrv9001_RxGainTableRow_t { rxFeGain = 3, digGain = -2 }, new adrv9001_RxGainTableRow_t { rxFeGain = 4, digGain = 5 } };
            device.rx.GainTable_Write(common_Port_e.RX, common_ChannelNumber_e.CHANNEL_2, 9, rows, new adrv9001_RxLnaConfig_t(), adrv9001_RxGainTableType_e.ADRV9001_RX_GAIN_CORRECTION_TABLE);
            byte gainIndex;
            // gainIndex is never read afterwards; the call is made so that an out parameter
            // appears in the log.
            device.rx.Gain_Get(common_ChannelNumber_e.CHANNEL_1, out gainIndex);
            // The task takes the logger's entries. Its name becomes the generated function and
            // file name, configureRx in every test here.
            return new CodeTask(name, logger.Log);
        }

        [Fact]
        public void CSharpSampleCode_ConnectsCreatesTheDeviceAndMakesTheCallsInOrder()
        {
            var task = RecordTask("configureRx");

            // as the plug-in creates it: the platform of the board at the session's address
            var grafeas = new NavassaCSharpGrafeas("")
            {
                ConnectionCodeProvider = new CSharpWebRpcOnlinePlatformClientConnectionCodeProvider(Server, "platform", typeof(BaseBoard), typeof(BasePlatform)),
                HigherLayerBehavior = HigherLayerBehavior.Synchronous,
            };
            // The connection provider names the platform variable "platform" and is given the
            // board and platform base types. Synchronous is set for higher-layer calls, although
            // this task records none.
            grafeas.BuildTaskModules(new[] { task }).WriteToFiles(_dir);

            // the program starts the server, connects, gets the board and the device, and runs the task with it
            string program = File.ReadAllText(Path.Combine(_dir, "Program.cs"));
            // Each statement is looked up as one whole line, so a change in spacing or argument
            // order moves it to -1 and fails the ordering check.
            int start = program.IndexOf("var serverManager = ServerManager.CreateServerManager(\"127.0.0.1\", username, password, serverLocation, serverName);");
            int connect = program.IndexOf("var context = new RootExecutionContext(new IPEndPoint(IPAddress.Parse(\"127.0.0.1\"), 50051));");
            int board = program.IndexOf("var Csboard = platform.Resolve<DortaTor.EvalClient.BaseBoard>();");
            int create = program.IndexOf("var adrv9001Device_0 = new Adrv9001DeviceB0(context);");
            int run = program.IndexOf("configureRx(adrv9001Device_0);");
            // The chain requires start to be found and each later index to be greater than the one
            // before: server started, context created, board resolved, device created, task run.
            Assert.True(start >= 0 && connect > start && board > connect && create > board && run > create, program);
            Assert.Contains("using static SampleCode.Tasks;", program);
            Assert.Contains("using DortaTor.EvalClient.ServerInterface;", program);

            string code = File.ReadAllText(Path.Combine(_dir, "configureRx.cs"));
            // The task becomes a static method whose one parameter is the device.
            Assert.Contains("public static void configureRx(Adrv9001DeviceB0 adrv9001Device_0)", code);
            Assert.Contains("using DortaTor.EvalClient.Adrv9001;", code);
            // the struct, its array and the out parameter, then the calls in the order recorded
            Assert.Contains("adrv9001_RxInterfaceGainCtrl_t rxInterfaceGainConfig_InterfaceGain_Configure = new adrv9001_RxInterfaceGainCtrl_t { ", code);
            Assert.Contains("gain = adrv9001_RxInterfaceGain_e.ADRV9001_RX_INTERFACE_GAIN_12_DB", code);
            Assert.Contains("rssiDuration = 17", code);
            // The unset row fields are written explicitly as 0, in the field order the generator
            // emits: rxFeGain, extControl, adcTiaGain, digGain, phaseOffset.
            Assert.Contains("new adrv9001_RxGainTableRow_t[] { new adrv9001_RxGainTableRow_t { rxFeGain = 3, extControl = 0, adcTiaGain = 0, digGain = -2, phaseOffset = 0 }, new adrv9001_RxGainTableRow_t { rxFeGain = 4,", code);
            // The out parameter gets a local variable initialised to 0, named after the parameter
            // and the method.
            Assert.Contains("byte gainIndex_Gain_Get = 0;", code);
            // The print becomes Console.WriteLine and must come first, followed by the three calls
            // in recorded order.
            int print = code.IndexOf("Console.WriteLine(\"Configuring Rx.\");");
            int configure = code.IndexOf("adrv9001Device_0.rx.InterfaceGain_Configure(common_ChannelNumber_e.CHANNEL_1,");
            int write = code.IndexOf("adrv9001Device_0.rx.GainTable_Write(common_Port_e.RX, common_ChannelNumber_e.CHANNEL_2, 9,");
            int get = code.IndexOf("adrv9001Device_0.rx.Gain_Get(common_ChannelNumber_e.CHANNEL_1, out gainIndex_Gain_Get);");
            Assert.True(print >= 0 && configure > print && write > configure && get > write, code);

            // the project file references the client DLLs and the packages web RPC needs
            string project = File.ReadAllText(Path.Combine(_dir, "Program.csproj"));
            // The project must reference the client assembly by name and include the package that
            // web RPC needs.
            Assert.Contains("<Reference Include=\"DortaTor.EvalClient.Adrv9001\">", project);
            Assert.Contains("<PackageReference Include=\"Castle.Windsor\" Version=\"5.1.2\" />", project);
        }

        [Fact]
        public void MatlabSampleCode_ConnectsCreatesTheDeviceAndMakesTheCallsInOrder()
        {
            var task = RecordTask("configureRx");

            // The MATLAB generator is given the device's assembly and the profile types' assembly,
            // and DotNetV2 is set as the client DLLs' .NET version.
            var grafeas = NavassaMorpheusGrafeas.Create("", typeof(Adrv9001DeviceB0).Assembly, typeof(adrv9001_RxLnaConfig_t).Assembly);
            grafeas.ClientDLLsDotNetVersion = DotNetVersion.DotNetV2;
            grafeas.ConnectionCodeProvider = new MorpheusWebRpcOnlineDirectClientConnectionCodeProvider(Server);
            grafeas.BuildTaskModules(new[] { task }).WriteToFiles(_dir);

            // the main script loads the wrappers, connects, gets the device and runs the task with it
            string main = File.ReadAllText(Path.Combine(_dir, "main.m"));
            int init = main.IndexOf("init_adrv9001_matlab_wrappers(CLIENT_DIRECTORY);");
            int connect = main.IndexOf("context = RootExecutionContext(IPEndPoint(IPAddress.Parse('127.0.0.1'), 50051));");
            int create = main.IndexOf("adrv9001Device_0 = dorta_tor_eval_client_adrv9001.Adrv9001DeviceB0.Adrv9001DeviceB0_FromDeviceContext(context);");
            int run = main.IndexOf("configureRx(adrv9001Device_0);");
            int import = main.IndexOf("import DortaTor.EvalClient.ServerInterface.*;");
            int start = main.IndexOf("serverManager = ServerManager.CreateServerManager('127.0.0.1', username, password, serverLocation, serverName);");
            // The order in main.m is: wrappers loaded, server interface imported, server started,
            // context created, device made from it, task run.
            Assert.True(init >= 0 && import > init && start > import && connect > start && create > connect && run > create, main);

            string code = File.ReadAllText(Path.Combine(_dir, "configureRx.m"));
            // StartsWith requires the task function's declaration to be the very first text of the
            // file.
            Assert.StartsWith("function configureRx(adrv9001Device_0)", code);
            // The device argument is declared as a 1-by-1 object of the device's wrapper class.
            Assert.Contains("adrv9001Device_0 (1,1) dorta_tor_eval_client_adrv9001.Adrv9001DeviceB0", code);
            // the struct: made by its constructor, its fields set by the helper written at the end of the file
            Assert.Contains("rxInterfaceGainConfig_InterfaceGain_Configure = set_fields(dorta_tor_eval_client_adrv9001.Adrv9001_RxInterfaceGainCtrl_t.Adrv9001_RxInterfaceGainCtrl_t_1(), ", code);
            Assert.Contains("'gain', dorta_tor_eval_client_adrv9001.Adrv9001_RxInterfaceGain_e(DortaTor.EvalClient.Adrv9001.adrv9001_RxInterfaceGain_e.ADRV9001_RX_INTERFACE_GAIN_12_DB)", code);
            // Field names come out in snake case, and numbers are wrapped in MATLAB integer casts:
            // uint8 for rssiDuration and int16 for digGain.
            Assert.Contains("'rssi_duration', uint8(17)", code);
            // the array of structs as a cell array, the out parameter as an output of the call
            Assert.Contains(", uint8(9), {set_fields(dorta_tor_eval_client_adrv9001.Adrv9001_RxGainTableRow_t.Adrv9001_RxGainTableRow_t_1(), 'rx_fe_gain', uint8(3), ", code);
            Assert.Contains("'dig_gain', int16(-2)", code);
            int print = code.IndexOf("disp(\"Configuring Rx.\");");
            // Every call assigns error_code. Gain_Get returns its out parameter as a second
            // output, as in [error_code, gainIndex_Gain_Get].
            int configure = code.IndexOf("error_code = adrv9001Device_0.rx.interface_gain_configure(dorta_tor_eval_client_adrv9001.Common_ChannelNumber_e(DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e.CHANNEL_1), rxInterfaceGainConfig_InterfaceGain_Configure);");
            int write = code.IndexOf("error_code = adrv9001Device_0.rx.gain_table_write_1(");
            int get = code.IndexOf("[error_code, gainIndex_Gain_Get] = adrv9001Device_0.rx.gain_get(dorta_tor_eval_client_adrv9001.Common_ChannelNumber_e(DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e.CHANNEL_1));");
            // The leading newline matches set_fields only where it starts a line. The helper must
            // come after every call, at the end of the file.
            int helper = code.IndexOf("\nfunction obj = set_fields(obj, varargin)");
            Assert.True(print >= 0 && configure > print && write > configure && get > write && helper > get, code);
        }

        [Fact]
        public void PythonSampleCode_ConnectsCreatesTheDeviceAndMakesTheCallsInOrder()
        {
            var task = RecordTask("configureRx");

            var grafeas = NavassaOphisGrafeas.Create("", typeof(Adrv9001DeviceB0).Assembly, typeof(adrv9001_RxLnaConfig_t).Assembly);
            grafeas.ClientDLLsDotNetVersion = DotNetVersion.DotNetV2;
            // Unlike the C# and MATLAB providers, the Python connection provider also takes the
            // grafeas itself, along with the server and the board type.
            grafeas.ConnectionCodeProvider = new OphisWebRpcOnlinePlatformClientConnectionCodeProvider(grafeas, Server, "platform", typeof(BaseBoard));
            grafeas.BuildTaskModules(new[] { task }).WriteToFiles(_dir);

            // main connects through the connection module, then runs the task with the device it hands back
            string main = File.ReadAllText(Path.Combine(_dir, "main.py"));
            int connect = main.IndexOf("adrv9001_device_0 = connection.connect()");
            int run = main.IndexOf("configureRx.configure_rx(adrv9001_device_0)");
            // main.py connects, runs the task's function through its module, then disconnects, in
            // that order.
            Assert.True(connect >= 0 && run > connect && main.IndexOf("connection.disconnect()") > run, main);

            // the connection starts the server, connects, gets the board and the device
            string connection = File.ReadAllText(Path.Combine(_dir, "connection.py"));
            int import = connection.IndexOf("from DortaTor.EvalClient.ServerInterface import *");
            int start = connection.IndexOf("serverManager.Start('')");
            int context = connection.IndexOf("context = RootExecutionContext(IPEndPoint(IPAddress.Parse('127.0.0.1'), 50051))");
            int board = connection.IndexOf("Csboard = platform.Resolve[BaseBoard]()");
            // The device is wrapped twice: a C# Adrv9001DeviceB0 made from the context is handed
            // to the Python type of the same name.
            int create = connection.IndexOf("adrv9001_device_0 = adrv9001_types.Adrv9001DeviceB0(CsAdrv9001DeviceB0(context))");
            int handBack = connection.IndexOf("return adrv9001_device_0");
            // connection.py imports the server interface, starts the server, builds the context,
            // resolves the board, creates the device and returns it, in that order.
            Assert.True(import >= 0 && start > import && context > start && board > context && create > board && handBack > create, connection);

            string code = File.ReadAllText(Path.Combine(_dir, "configureRx.py"));
            // The function name is converted to snake case, and the parameter is type-hinted with
            // the wrapper type.
            Assert.Contains("def configure_rx(adrv9001_device_0: adrv9001_types.Adrv9001DeviceB0):", code);
            // the struct with its fields as named arguments, the array of structs as a list, the out parameter as the result
            Assert.Contains("rx_interface_gain_config_interface_gain_configure = adrv9001_types.adrv9001_RxInterfaceGainCtrl_t(", code);
            Assert.Contains("gain=adrv9001_types.adrv9001_RxInterfaceGain_e.ADRV9001_RX_INTERFACE_GAIN_12_DB", code);
            // Local names are converted to snake case, while struct field keywords keep their C#
            // spelling, as rssiDuration=17 shows.
            Assert.Contains("rssiDuration=17", code);
            Assert.Contains("[ adrv9001_types.adrv9001_RxGainTableRow_t(rxFeGain=3, extControl=0,", code);
            Assert.Contains("digGain=-2", code);
            int print = code.IndexOf("print(\"Configuring Rx.\")");
            int configure = code.IndexOf("adrv9001_device_0.rx.InterfaceGain_Configure(adrv9001_types.common_ChannelNumber_e.CHANNEL_1,");
            int write = code.IndexOf("adrv9001_device_0.rx.GainTable_Write(adrv9001_types.common_Port_e.RX,");
            // The out parameter is not passed in. It becomes the call's result and is assigned to
            // a snake-case variable.
            int get = code.IndexOf("gain_index_gain_get = adrv9001_device_0.rx.Gain_Get(adrv9001_types.common_ChannelNumber_e.CHANNEL_1)");
            Assert.True(print >= 0 && configure > print && write > configure && get > write, code);
        }

        [Fact]
        public void StandAloneData_GoesIntoModulesOfItsOwn_ThatTheTaskUses()
        {
            var task = RecordTask("configureRx");
            // The same discriminator with 5 is set on both generators. The assertions below show
            // that the interface gain struct is then treated as stand-alone data.
            var csharp = new NavassaCSharpGrafeas("") { StandAloneDiscriminator = new NumberOfFieldsStandAloneDiscriminator(5) };
            var matlab = NavassaMorpheusGrafeas.Create("", typeof(Adrv9001DeviceB0).Assembly, typeof(adrv9001_RxLnaConfig_t).Assembly);
            matlab.StandAloneDiscriminator = new NumberOfFieldsStandAloneDiscriminator(5);

            // Each language writes into its own subdirectory. RetrieveStandAloneModules is called
            // after BuildTaskModules on the same instance, the order this test relies on.
            csharp.BuildTaskModules(new[] { task }).WriteToFiles(Path.Combine(_dir, "cs"));
            csharp.RetrieveStandAloneModules().WriteToFiles(Path.Combine(_dir, "cs"));
            matlab.BuildTaskModules(new[] { task }).WriteToFiles(Path.Combine(_dir, "m"));
            matlab.RetrieveStandAloneModules().WriteToFiles(Path.Combine(_dir, "m"));

            // C#: a static field of a partial class, which the task imports
            string data = File.ReadAllText(Path.Combine(_dir, "cs", "rxInterfaceGainConfig_InterfaceGain_Configure.cs"));
            // The C# data file is named after the variable and declares it as a public static
            // field of the partial class StandAlones.
            Assert.Contains("    using DortaTor.EvalClient.Adrv9001;", data);
            Assert.Contains("public static partial class StandAlones", data);
            Assert.Contains("public static adrv9001_RxInterfaceGainCtrl_t rxInterfaceGainConfig_InterfaceGain_Configure = new adrv9001_RxInterfaceGainCtrl_t { ", data);
            string code = File.ReadAllText(Path.Combine(_dir, "cs", "configureRx.cs"));
            Assert.Contains("using static SampleCode.StandAlones;", code);
            // The task no longer declares the variable but still passes it to the call, reaching
            // it through using static SampleCode.StandAlones.
            Assert.DoesNotContain("rxInterfaceGainConfig_InterfaceGain_Configure = ", code);
            Assert.Contains("adrv9001Device_0.rx.InterfaceGain_Configure(common_ChannelNumber_e.CHANNEL_1, ", code);

            // MATLAB: a script defining the variable, run by the task function after its arguments block
            data = File.ReadAllText(Path.Combine(_dir, "m", "rxInterfaceGainConfig_InterfaceGain_Configure.m"));
            // The MATLAB data file is a script that assigns the variable and carries its own copy
            // of set_fields.
            Assert.StartsWith("rxInterfaceGainConfig_InterfaceGain_Configure = set_fields(", data);
            Assert.Contains("\nfunction obj = set_fields(obj, varargin)", data);
            code = File.ReadAllText(Path.Combine(_dir, "m", "configureRx.m"));
            // The first four-space "end" line closes the function's arguments block. The data
            // script must be run after it and before the call that uses the variable.
            int arguments = code.IndexOf("    end\n");
            int run = code.IndexOf("    rxInterfaceGainConfig_InterfaceGain_Configure;\n");
            int call = code.IndexOf("adrv9001Device_0.rx.interface_gain_configure(");
            Assert.True(arguments > 0 && run > arguments && call > run, code);
        }
    }
}
