/*
 * Appends a static method to a Python class body, named by the inner type naming convention. Its
 * docstring and single return statement hand back the wrapped C# type.
 */
using System;
using DortaTor.CodeGeneration.Types.WrapperTypes.UnderlyingCsTypeGetterProviders;
using System.Text;

namespace DortaTor.Ophis.UnderlyingCsTypeGetterProviders;

public class UnderlyingCsTypeGetterFunctionProvider : IUnderlyingCsTypeGetterProvider
{
    private readonly Ophis _ophis;

    public UnderlyingCsTypeGetterFunctionProvider(Ophis ophis)
    {
        _ophis = ophis;
    }

    public void WrapUnderlyingCsTypeGetter(StringBuilder builder, Type type)
    {
        builder.AppendLine(
            $"{_ophis.Indenter.Indent(1)}@staticmethod");
        builder.AppendLine(
            $"{_ophis.Indenter.Indent(1)}def {_ophis.InnerTypeNamingConvention.GetName(type)}():");
        builder.AppendLine(
            $"{_ophis.Indenter.Indent(2)}\"\"\"Get the C# `type` for the underlying wrapped object");
        builder.AppendLine(
            $"{_ophis.Indenter.Indent(2)}\"\"\"");

        // The import is registered before the alias is written, so the returned name resolves in
        // the generated module; the body lines sit one indent level below the decorator.
        _ophis.ImprovedImportProvider.AddImportAndGetAlias(type, false, null);

        builder.AppendLine($"{_ophis.Indenter.Indent(2)}return {_ophis.ImportAliasingConvention.AliasCsType(type)}");
    }
}
