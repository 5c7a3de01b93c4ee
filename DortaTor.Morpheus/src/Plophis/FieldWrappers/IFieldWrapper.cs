/*
 * Contract appending generated code for a field and its value to a builder.
 */
using System.Reflection;
using System.Text;

namespace DortaTor.Plophis.FieldWrappers
{
    public interface IFieldWrapper
    {
        void WrapField(StringBuilder builder, FieldInfo fieldInfo, object value);
    }
}
