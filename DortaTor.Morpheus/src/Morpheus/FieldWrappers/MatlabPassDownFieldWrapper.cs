/*
 * Writes MATLAB property code for a C# field by mapping the field's reflection metadata onto the
 * shared property writer in the base class.
 */
using System.Reflection;
using System.Text;
using DortaTor.CodeGeneration.Strings;
using DortaTor.Morpheus.Shared;
using DortaTor.Plophis.FieldWrappers;
namespace DortaTor.Morpheus.FieldWrappers;

public class MatlabPassDownFieldWrapper : MatlabPassDownPropertyWriterBase, IFieldWrapper
{
    public MatlabPassDownFieldWrapper(Morpheus Morpheus) : base(Morpheus)
    {
    }

    public void WrapField(StringBuilder builder, FieldInfo fieldInfo, object value)
    {
        string matlabFieldName = _morpheus.FieldNamingConvention.GetName(fieldInfo);
        _morpheus.InnerObjectNamingConvention.GetName(fieldInfo.DeclaringType ?? typeof(double));
        // A field counts as settable unless it is readonly (IsInitOnly). MemberType.Field tells
        // the base writer that the member came from a field.
        WrapProperty(builder, fieldInfo.Name, matlabFieldName, fieldInfo.FieldType, fieldInfo.DeclaringType, fieldInfo.IsPublic, !fieldInfo.IsInitOnly, fieldInfo.IsStatic, value, MemberType.Field);
    }

}
