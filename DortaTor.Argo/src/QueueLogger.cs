/*
 * Keeps logged calls in a first-in, first-out queue, snapshotting their parameters as they arrive.
 */
using System.Collections.Generic;

using DortaTor.EvalClient;
using DortaTor.Peitho;

namespace DortaTor.Argo
{
    public class QueueLogger : ILogger
    {
		private Queue<LogEntry> callLog = new Queue<LogEntry>();

		public IReadOnlyCollection<LogEntry> Log
		{
			get
			{
				return callLog;
			}
		}

		public void RecordLogEntry(LogEntry logEntry)
		{
            // Parameters are replaced in place, so the caller's LogEntry also ends up holding the
            // clones.
            for(int i=0; i < logEntry.ParameterArray.Length; i++)
            {
                //  for mutable paramters, create a new object so they don't change if modified later
                logEntry.ParameterArray[i] = Logger.DeepClone(logEntry.ParameterArray[i]);
            }
            callLog.Enqueue(logEntry);
		}

		/// <summary>
		/// Throws InvalidOperationException when empty; check NotEmpty first.
		/// </summary>
		public LogEntry Dequeue()
		{
			return callLog.Dequeue();
		}

		public void Clear()
		{
			callLog.Clear();
		}

		public bool NotEmpty()
		{
			return 0 < callLog.Count;
		}
    }
}
