using System.Reflection;
using System.Text;
using DortaTor.Ophis.Shared;

namespace DortaTor.Ophis.FieldWrappers;

/// <summary>
/// Triggers the pass-down (or pass-through) property writer to wrap the field as the field is either immutable
/// or is an atomic (non-contrived) type that doesn't require a deep copy.
/// </summary>
/// <param name="ophis"></param>
public class PassDownFieldWrapper(Ophis ophis) : IFieldWrapper
{
    private readonly Ophis _ophis = ophis;

    public void WrapField(StringBuilder builder, FieldInfo fieldInfo, object? value,
        string? selfOverride = null, int indents = 1)
    {
        var fieldNameToCall = _ophis.FieldNamingConvention.GetName(fieldInfo);
        // The result is discarded.
        _ophis.InnerObjectNamingConvention.GetName(fieldInfo.DeclaringType ?? typeof(double));

        // A field is writable exactly when it is not readonly, since IsInitOnly is true only for
        // readonly fields.
        _ophis.BasePropertyWriter.WrapProperty(builder, fieldInfo.Name, fieldNameToCall,
            fieldInfo.FieldType, fieldInfo.DeclaringType, fieldInfo.IsPublic, !fieldInfo.IsInitOnly, fieldInfo.IsStatic,
            PropertyClass.Field, fieldInfo, selfOverride, indents: indents);
    }
}
