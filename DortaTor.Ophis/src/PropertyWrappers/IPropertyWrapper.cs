/*
 * Declares a contract that writes a wrapper for a property and its value into a builder.
 */
using System.Reflection;
using System.Text;
namespace DortaTor.Ophis.PropertyWrappers;

public interface IPropertyWrapper {
    void WrapProperty(StringBuilder builder, PropertyInfo propertyInfo, object value,
        string selfOverride = null, int indents = 1);
}
