using System;
using DortaTor.CodeGeneration.Strings;
using DortaTor.Ophis.Resources;

namespace DortaTor.Ophis.GenericHandlingConventions;

/// <summary>
/// Since methods can have generic types bubbling up from their generic parameters as well, it's desirable to provide
/// generic type hints where these generics are used.  Since when passing a type as a compile-time parameter into python
/// the resulting object is this CLRMetaType or MetaCLRtype, I decided to go a bit broader than I probably should here.
/// Decision was to use the "Any" type hint because this type (similar to class) supports like 10 interfaces and
/// the "not" keyword doesn't exist in Python, meaning I'm not going to type hint it by process of elimination.
/// </summary>
/// <param name="ophis"></param>
public class
    TypeConstraintBasedGenericMethodParameterTypeHintNamingConvention (Ophis ophis)
    : IGenericMethodParameterTypeHintNamingConvention
{
    /// <summary>
    /// Method type parameters are all hinted as Any, whatever their constraints.
    /// </summary>
    private readonly Ophis _ophis = ophis;


    public string GetTypeName(Type genericType)
    {
        // A non-generic type yields a marker string instead of throwing, so it shows up in the
        // generated source.
        if (!genericType.IsGenericParameter) return "NOT A GENERIC PARAMETER ERROR";
        // Any is imported from the package's wrapper types module instead of typing, so it must be
        // registered before use.
        _ophis.ImprovedImportProvider.AddImport(
            _ophis.PipPackageName + "." + _ophis.PythonResourceFiles
                .GetFileResource<WrapperTypesPythonFile>().FileNameNoExtension, "Any");
        return "Any";
    }

    public string GetUnwrapperFunctionName(Type genericType)
    {
        if (!genericType.IsGenericParameter) return "NOT A GENERIC PARAMETER ERROR";

        // For a parameter T this gives unwrap_T_function.
        return "unwrap_" + genericType.OphisGetNameWithoutGenericArity() + "_function";
    }

    public string GetWrapperFunctionName(Type genericType)
    {
        if (!genericType.IsGenericParameter) return "NOT A GENERIC PARAMETER ERROR";
        return "wrap_" + genericType.OphisGetNameWithoutGenericArity() + "_function";
    }
}
