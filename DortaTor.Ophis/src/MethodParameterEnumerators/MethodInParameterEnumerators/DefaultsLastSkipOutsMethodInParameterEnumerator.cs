/*
 * Orders a method's in-parameters for the wrapper. Generic type arguments come first, then
 * parameters without a usable default, then those with one, each group in declaration order.
 * Parameters the skip test matches are left out entirely.
 */
using DortaTor.Ophis.DefaultValueProviders;
using System.Collections.Generic;
using System.Reflection;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodParameterEnumerators;

namespace DortaTor.Ophis.MethodParameterEnumerators.MethodInParameterEnumerators;

public class DefaultsLastSkipOutsMethodInParameterEnumerator : IMethodParameterEnumerator
{
    private readonly Ophis _ophis;

    public DefaultsLastSkipOutsMethodInParameterEnumerator(Ophis ophis)
    {
        _ophis = ophis;
    }

    /// <summary>
    /// Virtual so subclasses can skip other parameters; by default it skips those the shared out
    /// decider calls out parameters.
    /// </summary>
    public virtual bool ShouldSkipParameter(ParameterInfo parameterInfo) => _ophis.MethodParameterOutDecider.IsOutParameter(parameterInfo);

    public IEnumerable<ParameterInfo> GetParameters(MethodInfo methodInfo)
    {
        var methodParams = new List<ParameterInfo>();
        var methodParamsWithDefaults = new List<ParameterInfo>();
        
        foreach(var methodParam in methodInfo.GetParameters())
        {
            if (ShouldSkipParameter(methodParam)) continue;
            // A parameter counts as defaulted only when it has a default and the default value
            // provider can render it; otherwise it stays with the required ones, so no required
            // parameter follows a defaulted one.
            if (methodParam.HasDefaultValue && _ophis.DefaultValueProvider.CanHaveDefaultValue(methodParam, out var _))
            {
                methodParamsWithDefaults.Add(methodParam);
            }
            else
            {
                methodParams.Add(methodParam);
            }
        }
        
        methodParams.AddRange(methodParamsWithDefaults);
        // Added last but at index 0, so generics lead. Example: M<T>(int a, string b = "x") yields
        // T, a, b when the provider can render the default.
        methodParams.InsertRange(0, methodInfo.GetMethodGenericsAsReflectionTypeParameterInfos());
        return methodParams;
    }
}
