/*
 * Decides whether a reflected parameter becomes a ref parameter, mirroring the out decider.
 * Forbidden names and compiler-special methods keep the base decision. For parameters of
 * webrpc-gen methods, it consults the Peitho direction attribute when Peitho 5.3.1 or newer is
 * loaded, and falls back to the base decision otherwise. All other parameters use the base class.
 */
using System.Collections.Generic;
using DortaTor.Ophis.MethodParameterRefDeciders;
using System.Reflection;
using DortaTor.CodeGeneration.Strings;
using DortaTor.Peitho;


namespace DortaTor.Ophis.EvalClient.MethodParameterRefDeciders;

public class EvalClientMethodParameterRefDecider : BasicCsMethodParameterRefDecider {
    private readonly OphisEvalClient _ophis;
    public virtual List<string> forbiddenMethodNames { get; set; } = new List<string> { "Equals", "GetHashCode" };
    public virtual bool skipSpecialMethodNames { get; set; } = true;


    public EvalClientMethodParameterRefDecider(OphisEvalClient ophis) : base(ophis) {
        _ophis = ophis;
    }

    /// <summary>
    /// An InOut direction makes the parameter ref and a null direction defers to the base decision.
    /// Any other value, including Out, yields false, so the out and ref deciders never both claim
    /// the same annotated parameter.
    /// </summary>
    public bool IsRefParameterAssumingPeitho5dot3(ParameterInfo parameterInfo, MethodInfo method) {
        var direction = parameterInfo.GetPeithoParameterDirection();
        if (parameterInfo.GetPeithoParameterDirection() == ParameterDirectionAttribute.Direction.InOut) {
            return true;
        }

        if (direction is null) {
            return IsRefParameterAssumingPeithoLessThan5dot3(parameterInfo, method);
        }

        return false;
    }

    public bool IsRefParameterAssumingPeithoLessThan5dot3(ParameterInfo parameterInfo, MethodInfo method) {
        return base.IsRefParameter(parameterInfo);
    }

    public override bool IsRefParameter(ParameterInfo parameterInfo) {
        var method = parameterInfo.Member as MethodInfo;
        // Matching is case-sensitive, and property accessors and operators count as special names
        // while skipSpecialMethodNames is set.
        if (this.forbiddenMethodNames.Contains(method.Name) || (this.skipSpecialMethodNames && method.IsSpecialName)) {
            return base.IsRefParameter(parameterInfo);
        }

        if (parameterInfo.IsFromWebrpcGen()) {
            // The version lookup repeats for every parameter.
            if (AssemblyExtensions.IsPeithoVersionWithParameterDirectionAttributesLoaded()) {
                return IsRefParameterAssumingPeitho5dot3(parameterInfo, method);
            }
            else {
                return IsRefParameterAssumingPeithoLessThan5dot3(parameterInfo, method);
            }
        }
        else {
            return base.IsRefParameter(parameterInfo);
        }
    }
}
