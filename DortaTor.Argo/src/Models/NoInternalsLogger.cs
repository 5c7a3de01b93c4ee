using DortaTor.EvalClient.EvalClientServerInterface;
using DortaTor.Rosetta.Core;

namespace DortaTor.Argo.Models
{
    /// <summary>
    /// Eliminates the tedium of frequently checking the specific type of a log entry.
    /// </summary>
    public class NoInternalsLogger : ILogger
    {
        readonly DefaultLogger _innerLogger = new DefaultLogger();

        public System.Collections.Generic.IEnumerable<ILogEntry> Log => _innerLogger.Log;

        public void RecordLogEntry(ILogEntry logEntry)
        {
            //
            // Prevent the internal debugging from the evalclient or drivers 
            // from making it into the logger
            //
            if(logEntry is IMethodInvocationLogEntry me)
            {
                // Entries whose execution context is the evalclient server interface are dropped.
                if (me.ExecutionContext as IEvalClient_server_interface != null)
                {
                    return;
                }
                else if (me.ExecutionContext?.GetType().ToString()?.Contains("internal_utilities") == true)
                {
                    return;
                }
            }

            _innerLogger.RecordLogEntry(logEntry);
        }
    }
}
