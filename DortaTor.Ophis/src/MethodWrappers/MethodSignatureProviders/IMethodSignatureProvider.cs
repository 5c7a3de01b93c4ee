/*
 * Declares how a method's signature is built: the full signature string, per-parameter type hints
 * and the return hint. Each can be restricted to a chosen set of in and out parameters.
 */
using System.Collections.Generic;
using System.Reflection;
namespace DortaTor.Ophis.MethodWrappers.MethodSignatureProviders;

public interface IMethodSignatureProvider {
    string GetSignature(
        MethodInfo method,
        IEnumerable<ParameterInfo> justTheseInParameters = null,
        IEnumerable<ParameterInfo> justTheseOutParameters = null,
        string methodNameOverride = null,
        string prependSelf = null);

    /// <summary>
    /// Pairs each chosen parameter with its hint string; includeDefaults is false unless the caller
    /// asks for defaults.
    /// </summary>
    IEnumerable<(ParameterInfo, string)> GetSignatureParamTypeHints(
        MethodInfo method,
        IEnumerable<ParameterInfo> justTheseInParameters = null,
        IEnumerable<ParameterInfo> justTheseOutParameters = null,
        bool includeDefaults = false);

    string GetSignatureReturnTypeHint(
        MethodInfo method,
        IEnumerable<ParameterInfo> justTheseInParameters = null,
        IEnumerable<ParameterInfo> justTheseOutParameters = null);
}
