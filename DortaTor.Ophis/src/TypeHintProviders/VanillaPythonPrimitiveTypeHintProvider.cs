/*
 * Maps .NET primitive types to built-in Python hint names. It checks the PythonTypes sets in a
 * fixed order and returns the first match. A null result lets the multi-strategy chain try its
 * next provider.
 */
using System;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders;

namespace DortaTor.Ophis.TypeHintProviders;

/// <summary>
/// Hints .NET primitives with the built-in Python types (int, float, Decimal, bool, complex, str)
/// and void with None. Returns null for any other type.
/// </summary>
public class VanillaPythonPrimitiveTypeHintProvider : ITypeHintProvider {
    private readonly Ophis _ophis;

    public VanillaPythonPrimitiveTypeHintProvider(Ophis ophis) {
        _ophis = ophis;
    }

    public virtual string GetHint(Type type) => getPythonicTypeName(type, false);

    public virtual string GetQualifiedHint(Type type) => getPythonicTypeName(type, true);

    /// <summary>
    /// The qualified flag changes no result here: every name is a builtin, or Decimal, which is
    /// imported rather than qualified.
    /// </summary>
    protected virtual string getPythonicTypeName(Type type, bool qualified) {
        if (PythonTypes.PythonIntTypes.Contains(type)) {
            return "int";
        }
        if (PythonTypes.PythonFloatTypes.Contains(type)) {
            return "float";
        }
        if (PythonTypes.PythonDecimalTypes.Contains(type)) {
            _ophis.ImprovedImportProvider.AddImport("decimal", "Decimal");
            return "Decimal";
        }
        if (PythonTypes.PythonBoolTypes.Contains(type)) {
            return "bool";
        }
        if (PythonTypes.PythonComplexTypes.Contains(type)) {
            return "complex";
        }
        // char is hinted as str, a one-character string, because Python has no separate character
        // type.
        if (typeof(string) == type || typeof(char) == type) {
            return "str";
        }
        if (typeof(void) == type) {
            return "None";
        }
        return null;
    }
}
