/*
 * Lists the values a wrapped call hands back: the return value when it is not void, then each
 * parameter the shared out or ref decider accepts, in declaration order. Parameters marked In are
 * excluded.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodParameterEnumerators;
using DortaTor.Ophis.MethodParameterOutDeciders;

namespace DortaTor.Ophis.MethodParameterEnumerators.MethodOutParameterEnumerators;

public class RefsAndOutsMethodOutParameterEnumerator : IMethodParameterEnumerator
{
    private readonly Ophis _ophis;

    public RefsAndOutsMethodOutParameterEnumerator(Ophis ophis)
    {
        _ophis = ophis;
    }

    public virtual IEnumerable<ParameterInfo> GetParameters(MethodInfo methodInfo)
    {
        var retValInfo = methodInfo.ReturnParameter;
        var parameterInfo = methodInfo.GetParameters();
        // The return parameter is placed first so it leads any returned tuple.
        if (retValInfo.ParameterType != typeof(void)) parameterInfo = parameterInfo.Prepend(retValInfo).ToArray();
        foreach (var methodParam in parameterInfo)
        {
            // In parameters are skipped before either decider is asked.
            if (methodParam.IsIn) continue;
            // Results are yielded lazily, so the deciders run again each time the sequence is
            // enumerated.
            if (_ophis.MethodParameterOutDecider.IsOutParameter(methodParam))
                yield return methodParam;
            else if (_ophis.MethodParameterRefDecider.IsRefParameter(methodParam))
                yield return methodParam;
        }
    }
}
