using System;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders;

namespace DortaTor.Ophis.TypeHintProviders;

/// <summary>
/// Hints a wrapped type with its Python class name and imports that class; the qualified hint
/// adds the package and module path. Returns null for types that are not wrapped.
/// </summary>
public class WrappedClassTypeHintProvider : ITypeHintProvider {
    private readonly Ophis _ophis;

    public WrappedClassTypeHintProvider(Ophis ophis) {
        _ophis = ophis;
    }

    public virtual string GetHint(Type type) {
        if (!_ophis.TypeDiscriminator.IsWrapped(type)) {
            return null;
        }
        _ophis.ImprovedImportProvider.AddImports(type);
        return _ophis.ClassNamingConvention.GetName(type);
    }

    public virtual string GetQualifiedHint(Type type) {
        if (!_ophis.TypeDiscriminator.IsWrapped(type)) {
            return null;
        }
        return $"{_ophis.PipPackageName}.{_ophis.PackageNameGetter.GetPackageName(type)}.{_ophis.ModuleNamingConvention.GetModuleName(type)}.{_ophis.ClassNamingConvention.GetName(type)}";
    }
}
