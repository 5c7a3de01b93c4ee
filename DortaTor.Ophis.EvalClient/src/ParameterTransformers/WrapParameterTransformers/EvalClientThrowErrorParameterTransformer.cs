/*
 * Turns an integer return value of a webrpc-gen method into a generated assertion that the value
 * is zero. TransformParameter returns null, meaning no transformation, unless the context carries
 * the original parameter and that parameter meets several conditions. It must come from a
 * webrpc-gen method and match the given type after unwrapping ref. Its method must not be
 * forbidden or special, it must be the return value, and its type must be an integer. The
 * assertion message uses the method name from the Ophis naming convention.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DortaTor.CodeGeneration.Strings;
using DortaTor.Ophis.EvalClient;
using DortaTor.Ophis.EvalClient.MethodEnumerators;
using DortaTor.Ophis.EvalClient.ParameterTransformers.UnwrapParameterTransformers;
using DortaTor.Ophis.ParameterTransformers;
using DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers;


namespace DortaTor.Ophis.EvalClient.ParameterTransformers.WrapParameterTransformers;

public class EvalClientThrowErrorParameterTransformer : WrapOtherParameterTransformer {
    private readonly Ophis _ophis;
    public virtual List<string> forbiddenMethodNames { get; set; } = new List<string> { "Equals", "GetHashCode" };
    public virtual bool skipSpecialMethodNames { get; set; } = true;

    public EvalClientThrowErrorParameterTransformer(Ophis ophis) {
        _ophis = ophis;
    }


    public override TransformedParameter TransformParameter(Type parameterType,
        string parameterName, int indents,
        string parentName = "",
        AdditionalContext additionalContext = null) {
        if (additionalContext is not null && additionalContext.originalParameter is not null) {
            var paramInfo = additionalContext.originalParameter;
            if (!paramInfo.IsFromWebrpcGen()) {
                return null;
            }

            // The unwrapped types must be identical, so a parameter whose type was changed by an
            // earlier transform is skipped.
            if (paramInfo.ParameterType.UnwrapRefType() != parameterType.UnwrapRefType()) {
                return null;
            }

            var method = paramInfo.Member as MethodInfo;

            if (forbiddenMethodNames.Contains(method.Name) || (skipSpecialMethodNames && method.IsSpecialName)) {
                return null;
            }

            // ParameterInfo.Position is -1 only for a method's return parameter, so ordinary
            // parameters are never turned into assertions.
            if (paramInfo.Position != -1) {
                return null;
            }

            if (parameterType.IsInteger()) {
                var methodName = _ophis.MethodNamingConvention.GetName(method, null);

                // Doubled braces produce literal braces. For parameterName "ret" and method name
                // "open", the output is: assert int(ret) == 0, f"open threw a non-zero error code
                // [{int(ret)}]".
                return new TransformedParameter(
                    $"assert int({parameterName}) == 0, f\"{methodName} threw a non-zero error code [{{int({parameterName})}}]\"",
                    null, "");
            }
        }

        return null;
    }
}
