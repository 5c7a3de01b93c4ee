using System.Reflection;
using DortaTor.CodeGeneration.Strings;

namespace DortaTor.Ophis.FieldNamingConventions;

/// <summary>
/// Names a field by converting its name to snake case and sanitizing the result.
/// </summary>
/// <param name="ophis"></param>
public class SnakeCaseFieldNamingConvention(Ophis ophis) : IFieldNamingConvention
{
    private readonly Ophis _ophis = ophis;

    public string GetName(FieldInfo field)
    {
        // Snake-casing happens before sanitizing, so the sanitizer sees the final Python name.
        return _ophis.VariableNameSanitizer.Sanitize(field.Name.ToSnakeCase());
    }
}
