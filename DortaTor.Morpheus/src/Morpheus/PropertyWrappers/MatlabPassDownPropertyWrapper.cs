/*
 * Adapts a reflected .NET property to the shared pass-down writer. It resolves the MATLAB-side
 * name through the property naming convention and forwards the property's readability,
 * public-setter and static flags to the base class, which emits the get and set methods.
 */
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Strings.StringExpansionStrategies;
using DortaTor.CodeGeneration.Types;
using DortaTor.CodeGeneration.Types.WrapperTypes;
using DortaTor.Morpheus.Shared;
using DortaTor.Plophis;
using DortaTor.Plophis.PropertyWrappers;

namespace DortaTor.Morpheus.PropertyWrappers
{
    public class MatlabPassDownPropertyWrapper : MatlabPassDownPropertyWriterBase, IPropertyWrapper
    {
        public MatlabPassDownPropertyWrapper(Morpheus Morpheus) : base(Morpheus)
        {
        }

        public void WrapProperty(StringBuilder builder, PropertyInfo propertyInfo, object value)
        {
            var propertyName = _morpheus.PropertyNamingConvention.GetName(propertyInfo);
            // Whether the property is static is read from the getter only. A property with no
            // getter has CanRead false, so the base class writes nothing for it.
            WrapProperty(builder, propertyInfo.Name, propertyName, propertyInfo.PropertyType, propertyInfo.DeclaringType, propertyInfo.CanRead, propertyInfo.SetMethod?.IsPublic ?? false, propertyInfo.GetMethod?.IsStatic ?? false, value, MemberType.Property);
            
        }
    }
}
