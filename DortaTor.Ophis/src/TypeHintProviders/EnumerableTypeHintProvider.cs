/*
 * Produces Python type hints for direct IEnumerable<T> types as List[...]. The element hint comes
 * back from the Ophis instance's main type hint provider, so nested types are hinted recursively.
 */
using System;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders;
using DortaTor.Ophis.Resources;

namespace DortaTor.Ophis.TypeHintProviders;

public class EnumerableTypeHintProvider : ITypeHintProvider
{
    private readonly Ophis _ophis;

    public EnumerableTypeHintProvider(Ophis ophis)
    {
        _ophis = ophis;
    }

    public virtual string GetListHint(Type type)
    {
        // Registers an import of List from the pip package's wrapper types module so the generated
        // file can use the name; subclasses may override this to supply another hint.
        _ophis.ImprovedImportProvider.AddImport(
             _ophis.PipPackageName + "." + _ophis.PythonResourceFiles.GetFileResource<WrapperTypesPythonFile>().FileNameNoExtension,
             "List", null, null);
        return "List";
    }

    public string GetHint(Type type)
    {
        return GetHint(type, false);
    }

    public string GetQualifiedHint(Type type)
    {
        return GetHint(type, true);
    }

    public virtual string GetHint(Type type, bool qualified)
    {
        if (type.IsDirectIEnumerable())
        {
            // GetListHint runs before the argument check, so the import is registered whenever the
            // type matches.
            string listHint = GetListHint(type);
            Type[] types = type.GetGenericArguments();

            if (types.Length == 0)
            {
                return null;
            }

            // IEnumerable<int>, with the main provider hinting int as "int", gives "List[int]";
            // any other type returns null.
            string typeHint = qualified ? _ophis.TypeHintProvider.GetQualifiedHint(types[0]) : _ophis.TypeHintProvider.GetHint(types[0]);

            return $"{listHint}[{typeHint}]";
        }
        return null;
    }
}
