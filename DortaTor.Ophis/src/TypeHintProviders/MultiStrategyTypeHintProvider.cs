using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders;

namespace DortaTor.Ophis.TypeHintProviders;

/// <summary>
/// Asks each provider in turn and returns the first hint that is not null. A type that no
/// provider knows is imported as its C# type and hinted by its alias.
/// </summary>
public class MultiStrategyTypeHintProvider : IMultiStrategyTypeHintProvider {
    private readonly Ophis _ophis;

    public List<ITypeHintProvider> TypeHintProvidersToEnumerate { get; set; } = new List<ITypeHintProvider>();

    public MultiStrategyTypeHintProvider(Ophis ophis) {
        _ophis = ophis;
    }

    public string GetHint(Type type) => GetHint(type, false);

    public string GetQualifiedHint(Type type) => GetHint(type, true);

    protected virtual string GetHint(Type type, bool qualified) {
        type = type.UnwrapRefType();
        foreach (var provider in TypeHintProvidersToEnumerate) {
            var hint = qualified ? provider.GetQualifiedHint(type) : provider.GetHint(type);
            if (hint != null) {
                return hint;
            }
        }
        return _ophis.ImprovedImportProvider.AddImportAndGetAlias(type, false);
    }

    public T GetInterfaceByType<T>() where T : ITypeHintProvider {
        return TypeHintProvidersToEnumerate.OfType<T>().FirstOrDefault();
    }
}
