/*
 * Checks how an Adrv9001Device call behaves offline and online. Offline, it sends nothing and
 * returns defaults. Online, the shared StandInFixture server answers it, and an error code from
 * the server either reaches the context's error handler or, with ServerExceptionThrower, becomes
 * an exception. All tests in the class share one server, so the checks count requests before and
 * after a call, or look at the last matching request, rather than at the whole list.
 */
using System.Linq;
using System.Net;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001.Device;
using DortaTor.Peitho;
using Xunit;

namespace DortaTor.EvalClient.Tests
{
    public class DeviceCallTests : IClassFixture<StandInFixture>
    {
        private const string ChannelStateRoute = "raldaren_adrv9001_Radio_Channel_State_Get";
        private readonly StandInFixture standIn;

        public DeviceCallTests(StandInFixture standIn)
        {
            this.standIn = standIn;
        }

        [Fact]
        public void OfflineCallSendsNothingAndReturnsDefaults()
        {
            var logger = new RecordingLogger();
            // The context points at IPAddress.None on port 0; the test treats this as offline and
            // confirms it by counting the shared server's requests.
            var root = new RootExecutionContext(new IPEndPoint(IPAddress.None, 0)) { Logger = logger };
            int before = standIn.Server.Requests.Count;

            var device = new Adrv9001Device(root);
            int rc = device.radio.Channel_State_Get(common_Port_e.RX, common_ChannelNumber_e.CHANNEL_1, out var state);

            Assert.Equal(0, rc);
            Assert.Equal(adrv9001_ChannelState_e.ADRV9001_CHANNEL_STANDBY, state);
            Assert.Equal(before, standIn.Server.Requests.Count);
            // The constructor's two reads and the state read are logged all the same.
            Assert.Equal(3, logger.Entries.Count);
            // The logged parameters include the out value as it ended up, so the log records the
            // result as well.
            Assert.Equal(new object[] { common_Port_e.RX, common_ChannelNumber_e.CHANNEL_1, state }, logger.Entries.Last().ParameterArray);
        }

        [Fact]
        public void OnlineCallIsAnsweredByTheMockOfItsRoute()
        {
            var root = new RootExecutionContext(standIn.EndPoint) { Timeout_ms = 5000 };

            var device = new Adrv9001Device(root);
            int rc = device.radio.Channel_State_Get(common_Port_e.TX, common_ChannelNumber_e.CHANNEL_2, out var state);

            Assert.Equal(0, rc);
            Assert.Equal(adrv9001_ChannelState_e.ADRV9001_CHANNEL_STANDBY, state);
            // Last is used because other tests in the class may have called the same route on the
            // shared server.
            var request = standIn.Server.Requests.Last(r => r.Key == ChannelStateRoute).Value;
            Assert.Equal((int)common_Port_e.TX, (int)request["port"]);
            Assert.Equal((int)common_ChannelNumber_e.CHANNEL_2, (int)request["channel"]);
            Assert.Equal("0.0.0", device.Version());
        }

        [Fact]
        public void ErrorCodeFromTheBoardReachesTheErrorHandler()
        {
            var handler = new RecordingErrorHandler();
            // With ErrorRetriever set, a non-zero code makes the context fetch the error text from
            // the board.
            var root = new RootExecutionContext(standIn.EndPoint) { Timeout_ms = 5000, ErrorHandler = handler, ErrorRetriever = new ErrorRetriever() };
            // SetError makes the server answer this route with -17 until it is reset; the finally
            // block resets it to 0 so the other tests sharing the server get normal answers.
            standIn.Server.SetError(ChannelStateRoute, -17);
            try
            {
                var device = new Adrv9001Device(root);
                int rc = device.radio.Channel_State_Get(common_Port_e.RX, common_ChannelNumber_e.CHANNEL_1, out _);

                Assert.Equal(-17, rc);
                var error = Assert.Single(handler.Errors);
                Assert.Equal(-17, error.ErrorCode);
                Assert.Contains("-17", error.Message);
                // The retriever asked the board for the error text and cleared it.
                Assert.Equal(new[] { ChannelStateRoute, "raldaren_evalclient_server_interface_errors_get", "raldaren_evalclient_server_interface_errors_clear" },
                    standIn.Routes.Skip(standIn.Routes.LastIndexOf(ChannelStateRoute)));

                // A handler that throws turns the code into an exception at the caller.
                root.ErrorHandler = new ServerExceptionThrower();
                // The handler is swapped on the same context, and the existing device's next call
                // uses the new handler.
                var thrown = Assert.ThrowsAny<ServerException>(() => device.radio.Channel_State_Get(common_Port_e.RX, common_ChannelNumber_e.CHANNEL_1, out _));
                Assert.Equal(-17, thrown.ErrorCode);
            }
            finally
            {
                standIn.Server.SetError(ChannelStateRoute, 0);
            }
        }
    }
}
