/*
 * Lists a method's out-style return values straight from MethodOutParameterEnumerator, yielding
 * one (name, type, parameter) tuple per parameter, in enumerator order and with no filtering. The
 * internal and function variants both route through GetReturnValues to the two-argument
 * GetFunctionReturnValuesWithParameters. The only difference between them is the "_cs" suffix on
 * internal names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.CodeGeneration.Types.WrapperTypes.ReturnValueEnumerators;
using DortaTor.CodeGeneration.Types;
using System.Reflection;

namespace DortaTor.Ophis.ReturnValueEnumerators
{
    public class DeferToOutParameterEnumeratorReturnValueEnumerator : IExtendedReturnValueEnumerator
    {
        private readonly Ophis _ophis;

        public DeferToOutParameterEnumeratorReturnValueEnumerator(Ophis ophis)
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

        public virtual IEnumerable<(string valueName, Type valueType)> GetReturnValues(MethodInfo methodInfo, bool internalReturnValues)
        {
            // Keeps the name and type of each tuple and drops the ParameterInfo.
            return GetFunctionReturnValuesWithParameters(methodInfo, internalReturnValues).Select(x => (x.Item1, x.Item2));
        }

        public IEnumerable<(string valueName, Type valueType, ParameterInfo)> GetFunctionReturnValuesWithParameters(MethodInfo methodInfo, bool internalReturnValues)
        {
            var parameters = _ophis.MethodOutParameterEnumerator.GetParameters(methodInfo);
            // Every parameter from the enumerator is yielded, so the count always equals what
            // MethodOutParameterEnumerator returns. None are skipped for having no inverse
            // transform.
            foreach (var outParameter in parameters)
            {
                var parameterName = _ophis.ParameterNamingConvention.GetName(outParameter);
                // The suffix makes a name such as value into value_cs, the C#-side variable name
                // used when the generated code reads results back.
                if (internalReturnValues)
                {
                    parameterName += "_cs";
                }
                yield return (parameterName, outParameter.ParameterType, outParameter);
            }
        }
        public IEnumerable<(string valueName, Type valueType, ParameterInfo)> GetFunctionReturnValuesWithParameters(MethodInfo methodInfo)
        {
            return GetFunctionReturnValuesWithParameters(methodInfo, false);
        }
    }
}
