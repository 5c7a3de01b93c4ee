/*
 * Names a caste method from its first parameter's type hint and its return type hint, each with
 * surrounding double quotes trimmed, joined by _to_.
 */
using System.Collections.Generic;
using System.Reflection;
namespace DortaTor.Ophis.MethodNamingConventions;

public class CasteMethodNamingConvention : IMethodNamingConvention
{
    private readonly Ophis _ophis;

    public CasteMethodNamingConvention(Ophis ophis)
    {
        _ophis = ophis;
    }
    
    public string GetName(MethodInfo methodInfo, IEnumerable<ParameterInfo>? useTheseParametersInstead = null)
    {
        // Requires at least one parameter, or the indexing throws; the optional parameter list is
        // not consulted. Example: hints "int" and str give int_to_str.
        var param = methodInfo.GetParameters()[0];
        var ret = methodInfo.ReturnParameter;

        var starting = _ophis.TypeHintProvider.GetHint(param.ParameterType).Trim('"');
        var method = _ophis.TypeHintProvider.GetHint(ret.ParameterType);
        method = method.Trim('"');
        return starting + "_to_" + method;
    }
}
