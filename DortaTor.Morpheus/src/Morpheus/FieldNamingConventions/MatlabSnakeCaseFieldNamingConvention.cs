/*
 * Turns a C# field name into a MATLAB snake_case name in four steps. The configured substring is
 * removed, the result is snake-cased, leading underscores are stripped, and the name is shortened
 * last so the shortener sees the final form.
 */
using System;
using System.Reflection;
using DortaTor.CodeGeneration.Strings;
using DortaTor.Plophis.FieldNamingConventions;

namespace DortaTor.Morpheus.FieldNamingConventions;

[Obsolete("Use the combined field/property naming convention instead to ensure uniqueness of names.")]
public class MatlabSnakeCaseFieldNamingConvention : IFieldNamingConvention
{
    private readonly Morpheus _morpheus;
    
    public MatlabSnakeCaseFieldNamingConvention(Morpheus morpheus)
    {
        _morpheus = morpheus;
    }

    public string GetName(FieldInfo field)
    {
        string snakeCaseName = field.Name;
        snakeCaseName = _morpheus.NameSubstringRemover.FieldNameSubstringRemover(snakeCaseName, field);
        snakeCaseName = snakeCaseName.ToSnakeCase();
        // remove any prefixed underscores.
        while (snakeCaseName.StartsWith("_")) { snakeCaseName = snakeCaseName.Substring(1); }
        // Shortening comes after stripping, e.g. a snake-cased __count reaches the shortener as
        // count.
        snakeCaseName = _morpheus.NameShortener.Shorten(snakeCaseName);
        return snakeCaseName;
    }
}
