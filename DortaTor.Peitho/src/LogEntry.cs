using System.Collections.Generic;

namespace DortaTor.Peitho
{
    /// <summary>One device call as a feature set records it: the caller, the call's index and its arguments.</summary>
    public class LogEntry
    {
        public LogEntry(ExecutionContextBase context, uint loggingID, params object[] parameters)
        {
            Context = context;
            LoggingID = loggingID;
            ParameterArray = parameters ?? new object[0];
        }

        public ExecutionContextBase Context { get; }

        public uint LoggingID { get; }

        public object[] ParameterArray { get; }
    }

    /// <summary>The logger a feature set records its calls to.</summary>
    public interface IPeithoLogger
    {
        IEnumerable<LogEntry> Log { get; }

        void RecordLogEntry(LogEntry logEntry);
    }
}
