/*
 * Builds Python hints for dictionary types. A type that passes IsDictionary is hinted as Dict[key,
 * value], and its key and value types are hinted through the shared provider chain on Ophis, so
 * nested types resolve recursively. Building the hint also registers an import of Dict.
 */
using System;
using System.Linq;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders;
using DortaTor.Ophis.Resources;

namespace DortaTor.Ophis.TypeHintProviders;

/// <summary>
/// Hints IDictionary implementations as Dict[key, value], with key and value hinted through the
/// full provider chain. Returns null for other types.
/// </summary>
public class PythonDictTypeHintProvider : ITypeHintProvider {
    private readonly Ophis _ophis;

    public PythonDictTypeHintProvider(Ophis ophis) {
        _ophis = ophis;
    }

    public virtual string GetDictHint(Type type) {
        // Imports Dict from the module named by the WrapperTypesPythonFile resource, under the pip
        // package.
        _ophis.ImprovedImportProvider.AddImport(
            _ophis.PipPackageName + "." + _ophis.PythonResourceFiles.GetFileResource<WrapperTypesPythonFile>().FileNameNoExtension,
            "Dict");
        return "Dict";
    }

    public string GetHint(Type type) => GetHint(type, false);

    public string GetQualifiedHint(Type type) => GetHint(type, true);

    public virtual string GetHint(Type type, bool qualified) {
        if (!type.IsDictionary()) {
            return null;
        }
        // Uses the type itself when it is IDictionary<,>, otherwise the IDictionary<,> it
        // implements. For example, Dictionary<string, int> gives Dict[str, int] when the chain
        // hints string as str and int as int.
        var dictionaryInterface = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(System.Collections.Generic.IDictionary<,>)
            ? type
            : type.GetInterfaces().First(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(System.Collections.Generic.IDictionary<,>));
        var arguments = dictionaryInterface.GetGenericArguments()
            .Select(t => qualified ? _ophis.TypeHintProvider.GetQualifiedHint(t) : _ophis.TypeHintProvider.GetHint(t));
        return $"{GetDictHint(type)}[{string.Join(", ", arguments)}]";
    }
}
