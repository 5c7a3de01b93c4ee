/*
 * Declares a predicate deciding whether a parameter is treated as out.
 */
using System.Reflection;
namespace DortaTor.Ophis.MethodParameterOutDeciders;

public interface IMethodParameterOutDecider {
    bool IsOutParameter(ParameterInfo parameterInfo);
}
