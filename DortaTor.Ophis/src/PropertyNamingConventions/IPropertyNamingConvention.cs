/*
 * Declares a contract mapping a property to its name.
 */
using System.Reflection;
namespace DortaTor.Ophis.PropertyNamingConventions;

public interface IPropertyNamingConvention {
    string GetName(PropertyInfo property);
}
