/*
 * Names methods by converting to snake case and then sanitizing, except for operator methods
 * listed in SpecialNames, which get Python dunder names. SpecialNames is also checked first by the
 * other naming conventions.
 */
using System.Collections.Generic;
using System.Reflection;
using DortaTor.CodeGeneration.Strings;

namespace DortaTor.Ophis.MethodNamingConventions;

public class SnakeCaseMethodNamingConvention : IMethodNamingConvention
{
    private readonly Ophis _ophis;

    public SnakeCaseMethodNamingConvention(Ophis ophis)
    {
        _ophis = ophis;
    }

    public string GetName(MethodInfo methodInfo, IEnumerable<ParameterInfo>? useTheseParametersInstead = null)
    {
        // Operator overloads skip both snake casing and sanitizing, so op_Addition becomes __add__
        // unchanged.
        if (SpecialNames.GetSpecialName(methodInfo, out var specialName)) return specialName;
        return _ophis.VariableNameSanitizer.Sanitize(methodInfo.Name.ToSnakeCase());
    }
}

public static class SpecialNames
{
    /// <summary>
    /// Keys are the CLR operator method names; an operator not listed here, such as op_Division,
    /// falls through to the convention's normal naming.
    /// </summary>
    private static Dictionary<string, string> NameMappingDictionary = new()
    {
        { "op_Addition", "__add__" },
        { "op_Subtraction", "__sub__" },
        { "op_Multiply", "__mul__" },
        { "op_LogicalNot", "__not__" },
        { "op_Equality", "__eq__" },
        { "op_Inequality", "__ne__" },
        { "op_GreaterThan", "__gt__" },
        { "op_LessThan", "__lt__" },
        { "op_GreaterThanOrEqual", "__ge__" },
        { "op_LessThanOrEqual", "__le__" },
        { "op_BitwiseAnd", "__and__" },
        { "op_BitwiseOr", "__or__" },
        { "op_ExclusiveOr", "__xor__" },
        { "op_RightShift", "__rshift__" },
        { "op_LeftShift", "__lshift__" }
    };

    public static bool GetSpecialName(MethodInfo method, out string? name)
    {
        var _ = method.DeclaringType;
        // Requires IsSpecialName as well as a listed name, so a plain method literally named
        // op_Addition keeps its ordinary name.
        if (method.IsSpecialName && NameMappingDictionary.TryGetValue(method.Name, out name))
        {
            return true;
        }

        // name is null whenever false is returned, so callers read it only on true.
        name = null;
        return false;
    }
}
