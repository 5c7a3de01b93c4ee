using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Peitho;
using Newtonsoft.Json;

namespace DortaTor.EvalClient
{
    /// <summary>A logger that keeps nothing.</summary>
    public class EmptyLogger : IPeithoLogger
    {
        public IEnumerable<LogEntry> Log => Enumerable.Empty<LogEntry>();

        public void RecordLogEntry(LogEntry logEntry)
        {
        }
    }

    /// <summary>A logger that keeps every entry, in call order; Log is a copy taken under its lock.</summary>
    public class ListLogger : IPeithoLogger
    {
        private readonly List<LogEntry> log = new List<LogEntry>();

        public IEnumerable<LogEntry> Log
        {
            get { lock (log) return log.ToArray(); }
        }

        public void RecordLogEntry(LogEntry logEntry)
        {
            lock (log) log.Add(logEntry);
        }
    }

    public static class Logger
    {
        private static readonly JsonSerializerSettings settings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.None,
            ObjectCreationHandling = ObjectCreationHandling.Replace,
            Converters = { new ByteArrayConverter() },
        };

        /// <summary>
        /// A copy of a logged argument that later changes to the original do not reach: values
        /// and strings as they are, arrays and data objects copied through JSON.
        /// </summary>
        public static object DeepClone(object value)
        {
            if (value == null)
            {
                return null;
            }
            var type = value.GetType();
            if (type.IsPrimitive || type.IsEnum || value is string || value is decimal || type.IsPointer)
            {
                return value;
            }
            try
            {
                return JsonConvert.DeserializeObject(JsonConvert.SerializeObject(value, settings), type, settings);
            }
            catch (Exception)
            {
                // Not copyable through JSON: the entry keeps the object itself.
                return value;
            }
        }
    }
}
