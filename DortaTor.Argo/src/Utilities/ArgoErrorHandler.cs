using DortaTor.Peitho;

namespace DortaTor.Argo.Utilities
{
    /// <summary>
    /// Handles an error code returned by a device call on the board: the error is written to the
    /// log and thrown, so the operation that made the call stops there.
    /// </summary>
    public class ArgoErrorHandler : IErrorHandler
    {
        private Log log { get; }

        public ArgoErrorHandler(Log _log)
        {
            log = _log;
        }

        public void HandleError(ServerException exception)
        {
            log.LogMessage($"Device call failed with error code {exception.ErrorCode}: {exception.Message}");
            throw exception;
        }
    }
}
