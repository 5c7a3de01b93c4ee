/*
 * Names a method argument's variable by joining, with '_', the parts a flag set selects, taken
 * from the parameter and the logged invocation.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DortaTor.Rosetta.Core;

namespace DortaTor.Rosetta.VariableNameProviders
{
    /// <summary>
    /// The parts a variable name is made of, joined with '_' in this order:
    /// method parameter name, related identifier (the method name), execution context type.
    /// </summary>
    [Flags]
    public enum VariableNameElements
    {
        None = 0,
        MethodParameterName = 1,
        RelatedIdentifier = 2,
        ExecutionContext = 4,
    }

    public class ElementsVariableNameProvider : IVariableNameProvider
    {
        private readonly VariableNameElements _elements;

        public ElementsVariableNameProvider(VariableNameElements elements)
        {
            _elements = elements;
        }

        public string MethodParameterVariableName(ICodeTask task, IMethodInvocationLogEntry logEntry, ParameterInfo parameter, object obj, int indexer)
        {
            var parts = new List<string>();
            // With no flag set the parameter name is still used, so None behaves like
            // MethodParameterName alone.
            if (_elements.HasFlag(VariableNameElements.MethodParameterName) || _elements == VariableNameElements.None)
            {
                parts.Add(parameter.Name);
            }
            // Parts from the log entry are skipped when it or its member is null, so with only
            // RelatedIdentifier set and no entry the name is empty.
            if (_elements.HasFlag(VariableNameElements.RelatedIdentifier) && logEntry?.Method != null)
            {
                parts.Add(logEntry.Method.Name);
            }
            if (_elements.HasFlag(VariableNameElements.ExecutionContext) && logEntry?.ExecutionContext != null)
            {
                parts.Add(logEntry.ExecutionContext.GetType().Name);
            }
            // Example: MethodParameterName | RelatedIdentifier, parameter count of method Add,
            // gives count_Add.
            return string.Join("_", parts);
        }
    }
}
