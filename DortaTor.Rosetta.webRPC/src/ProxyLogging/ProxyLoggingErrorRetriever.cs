/*
 * Builds a ServerException from the device's own error record: a server interface for the context
 * is created with this logger attached, the error is read through errors_get and then cleared, and
 * its errCode and record go into an ErpcException.
 */
using DortaTor.EvalClient.EvalClientServerInterface;
using DortaTor.EvalClient;
using DortaTor.Peitho;
using DortaTor.Rosetta.Castle;
using DortaTor.Rosetta.Core;

namespace DortaTor.Rosetta.webRPC.ProxyLogging
{
	public class ProxyLoggingErrorRetriever : IErrorRetriever
	{
		public ProxyLoggingErrorRetriever(ILogger logger)
		{
			_logger = logger;
		}

		public ServerException RetrieveException(int errorCode, ExecutionContextBase executionContext)
		{
			var serverInterface = ProxyLoggingWebRPCHelper.CreateServerInterface(executionContext);
			LoggingInterceptor.SetLogger(serverInterface, _logger);
			Error_t error = new Error_t();
			// Preset text that shows through if the read leaves errormessage unfilled.
			error.errormessage = "If you see this message, error info was not correctly retrieved from the device.";
			serverInterface.errors_get(error);
			serverInterface.errors_clear();
			return new ErpcException(error?.errCode ?? 0, error);
		}

		private readonly ILogger _logger;
	}
}
