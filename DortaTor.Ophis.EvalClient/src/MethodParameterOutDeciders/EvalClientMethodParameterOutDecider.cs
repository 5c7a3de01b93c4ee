/*
 * Decides whether a reflected parameter becomes an out parameter in the eval client. Methods named
 * in forbiddenMethodNames, and compiler-special methods while skipSpecialMethodNames is set, keep
 * the base decision. For parameters of webrpc-gen methods, it reads the Peitho direction attribute
 * when Peitho 5.3.1 or newer is loaded, and otherwise falls back to the base decision. All other
 * parameters use the base class.
 */
using System.Collections.Generic;
using System.Reflection;
using DortaTor.CodeGeneration.Strings;
using DortaTor.Ophis.MethodParameterOutDeciders;
using DortaTor.Peitho;


namespace DortaTor.Ophis.EvalClient.MethodParameterOutDeciders;

public class EvalClientMethodParameterOutDecider : BasicCsMethodParameterOutDecider {
    private readonly Ophis _ophis;
    /// <summary>
    /// Matched case-sensitively through List.Contains, unlike the case-insensitive filter in the
    /// method enumerator.
    /// </summary>
    public virtual List<string> forbiddenMethodNames { get; set; } = new List<string> { "Equals", "GetHashCode" };
    /// <summary>
    /// While true, compiler-special methods such as property accessors and operators bypass the
    /// Peitho-based decision.
    /// </summary>
    public virtual bool skipSpecialMethodNames { get; set; } = true;


    public EvalClientMethodParameterOutDecider(Ophis ophis) : base(ophis) {
        _ophis = ophis;
    }

    /// <summary>
    /// An Out direction makes the parameter out and a null direction defers to the base decision.
    /// Any other direction value yields false.
    /// </summary>
    bool IsOutParameterAssumingPeitho5dot3(ParameterInfo parameterInfo, MethodInfo method) {
        var direction = parameterInfo.GetPeithoParameterDirection();
        if (parameterInfo.GetPeithoParameterDirection() == ParameterDirectionAttribute.Direction.Out) {
            return true;
        }

        if (direction is null) {
            return IsOutParameterAssumingPeithoLessThan5dot3(parameterInfo, method);
        }

        return false;
    }

    /// <summary>
    /// True only for an array parameter whose length parameter exists and is not itself judged out
    /// by the decider currently set on the Ophis instance, which can be this decider.
    /// </summary>
    bool IsParameterAnArrayWithSomeLengthParameter(ParameterInfo parameterInfo) {
        if (parameterInfo.ParameterType.IsArray) {
            var lengthParameterInfo = parameterInfo.GetEvalClientLengthParameterForArrayParameter();
            if (lengthParameterInfo is not null && !_ophis.MethodParameterOutDecider.IsOutParameter(lengthParameterInfo)) {
                return true;
            }
        }

        return false;
    }

    bool IsOutParameterAssumingPeithoLessThan5dot3(ParameterInfo parameterInfo, MethodInfo method) {
        return base.IsOutParameter(parameterInfo);
    }

    public override bool IsOutParameter(ParameterInfo parameterInfo) {
        var method = parameterInfo.Member as MethodInfo;
        if (this.forbiddenMethodNames.Contains(method.Name) || (this.skipSpecialMethodNames && method.IsSpecialName)) {
            return base.IsOutParameter(parameterInfo);
        }


        if (parameterInfo.IsFromWebrpcGen()) {
            // The version check scans the loaded assemblies again on every parameter.
            if (AssemblyExtensions.IsPeithoVersionWithParameterDirectionAttributesLoaded()) {
                return IsOutParameterAssumingPeitho5dot3(parameterInfo, method);
            }
            else {
                return IsOutParameterAssumingPeithoLessThan5dot3(parameterInfo, method);
            }
        }
        else {
            return base.IsOutParameter(parameterInfo);
        }
    }
}
