/*
 * Keeps a method's own name, passed only through the variable-name sanitizer, except that listed
 * operator methods take their dunder names from SpecialNames first.
 */
using System.Collections.Generic;
using System.Reflection;
namespace DortaTor.Ophis.MethodNamingConventions;

public class TrivialMethodNamingConvention : IMethodNamingConvention
{
    private readonly Ophis _ophis;

    public TrivialMethodNamingConvention(Ophis ophis)
    {
        _ophis = ophis;
    }

    public string GetName(MethodInfo methodInfo, IEnumerable<ParameterInfo>? useTheseParametersInstead = null)
    {
        if (SpecialNames.GetSpecialName(methodInfo, out var specialName)) return specialName;
        return _ophis.VariableNameSanitizer.Sanitize(methodInfo.Name);
    }
}
