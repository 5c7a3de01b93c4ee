/*
 * Lists what a wrapped method hands back in a fixed order: its result first, then each out
 * parameter in declaration order. GetFunctionReturnValues is the same lazy sequence with each
 * ParameterInfo dropped, so both calls always agree on names, types and order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DortaTor.CodeGeneration.Types.WrapperTypes.ReturnValueEnumerators
{
    /// <summary>
    /// The method's result (unless void), named "return", then its out parameters under their own
    /// names.
    /// </summary>
    public class BasicReturnValueEnumerator : IExtendedReturnValueEnumerator
    {
        public IEnumerable<(string valueName, Type valueType)> GetFunctionReturnValues(MethodInfo methodInfo) =>
            GetFunctionReturnValuesWithParameters(methodInfo).Select(r => (r.valueName, r.valueType));

        public IEnumerable<(string valueName, Type valueType, ParameterInfo)> GetFunctionReturnValuesWithParameters(MethodInfo methodInfo)
        {
            // A void method gives no result entry; a method such as void Try(out int a) yields
            // only ("a", Int32&).
            if (methodInfo.ReturnType != typeof(void))
            {
                yield return ("return", methodInfo.ReturnType, methodInfo.ReturnParameter);
            }

            // Ref parameters are not IsOut, so they are not listed; an out parameter's type is its
            // by-ref type, which RootElementType strips to the element.
            foreach (var parameter in methodInfo.GetParameters().Where(p => p.IsOut))
            {
                yield return (parameter.Name, parameter.ParameterType, parameter);
            }
        }
    }
}
