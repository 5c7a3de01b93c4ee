/*
 * Wraps a .NET field as a Python property by passing its details to the pass-down property writer
 * inherited from the base class.
 */
using System.Reflection;
using System.Text;
using DortaTor.Plophis.Shared;


namespace DortaTor.Plophis.FieldWrappers
{
    public class PassDownFieldWrapper : PassDownPropertyWriterBase, IFieldWrapper
    {
        public PassDownFieldWrapper(Plophis plophis) : base(plophis) { }

        public void WrapField(StringBuilder builder, FieldInfo fieldInfo, object value)
        {
            var name = _ophis.FieldNamingConvention.GetName(fieldInfo);

            var leader = _ophis.InnerObjectNamingConvention.GetName(fieldInfo.DeclaringType ?? typeof(double));
            // Writability is the inverse of IsInitOnly, so readonly fields are passed as not
            // writable.
            WrapProperty(builder, fieldInfo.Name, name, fieldInfo.FieldType, fieldInfo.DeclaringType, fieldInfo.IsPublic, !fieldInfo.IsInitOnly, fieldInfo.IsStatic, value);
        }
    }
}
