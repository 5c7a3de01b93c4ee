using System.Reflection;
using System.Text;

namespace DortaTor.Ophis.FieldWrappers
{
    /// <summary>
    /// Writes one field with the given value, optionally written against a name other than self.
    /// </summary>
    public interface IFieldWrapper
    {
        /// <summary>
        /// Writes the FieldInfo with a given value as a {declaration/definition/assignment} statement
        /// </summary>
        /// <param name="builder"></param>
        /// <param name="fieldInfo"></param>
        /// <param name="value"></param>
        /// <param name="selfOverride"></param>
        /// <param name="indents"></param>
        void WrapField(StringBuilder builder, FieldInfo fieldInfo, object? value,
            string selfOverride = null, int indents=1);
    }
}
