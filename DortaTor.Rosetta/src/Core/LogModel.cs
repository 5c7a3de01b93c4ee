using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Rosetta.Core
{
    /// <summary>
    /// One recorded step of a procedure (a device call, a comment, a print, a sleep...).
    /// </summary>
    public interface ILogEntry
    {
    }

    /// <summary>
    /// A recorded call of a device method, with its arguments as they were passed in and as they came back.
    /// </summary>
    public interface IMethodInvocationLogEntry : ILogEntry
    {
        /// <summary>
        /// The object the method was called on.
        /// </summary>
        object ExecutionContext { get; }

        MethodInfo Method { get; }

        IReadOnlyDictionary<ParameterInfo, object> ArgumentsBefore { get; }

        IReadOnlyDictionary<ParameterInfo, object> ArgumentsAfter { get; }
    }

    public class MethodInvocationLogEntry : IMethodInvocationLogEntry
    {
        public object ExecutionContext { get; }

        public MethodInfo Method { get; }

        public IReadOnlyDictionary<ParameterInfo, object> ArgumentsBefore { get; }

        public IReadOnlyDictionary<ParameterInfo, object> ArgumentsAfter { get; }

        public MethodInvocationLogEntry(object executionContext, MethodInfo method, IReadOnlyDictionary<ParameterInfo, object> argumentsBefore, IReadOnlyDictionary<ParameterInfo, object> argumentsAfter)
        {
            ExecutionContext = executionContext;
            Method = method;
            ArgumentsBefore = argumentsBefore;
            ArgumentsAfter = argumentsAfter;
        }

        /// <summary>
        /// Pairs the positional arguments with the method's parameters.
        /// </summary>
        public MethodInvocationLogEntry(object executionContext, MethodInfo method, object[] argumentsBefore, object[] argumentsAfter)
            : this(executionContext, method, ToDictionary(method, argumentsBefore), ToDictionary(method, argumentsAfter))
        {
        }

        private static IReadOnlyDictionary<ParameterInfo, object> ToDictionary(MethodInfo method, object[] arguments)
        {
            var parameters = method.GetParameters();
            var dictionary = new Dictionary<ParameterInfo, object>();
            for (int ii = 0; ii < parameters.Length; ii++)
            {
                dictionary[parameters[ii]] = (arguments != null && ii < arguments.Length) ? arguments[ii] : null;
            }
            return new ReadOnlyDictionary<ParameterInfo, object>(dictionary);
        }

        public override string ToString()
        {
            return Method.DeclaringType?.Name + "." + Method.Name + "(" + string.Join(", ", ArgumentsBefore.Select(kvp => kvp.Key.Name + ": " + kvp.Value)) + ")";
        }
    }

    /// <summary>
    /// A call on a higher layer (board or platform) together with the lower-layer calls it made.
    /// </summary>
    public class HigherLayerLogEntry : MethodInvocationLogEntry
    {
        /// <summary>
        /// The calls made underneath this one, in order.
        /// </summary>
        public IEnumerable<ILogEntry> InnerLog { get; }

        public HigherLayerLogEntry(object executionContext, MethodInfo method, IEnumerable<ILogEntry> innerLog, object[] argumentsBefore, object[] argumentsAfter)
            : base(executionContext, method, argumentsBefore, argumentsAfter)
        {
            InnerLog = innerLog?.ToList() ?? new List<ILogEntry>();
        }
    }

    /// <summary>
    /// Receives log entries.
    /// </summary>
    public interface ILogger
    {
        IEnumerable<ILogEntry> Log { get; }

        void RecordLogEntry(ILogEntry logEntry);
    }

    /// <summary>
    /// Keeps every entry in recording order.
    /// </summary>
    public class DefaultLogger : ILogger
    {
        private readonly List<ILogEntry> _log = new List<ILogEntry>();

        public IEnumerable<ILogEntry> Log
        {
            get
            {
                lock (_log)
                {
                    return _log.ToList();
                }
            }
        }

        public void RecordLogEntry(ILogEntry logEntry)
        {
            lock (_log)
            {
                _log.Add(logEntry);
            }
        }
    }

    /// <summary>
    /// A named procedure: a recorded log that becomes one function of sample code.
    /// </summary>
    public interface ICodeTask
    {
        string Name { get; }

        IEnumerable<ILogEntry> Procedure { get; }
    }

    public class CodeTask : ICodeTask
    {
        public string Name { get; }

        public IEnumerable<ILogEntry> Procedure { get; }

        public CodeTask(string name, IEnumerable<ILogEntry> log)
        {
            Name = name;
            Procedure = log?.ToList() ?? new List<ILogEntry>();
        }
    }
}
