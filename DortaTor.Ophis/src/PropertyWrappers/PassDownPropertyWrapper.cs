/*
 * Forwards a reflected property to Ophis's BasePropertyWriter under the name from the configured
 * property naming convention, together with its readability, public-setter and static flags. A
 * missing setter counts as not public and a missing getter as not static.
 */
using DortaTor.Ophis.Shared;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DortaTor.Ophis.PropertyWrappers
{
    public class PassDownPropertyWrapper : IPropertyWrapper
    {
        readonly Ophis _ophis;
        public PassDownPropertyWrapper(Ophis ophis) => _ophis = ophis;
        public void WrapProperty(StringBuilder builder, PropertyInfo propertyInfo, object value, string? selfOverride = null, int indents = 1)
        {
            string pyPropertyName = _ophis.PropertyNamingConvention.GetName(propertyInfo);
            // Indexers have index parameters; ordinary properties have none.
            var indexParameters = propertyInfo.GetIndexParameters();

            if (indexParameters.Length == 0)
            {
                // normal property case
                _ophis.BasePropertyWriter.WrapProperty(builder, propertyInfo.Name, pyPropertyName,
                    propertyInfo.PropertyType, propertyInfo.DeclaringType, propertyInfo.CanRead, propertyInfo.SetMethod?.IsPublic ?? false, propertyInfo.GetMethod?.IsStatic ?? false,
                     PropertyClass.Property, propertyInfo, selfOverride, null, indents);
            }
            else
            {
                // Same call as the branch above, except the index parameters go as a list instead
                // of null.
                _ophis.BasePropertyWriter.WrapProperty(builder, propertyInfo.Name, pyPropertyName,
                    propertyInfo.PropertyType, propertyInfo.DeclaringType, propertyInfo.CanRead, propertyInfo.SetMethod?.IsPublic ?? false, propertyInfo.GetMethod?.IsStatic ?? false,
                    PropertyClass.Property, propertyInfo, selfOverride, indexParameters.ToList(), indents);
            }
        }
    }
}
