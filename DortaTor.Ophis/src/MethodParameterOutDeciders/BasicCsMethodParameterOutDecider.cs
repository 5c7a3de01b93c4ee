/*
 * Treats a parameter as an out value when it carries the out flag, or when it is a method's return
 * parameter, whose Position is -1. A parameter marked In is rejected unless it is also flagged
 * out, because IsOut is checked first.
 */
using System.Reflection;
namespace DortaTor.Ophis.MethodParameterOutDeciders;

public class BasicCsMethodParameterOutDecider : IMethodParameterOutDecider
{
    private readonly Ophis _ophis;

    public BasicCsMethodParameterOutDecider(Ophis ophis)
    {
        _ophis = ophis;
    }

    public virtual bool IsOutParameter(ParameterInfo parameterInfo)
    {
        if(parameterInfo.IsOut) return true;
        if (parameterInfo.IsIn) return false;
        
        if(parameterInfo.Member is MethodInfo && parameterInfo.Position == -1) return true;

        return false;
    }
}
