using System.Net;
using DortaTor.EvalClient.EvalClientServerInterface;
using DortaTor.Peitho;

namespace DortaTor.EvalClient
{
    /// <summary>
    /// Asks the board's server for the error behind a failed call (then clears it there) and
    /// turns it into an ErpcException carrying the call's error code. Offline there is no server
    /// to ask.
    /// </summary>
    public class ErrorRetriever : IErrorRetriever
    {
        public virtual ServerException RetrieveException(int errorCode, ExecutionContextBase executionContext)
        {
            var error = new Error_t();
            var endPoint = executionContext?.IPEndPoint;
            if (endPoint != null && !endPoint.Address.Equals(IPAddress.None))
            {
                // A context of its own: a failure of these two calls is not handled again here.
                var server = new EvalClient_server_interface(new RootExecutionContext(endPoint) { Timeout_ms = executionContext.Timeout_ms });
                server.errors_get(error);
                server.errors_clear();
            }
            return new ErpcException(errorCode, error);
        }
    }

    /// <summary>The error retriever named in generated LabVIEW-style connection code.</summary>
    public class LabviewErrorRetriever : ErrorRetriever
    {
    }

    /// <summary>Error handler that throws each ServerException it receives.</summary>
    public class ServerExceptionThrower : IErrorHandler
    {
        public void HandleError(ServerException exception)
        {
            throw exception;
        }
    }
}
