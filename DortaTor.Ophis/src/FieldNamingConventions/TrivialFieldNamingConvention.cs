using System.Reflection;
using DortaTor.CodeGeneration.Strings;

namespace DortaTor.Ophis.FieldNamingConventions;

/// <summary>
/// Names a field by sanitizing its name as it is.
/// </summary>
/// <param name="ophis"></param>
public class TrivialFieldNamingConvention(Ophis ophis) : IFieldNamingConvention
{
    private readonly Ophis _ophis = ophis;

    public string GetName(FieldInfo field)
    {
        // The .NET casing is kept, so only characters or names invalid in Python change.
        return _ophis.VariableNameSanitizer.Sanitize(field.Name);
    }
}
