/*
 * Contract mapping a reflected property to its generated name.
 */
using System.Reflection;

namespace DortaTor.Plophis.PropertyNamingConventions
{
    public interface IPropertyNamingConvention
    {
        string GetName(PropertyInfo property);
    }
}
