/*
 * Contract appending generated code for a property and its value to a builder.
 */
using System.Reflection;
using System.Text;

namespace DortaTor.Plophis.PropertyWrappers
{
    public interface IPropertyWrapper
    {
        void WrapProperty(StringBuilder builder, PropertyInfo propertyInfo, object value);
    }
}
