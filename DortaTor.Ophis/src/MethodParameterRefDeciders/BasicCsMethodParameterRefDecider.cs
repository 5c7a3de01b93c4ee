/*
 * Treats a parameter as ref when IsCSRefParameter says so, except that a parameter marked In never
 * counts.
 */
using System.Reflection;
namespace DortaTor.Ophis.MethodParameterRefDeciders;

public class BasicCsMethodParameterRefDecider : IMethodParameterRefDecider
{
    private readonly Ophis _ophis;

    public BasicCsMethodParameterRefDecider(Ophis ophis)
    {
        _ophis = ophis;
    }

    public virtual bool IsRefParameter(ParameterInfo parameterInfo)
    {
        if (parameterInfo.IsIn) return false;

        return parameterInfo.IsCSRefParameter();
    }
}
