/*
 * Lists the values a generated wrapper returns through out-style parameters, taking the parameters
 * from MethodOutParameterEnumerator but keeping only those whose inverse transform yields a
 * non-blank InLine. The internal and function variants share one path: GetInternalReturnValues and
 * GetFunctionReturnValues call GetReturnValues, which calls the two-argument
 * GetFunctionReturnValuesWithParameters and drops its ParameterInfo. Internal names get a "_cs"
 * suffix, matching the C#-side variable names that the return strategy and the filter pass to the
 * inverter. Because the result comes from an iterator and a deferred Where, the inverter runs
 * again each time the sequence is enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.CodeGeneration.Types.WrapperTypes.ReturnValueEnumerators;
using DortaTor.CodeGeneration.Types;
using DortaTor.Ophis.ParameterTransformers;
using DortaTor.Ophis.Shared;
using System.Reflection;

namespace DortaTor.Ophis.ReturnValueEnumerators
{
    public class DeferToOutParameterAndTransformersReturnValueEnumerator : IExtendedReturnValueEnumerator
    {
        private readonly Ophis _ophis;

        public DeferToOutParameterAndTransformersReturnValueEnumerator(Ophis ophis)
        {
            _ophis = ophis;
        }

        public virtual IEnumerable<(string valueName, Type valueType)> GetInternalReturnValues(MethodInfo methodInfo)
        {
            return GetReturnValues(methodInfo, true);
        }

        public virtual IEnumerable<(string valueName, Type valueType)> GetFunctionReturnValues(MethodInfo methodInfo)
        {
            return GetReturnValues(methodInfo, false);
        }

        public virtual IEnumerable<(string valueName, Type valueType)> GetReturnValues(MethodInfo methodInfo, bool InternalReturnValues)
        {
            // Drops the ParameterInfo (Item3) and keeps only the name and type, in the same order
            // as the out parameters.
            return GetFunctionReturnValuesWithParameters(methodInfo, InternalReturnValues).Select(x => (x.Item1, x.Item2));
        }

        public IEnumerable<(string valueName, Type valueType, ParameterInfo)> GetFunctionReturnValuesWithParameters(MethodInfo methodInfo)
        {
            return GetFunctionReturnValuesWithParameters(methodInfo, false);
        }

        public IEnumerable<(string valueName, Type valueType, ParameterInfo)> GetFunctionReturnValuesWithParameters(MethodInfo methodInfo, bool internalReturnValues)
        {
            var parameters = _ophis.MethodOutParameterEnumerator.GetParameters(methodInfo);
            // The inverse transform is run only as a test here, and its Code is discarded. A
            // parameter whose inverter returns null or a blank InLine is dropped. This matches
            // WrapResultReturnValueStrategy, which leaves blank InLines out of the generated
            // return line, so hints and returned values line up.
            parameters = parameters.Where(p =>
            {
                var csName = _ophis.ParameterNamingConvention.GetName(p) + "_cs";
                var type = p.ParameterType;
                var context = new AdditionalContext()
                {
                    originalParameter = p,
                };
                var invert = _ophis.ParameterTransformInverter.TransformParameter(type, csName, indents: 2, additionalContext: context);
                if (invert != null && !string.IsNullOrWhiteSpace(invert.InLine))
                {
                    return true;
                }
                return false;
            });
            foreach (var outParameter in parameters)
            {
                var parameterName = _ophis.ParameterNamingConvention.GetName(outParameter);
                // Internal names match the "<name>_cs" variable the inverter is given. For
                // example, a parameter the naming convention calls count is yielded as count_cs
                // here, or as count for the function signature.
                if (internalReturnValues)
                {
                    parameterName += "_cs";
                }
                yield return (parameterName, outParameter.ParameterType, outParameter);
            }
        }
    }
}
