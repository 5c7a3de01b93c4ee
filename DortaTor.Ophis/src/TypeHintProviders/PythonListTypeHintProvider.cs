/*
 * Builds Python hints for arrays and lists. It finds the element type, hints it through the shared
 * provider chain on Ophis, then wraps that hint in List[...] once per array dimension. Lists
 * always get one level. Types that are neither give null, so the chain moves on to its next
 * provider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders;
using DortaTor.Ophis.Resources;

namespace DortaTor.Ophis.TypeHintProviders;

/// <summary>
/// Hints arrays and IList implementations as List[element], one List per array dimension, with
/// the element hinted through the full provider chain. Returns null for other types.
/// </summary>
public class PythonListTypeHintProvider : ITypeHintProvider {
    private readonly Ophis _ophis;

    public PythonListTypeHintProvider(Ophis ophis) {
        _ophis = ophis;
    }

    public virtual string GetListHint(Type type) {
        _ophis.ImprovedImportProvider.AddImport(
            _ophis.PipPackageName + "." + _ophis.PythonResourceFiles.GetFileResource<WrapperTypesPythonFile>().FileNameNoExtension,
            "List");
        return "List";
    }

    public string GetHint(Type type) => GetHint(type, false);

    public string GetQualifiedHint(Type type) => GetHint(type, true);

    public virtual string GetHint(Type type, bool qualified) {
        Type elementType;
        int depth = 1;
        if (type.IsArray) {
            elementType = type.GetElementType();
            // This uses rank, not nesting: int[,] has rank 2 and gives List[List[int]]. A jagged
            // int[][] has rank 1 and reaches the same hint because its int[] element is itself
            // hinted through the chain.
            depth = type.GetArrayRank();
        } else if (type.IsList() && !type.IsDictionary()) {
            var listInterface = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IList<>)
                ? type
                : type.GetInterfaces().First(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>));
            elementType = listInterface.GetGenericArguments()[0];
        } else {
            return null;
        }
        string hint = qualified ? _ophis.TypeHintProvider.GetQualifiedHint(elementType) : _ophis.TypeHintProvider.GetHint(elementType);
        // Wraps once per level, working outward from the element hint. GetListHint registers the
        // List import on every pass.
        for (int i = 0; i < depth; i++) {
            hint = $"{GetListHint(type)}[{hint}]";
        }
        return hint;
    }
}
