/*
 * Records calls on a device with no connection through logging proxies, checks what the log holds,
 * and generates C from the log with the C generators, reading back the files they write. Helpers
 * make a proxied device with a logger attached and a fixed task of a print and three calls. The
 * tests cover switching loggers, call order, stand-alone data, data read from binary files, reuse
 * of equal values, consolidated parameter modules, and board calls that wrap device calls.
 */
using System;
using System.Collections.Generic;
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
using DortaTor.Rosetta.C;
using DortaTor.Rosetta.CodeBuilderTypes;
using DortaTor.Rosetta.Core;
using DortaTor.Rosetta.Grafoi;
using DortaTor.Rosetta.SpecialEntries;
using DortaTor.Rosetta.StandAloneDiscriminators;
using DortaTor.Rosetta.webRPC.ProxyLogging;
using DortaTor.Rosetta.webRPC.SpecialEntries;
using Xunit;

namespace DortaTor.Rosetta.Tests
{
    /// <summary>
    /// Records calls on a real ADRV9001 device offline (no server) through the logging proxies, and turns them into C.
    /// One class: the proxy container is static.
    /// </summary>
    public class RosettaTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own GUID-named
        /// directory, and Dispose removes it.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "rosetta-tests-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(_dir))
            {
                Directory.Delete(_dir, true);
            }
        }

        private static Adrv9001DeviceB0 NewLoggedDevice(ILogger logger)
        {
            // Only the device type is initialised here; the board test passes the board type as
            // well.
            ProxyLoggingWebRPCHelper.Initialize(typeof(Adrv9001DeviceB0));
            var device = new Adrv9001DeviceB0(new RootExecutionContext(new IPEndPoint(IPAddress.None, 0)));
            ProxyLoggingWebRPCHelper.ProxyDescendants(device);
            // The logger is set after the proxies are in place, so every later call on the
            // returned device lands in that logger.
            ProxyLoggingWebRPCHelper.SetLoggerForDescendants(device, logger);
            return device;
        }

        private static adrv9001_RxInterfaceGainCtrl_t GainControl()
        {
            return new adrv9001_RxInterfaceGainCtrl_t
            {
                gain = adrv9001_RxInterfaceGain_e.ADRV9001_RX_INTERFACE_GAIN_12_DB,
                rssiDuration = 17,
                enableFastAttack = true,
            };
        }

        /// <summary>
        /// A task of three calls: a struct argument, an array (with a struct), an out parameter; and a print.
        /// </summary>
        private static CodeTask RecordTask(string name)
        {
            var logger = new DefaultLogger();
            var device = NewLoggedDevice(logger);
            // The print goes straight into the logger, so it is entry 0 and comes before every
            // call in the generated code.
            logger.RecordLogEntry(new PrintLogEntry("Configuring Rx."));
            device.rx.InterfaceGain_Configure(common_ChannelNumber_e.CHANNEL_1, GainControl());
            var rows = new[] { new adrv9001_RxGainTableRow_t { rxFeGain = 3, digGain = -2 }, new adrv9001_RxGainTableRow_t { rxFeGain = 4, digGain = 5 } };
            // The default LNA config is still recorded and shows up in the C output as
            // lnaConfig_GainTable_Write, passed by address.
            device.rx.GainTable_Write(common_Port_e.RX, common_ChannelNumber_e.CHANNEL_2, 9, rows, new adrv9001_RxLnaConfig_t(), adrv9001_RxGainTableType_e.ADRV9001_RX_GAIN_CORRECTION_TABLE);
            byte gainIndex;
            device.rx.Gain_Get(common_ChannelNumber_e.CHANNEL_1, out gainIndex);
            return new CodeTask(name, logger.Log);
        }

        [Fact]
        public void Recording_RecordsEachCallWithArgumentsAndResults_AndSpecialEntries()
        {
            var logger = new DefaultLogger();
            var device = NewLoggedDevice(logger);
            var control = GainControl();

            // Five entries are logged, in order: comment, configure call, print, sleep, Gain_Get
            // call.
            logger.RecordLogEntry(new CommentLogEntry("start"));
            device.rx.InterfaceGain_Configure(common_ChannelNumber_e.CHANNEL_2, control);
            control.rssiDuration = 99; // changed after the call: the entry keeps the value passed
            logger.RecordLogEntry(new PrintLogEntry("configured"));
            logger.RecordLogEntry(new SleepLogEntry(0.5));
            // 42 does not survive the call: the out value comes back as 0.
            byte gainIndex = 42;
            device.rx.Gain_Get(common_ChannelNumber_e.CHANNEL_1, out gainIndex);

            var log = logger.Log.ToList();
            Assert.Equal(5, log.Count);
            Assert.Equal("start", Assert.IsAssignableFrom<ICommentLogEntry>(log[0]).CommentText);
            Assert.IsAssignableFrom<IPrintLogEntry>(log[2]);
            Assert.Equal(0.5, Assert.IsAssignableFrom<ISleepLogEntry>(log[3]).SleepTime_s);

            var configure = Assert.IsAssignableFrom<IMethodInvocationLogEntry>(log[1]);
            Assert.Equal("InterfaceGain_Configure", configure.Method.Name);
            Assert.IsType<adrv9001_rx>(configure.ExecutionContext);
            // Arguments are keyed by parameter name so they can be looked up without relying on
            // their position.
            var arguments = configure.ArgumentsBefore.ToDictionary(kvp => kvp.Key.Name, kvp => kvp.Value);
            Assert.Equal(common_ChannelNumber_e.CHANNEL_2, arguments["channel"]);
            // NotSame below confirms that the entry holds its own object and not the caller's.
            var recorded = Assert.IsType<adrv9001_RxInterfaceGainCtrl_t>(arguments["rxInterfaceGainConfig"]);
            Assert.Equal(17, recorded.rssiDuration);
            Assert.NotSame(control, recorded);

            var get = Assert.IsAssignableFrom<IMethodInvocationLogEntry>(log[4]);
            Assert.Equal("Gain_Get", get.Method.Name);
            // offline, the device hands back the default result
            Assert.Equal((byte)0, get.ArgumentsAfter.Single(kvp => kvp.Key.Name == "gainIndex").Value);
            Assert.Equal((byte)0, gainIndex);
        }

        [Fact]
        public void Recording_FollowsTheLoggerSetLast_AndRecordsNothingWithoutOne()
        {
            var first = new DefaultLogger();
            var device = NewLoggedDevice(first);
            // Three calls with gain 1, 2 and 3 are made under the first logger, the second logger,
            // and no logger.
            device.rx.Gain_Set(common_ChannelNumber_e.CHANNEL_1, 1);

            var second = new DefaultLogger();
            ProxyLoggingWebRPCHelper.SetLoggerForDescendants(device, second);
            device.rx.Gain_Set(common_ChannelNumber_e.CHANNEL_1, 2);

            ProxyLoggingWebRPCHelper.SetLoggerForDescendants(device, null);
            device.rx.Gain_Set(common_ChannelNumber_e.CHANNEL_1, 3);

            // Single shows that each logger got exactly one entry. Nothing reached the first
            // logger after the switch, and the call made without a logger was recorded nowhere.
            Assert.Equal((byte)1, ((IMethodInvocationLogEntry)first.Log.Single()).ArgumentsBefore.Single(kvp => kvp.Key.Name == "gainIndex").Value);
            Assert.Equal((byte)2, ((IMethodInvocationLogEntry)second.Log.Single()).ArgumentsBefore.Single(kvp => kvp.Key.Name == "gainIndex").Value);
        }

        [Fact]
        public void CSampleCode_DeclaresAndInitializesTheValues_AndCallsTheFunctionsInOrder()
        {
            var task = RecordTask("configureRx");

            // BuildTaskModules writes main.c together with the task's .c and .h files.
            new NavassaCGrafeas("").BuildTaskModules(new[] { task }).WriteToFiles(_dir);

            Assert.True(File.Exists(Path.Combine(_dir, "main.c")));
            // main.c calls the task with the device and stores the result in error_code.
            Assert.Contains("error_code = configureRx(adrv9001Device_0);", File.ReadAllText(Path.Combine(_dir, "main.c")));
            Assert.Contains("int configureRx(raldaren_adrv9001_Device_t * adrv9001Device_0);", File.ReadAllText(Path.Combine(_dir, "configureRx.h")));
            string c = File.ReadAllText(Path.Combine(_dir, "configureRx.c"));

            // the struct, declared and initialized field by field, then passed by address
            Assert.Contains("raldaren_adrv9001_RxInterfaceGainCtrl_t rxInterfaceGainConfig_InterfaceGain_Configure = {", c);
            Assert.Contains(".gain = RALDAREN_ADRV9001_RX_INTERFACE_GAIN_12_DB", c);
            Assert.Contains(".rssiDuration = 17", c);
            Assert.Contains(".enableFastAttack = true", c);
            // the array, with its length filled into the wider C signature
            Assert.Contains("raldaren_adrv9001_RxGainTableRow_t gainTableRows_GainTable_Write[2] = {", c);
            Assert.Contains(".digGain = -2", c);
            // the out parameter: a variable whose address is passed
            Assert.Contains("uint8_t gainIndex_Gain_Get = 0;", c);

            int print = c.IndexOf("printf(\"%s\", \"Configuring Rx.\");");
            int configure = c.IndexOf("error_code = raldaren_adrv9001_Rx_InterfaceGain_Configure(adrv9001Device_0, RALDAREN_CHANNEL_1, &rxInterfaceGainConfig_InterfaceGain_Configure);");
            // The 2 after the array argument comes from the two recorded rows. The LNA config is
            // passed by address, like the interface gain struct.
            int write = c.IndexOf("error_code = raldaren_adrv9001_Rx_GainTable_Write(adrv9001Device_0, RALDAREN_RX, RALDAREN_CHANNEL_2, 9, gainTableRows_GainTable_Write, 2, &lnaConfig_GainTable_Write, RALDAREN_ADRV9001_RX_GAIN_CORRECTION_TABLE);");
            int get = c.IndexOf("error_code = raldaren_adrv9001_Rx_Gain_Get(adrv9001Device_0, RALDAREN_CHANNEL_1, &gainIndex_Gain_Get);");
            // The print comes first, then configure, write and get, in recorded order. A missing
            // statement (-1) fails the chain.
            Assert.True(print >= 0 && configure > print && write > configure && get > write, c);
            // each call is checked by the error macro the header defines
            Assert.Contains("RALDAREN_HANDLE_ERROR(error_code, adrv9001Device_0);", c);
            Assert.Contains("#define RALDAREN_HANDLE_ERROR(error_code, device_context)", File.ReadAllText(Path.Combine(_dir, "configureRx.h")));
        }

        [Fact]
        public void RetrieveStandAloneModules_WritesTheStandAloneData()
        {
            var task = RecordTask("configureRx");
            var grafeas = new NavassaCGrafeas("") { StandAloneDiscriminator = new NumberOfFieldsStandAloneDiscriminator(5) };

            grafeas.BuildTaskModules(new[] { task }).WriteToFiles(_dir);
            // Stand-alone modules are retrieved after BuildTaskModules on the same generator and
            // written into the same directory as the task files.
            grafeas.RetrieveStandAloneModules().WriteToFiles(_dir);

            // the 8-field struct and the 2-row table are stand-alone; the module defines them, the task declares them extern
            string data = File.ReadAllText(Path.Combine(_dir, "rxInterfaceGainConfig_InterfaceGain_Configure.c"));
            Assert.Contains("raldaren_adrv9001_RxInterfaceGainCtrl_t rxInterfaceGainConfig_InterfaceGain_Configure = {", data);
            Assert.Contains(".rssiDuration = 17", data);
            Assert.Contains("extern raldaren_adrv9001_RxInterfaceGainCtrl_t rxInterfaceGainConfig_InterfaceGain_Configure;", File.ReadAllText(Path.Combine(_dir, "configureRx.h")));
            string c = File.ReadAllText(Path.Combine(_dir, "configureRx.c"));
            // The task file keeps only the address of the extern variable; the definition lives in
            // the data module.
            Assert.DoesNotContain("raldaren_adrv9001_RxInterfaceGainCtrl_t rxInterfaceGainConfig_InterfaceGain_Configure =", c);
            Assert.Contains("&rxInterfaceGainConfig_InterfaceGain_Configure);", c);
        }

        [Fact]
        public void BuildProcedureCall_TranslatesOneRecordedCall()
        {
            var logger = new DefaultLogger();
            var device = NewLoggedDevice(logger);
            byte gainIndex;
            device.rx.Gain_Get(common_ChannelNumber_e.CHANNEL_2, out gainIndex);

            // Wrapped getter readback is what produces the read-back comment checked below.
            var grafeas = new NavassaLegaCGrafeas("") { GetterReadbackMode = GetterReadbackMode.Wrapped, StandAloneDiscriminator = new TrivialStandAloneDiscriminator() };
            // The single entry is translated on its own, with 0 passed as given. The helper
            // snippets come back through the out parameter.
            string code = grafeas.BuildProcedureCall(logger.Log.Single(), 0, out IEnumerable<HelperFunctionCodeSnippet> helpers);

            Assert.Contains("uint8_t gainIndex_Gain_Get = 0;", code);
            Assert.Contains("error_code = raldaren_adrv9001_Rx_Gain_Get(adrv9001Device_0, RALDAREN_CHANNEL_2, &gainIndex_Gain_Get);", code);
            Assert.Contains("/* gainIndex_Gain_Get read back as 0 */", code);
            // This call needs no helper functions.
            Assert.Empty(helpers);
        }
        [Fact]
        public void LargeByteArrays_AreReadFromABinaryFileWrittenBesideTheCode()
        {
            var logger = new DefaultLogger();
            var device = NewLoggedDevice(logger);
            // (byte)i wraps, so the 6000 bytes run from 0 to 255 over and over. Comparing the
            // whole file catches any byte out of place.
            var image = Enumerable.Range(0, 6000).Select(i => (byte)i).ToArray();
            // The address 0x10 appears as 16 in the C call.
            device.spi.Bytes_Stream_Write(0x10, image);
            var grafeas = new NavassaCGrafeas("");

            grafeas.BuildTaskModules(new[] { new CodeTask("load", logger.Log) }).WriteToFiles(_dir);
            // Both module sets are written before the .bin file and the C source are checked.
            grafeas.RetrieveStandAloneModules().WriteToFiles(_dir);

            Assert.Equal(image, File.ReadAllBytes(Path.Combine(_dir, "data_Bytes_Stream_Write_adrv9001_spi.bin")));
            string c = File.ReadAllText(Path.Combine(_dir, "load.c"));
            Assert.Contains("uint8_t* data_Bytes_Stream_Write_adrv9001_spi;", c);
            Assert.Contains("fopen(\"data_Bytes_Stream_Write_adrv9001_spi.bin\", \"rb\")", c);
            // The C call takes the pointer loaded from the file and the length 6000.
            Assert.Contains("error_code = raldaren_adrv9001_spi_Bytes_Stream_Write(adrv9001Device_0, 16, data_Bytes_Stream_Write_adrv9001_spi, 6000);", c);
        }

        [Fact]
        public void ReuseObjects_DeclaresAnEqualValueOnce_ButNotOnceACallWroteIntoItsVariable()
        {
            var logger = new DefaultLogger();
            var device = NewLoggedDevice(logger);
            // Two equal structs come from separate GainControl calls, so they are equal in value
            // but distinct objects.
            device.rx.InterfaceGain_Configure(common_ChannelNumber_e.CHANNEL_1, GainControl());
            device.rx.InterfaceGain_Configure(common_ChannelNumber_e.CHANNEL_2, GainControl());
            // a read that changed the table it was given (as the device does online)
            var read = typeof(Iadrv9001_rx).GetMethods().Single(m => m.Name == "GainTable_Read" && m.GetParameters().Length == 4);
            var before = new[] { new adrv9001_RxGainTableRow_t { rxFeGain = 1 } };
            var after = new[] { new adrv9001_RxGainTableRow_t { rxFeGain = 2 } };
            // The read is logged by hand with different tables before and after the call, so the
            // log shows the table it was given being changed.
            logger.RecordLogEntry(new MethodInvocationLogEntry(device.rx.GetTargetIfProxy(), read,
                new object[] { common_ChannelNumber_e.CHANNEL_1, (byte)0, before, (ushort)0 },
                new object[] { common_ChannelNumber_e.CHANNEL_1, (byte)0, after, (ushort)1 }));
            // The first write passes rows equal to the read's table before the call, and the
            // second passes rows equal to its table after the call.
            device.rx.GainTable_Write(common_Port_e.RX, common_ChannelNumber_e.CHANNEL_1, 0, new[] { new adrv9001_RxGainTableRow_t { rxFeGain = 1 } }, new adrv9001_RxLnaConfig_t(), adrv9001_RxGainTableType_e.ADRV9001_RX_GAIN_CORRECTION_TABLE);
            device.rx.GainTable_Write(common_Port_e.RX, common_ChannelNumber_e.CHANNEL_1, 0, new[] { new adrv9001_RxGainTableRow_t { rxFeGain = 2 } }, new adrv9001_RxLnaConfig_t(), adrv9001_RxGainTableType_e.ADRV9001_RX_GAIN_CORRECTION_TABLE);

            new NavassaCGrafeas("").BuildTaskModules(new[] { new CodeTask("reuse", logger.Log) }).WriteToFiles(_dir);
            string c = File.ReadAllText(Path.Combine(_dir, "reuse.c"));

            // Only one interface gain declaration exists, and the second configure call reuses it.
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(c, "raldaren_adrv9001_RxInterfaceGainCtrl_t [A-Za-z_0-9]* ="));
            Assert.Contains("raldaren_adrv9001_Rx_InterfaceGain_Configure(adrv9001Device_0, RALDAREN_CHANNEL_2, &rxInterfaceGainConfig_InterfaceGain_Configure);", c);
            // the table read into no longer holds rxFeGain = 1: the first write gets a table of its own, the second reuses the one read
            Assert.Contains("raldaren_adrv9001_RxGainTableRow_t gainTableRows_GainTable_Write[1] = {", c);
            Assert.Contains("raldaren_adrv9001_Rx_GainTable_Write(adrv9001Device_0, RALDAREN_RX, RALDAREN_CHANNEL_1, 0, gainTableRows_GainTable_Write, 1,", c);
            // The second write's rows equal what the read left behind, so it passes
            // gainTableRows_GainTable_Read.
            Assert.Contains("raldaren_adrv9001_Rx_GainTable_Write(adrv9001Device_0, RALDAREN_RX, RALDAREN_CHANNEL_1, 0, gainTableRows_GainTable_Read, 1,", c);
        }
        [Fact]
        public void ConsolidateStandAlones_PutsTheStandAloneDataOfATaskIntoOneParamsModule()
        {
            var task = RecordTask("configureRx");
            // With 0 as the limit, both the interface gain struct and the LNA config are
            // stand-alone. Consolidation puts them into one file named after the task with Params
            // appended.
            var grafeas = new NavassaCGrafeas("") { StandAloneDiscriminator = new NumberOfFieldsStandAloneDiscriminator(0), ConsolidateStandAlones = true };

            grafeas.BuildTaskModules(new[] { task }).WriteToFiles(_dir);
            grafeas.RetrieveStandAloneModules().WriteToFiles(_dir);

            string data = File.ReadAllText(Path.Combine(_dir, "configureRxParams.c"));
            Assert.Contains("raldaren_adrv9001_RxInterfaceGainCtrl_t rxInterfaceGainConfig_InterfaceGain_Configure = {", data);
            Assert.Contains("raldaren_adrv9001_RxLnaConfig_t lnaConfig_GainTable_Write = {", data);
            // The rx header is included once even though two values need it.
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(data, "#include \"raldaren_adrv9001_rx.h\""));
            // Exactly these four files exist after sorting, so no per-variable data modules are
            // written alongside the consolidated one.
            Assert.Equal(new[] { "configureRx.c", "configureRx.h", "configureRxParams.c", "main.c" }, Directory.GetFiles(_dir).Select(Path.GetFileName).OrderBy(f => f));
        }
        [Fact]
        public void BoardCalls_AreRecordedWithTheDeviceCallsTheyMade_AndWrittenAsThoseUnlessOpaque()
        {
            // Both the device type and the board type are initialised, so the board and its device
            // can be proxied.
            ProxyLoggingWebRPCHelper.Initialize(typeof(Adrv9001Device), typeof(TestBoard));
            // The board is resolved through ITestBoard, the interface its calls are made through.
            var board = ProxyLoggingWebRPCHelper.Resolve<ITestBoard>(new RootExecutionContext(new IPEndPoint(IPAddress.None, 0)));
            ProxyLoggingWebRPCHelper.ProxyDescendants(board);
            var logger = new DefaultLogger();
            ProxyLoggingWebRPCHelper.SetLoggerForDescendants(board, logger);

            // 7 passes through Prime into Gain_Set.
            board.Prime(7);

            // The board call is logged as one higher-layer entry whose inner log holds the device
            // call it made.
            var boardCall = Assert.IsType<HigherLayerLogEntry>(logger.Log.Single());
            Assert.Equal("Gain_Set", Assert.IsAssignableFrom<IMethodInvocationLogEntry>(boardCall.InnerLog.Single()).Method.Name);
            var task = new CodeTask("prime", logger.Log);
            // By default the output shows the inner device call and not Prime. With Opaque, only
            // the board call on testBoard_0 is written.
            string abstracted = new NavassaCGrafeas("").BuildModule(task).ToString();
            string opaque = new NavassaCGrafeas("") { HigherLayerBehavior = HigherLayerBehavior.Opaque }.BuildModule(task).ToString();
            Assert.Contains("error_code = raldaren_adrv9001_Rx_Gain_Set(adrv9001Device_0, RALDAREN_CHANNEL_1, 7);", abstracted);
            Assert.DoesNotContain("Prime", abstracted);
            Assert.Contains("error_code = raldaren_TestBoard_Prime(testBoard_0, 7);", opaque);
            Assert.DoesNotContain("Gain_Set", opaque);
        }
    }

    /// <summary>
    /// The interface the board test resolves and calls through. It exposes the device property and
    /// the one board call.
    /// </summary>
    public interface ITestBoard
    {
        IAdrv9001Device adrv9001 { get; set; }

        void Prime(byte gainIndex);
    }

    /// <summary>
    /// A board whose one call makes a device call.
    /// </summary>
    public class TestBoard : BaseBoard, ITestBoard
    {
        public TestBoard(ExecutionContextBase executionContext) : base(executionContext, null)
        {
        }

        /// <summary>
        /// An empty list, so the board declares no device types.
        /// </summary>
        public override List<Type> DeviceTypes => new List<Type>();

        public IAdrv9001Device adrv9001 { get; set; }

        /// <summary>
        /// Prime makes the board's one device call: a gain set on channel 1 with the given index.
        /// </summary>
        public virtual void Prime(byte gainIndex)
        {
            adrv9001.rx.Gain_Set(common_ChannelNumber_e.CHANNEL_1, gainIndex);
        }
    }
}
