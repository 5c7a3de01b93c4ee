/*
 * Writes Python __eq__ and __ne__ methods into a generated wrapper class, comparing the wrapped
 * inner .NET objects rather than the Python wrappers.
 */
using System;
using System.Text;
using DortaTor.Ophis.Resources;

namespace DortaTor.Ophis.EqualityOverriders;

public class PassDownEqualityOverrider(Ophis ophis) : IEqualityOverrider
{
    private readonly Ophis _ophis = ophis;

    public void OverrideEquality(StringBuilder sb, Type declaringType)
    {
        var innerObjectName = _ophis.InnerObjectNamingConvention.GetName();

        // Both methods register the same "Any" import from the package's wrapper types module, so
        // either one can be emitted alone.
        _ophis.ImprovedImportProvider.AddImport(
            _ophis.PipPackageName + "." + _ophis.PythonResourceFiles.GetFileResource<WrapperTypesPythonFile>()
                .FileNameNoExtension, "Any");
        sb.AppendLine($"{_ophis.Indenter.Indent()}def __eq__(self, other : Any):");
        // Equality is only possible when the other object exposes the same inner object attribute;
        // anything else compares unequal.
        sb.AppendLine($"{_ophis.Indenter.Indent(indents: 2)}if hasattr(other, \"{innerObjectName}\"):");
        // Two falsy inner objects count as equal; otherwise the .NET Equals of self's inner object
        // decides.
        sb.AppendLine(
            $"{_ophis.Indenter.Indent(indents: 3)}return (not self.{innerObjectName} and not other.{innerObjectName}) or (self.{innerObjectName}.Equals(other.{innerObjectName}))");
        sb.AppendLine($"{_ophis.Indenter.Indent(indents: 2)}else:");
        sb.AppendLine($"{_ophis.Indenter.Indent(indents: 3)}return False\n");
    }

    public void OverrideInequality(StringBuilder sb, Type declaringType)
    {
        _ophis.ImprovedImportProvider.AddImport(
            _ophis.PipPackageName + "." + _ophis.PythonResourceFiles.GetFileResource<WrapperTypesPythonFile>()
                .FileNameNoExtension, "Any");
        sb.AppendLine($"{_ophis.Indenter.Indent()}def __ne__(self, other : Any):");
        // Defined as the negation of ==, so it always agrees with the generated __eq__.
        sb.AppendLine($"{_ophis.Indenter.Indent(indents: 2)}return not self == other");
        sb.AppendLine();
    }
}
