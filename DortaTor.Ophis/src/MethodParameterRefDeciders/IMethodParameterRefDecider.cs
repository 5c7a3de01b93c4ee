/*
 * Declares a predicate deciding whether a parameter is treated as ref.
 */
using System.Reflection;
namespace DortaTor.Ophis.MethodParameterRefDeciders;

public interface IMethodParameterRefDecider {
    bool IsRefParameter(ParameterInfo parameterInfo);
}
