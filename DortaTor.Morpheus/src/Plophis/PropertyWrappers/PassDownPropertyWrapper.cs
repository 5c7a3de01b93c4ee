/*
 * Adapts a PropertyInfo to the base class's property writer, passing its .NET name, the
 * convention's Python name, its type, declaring type and access flags.
 */
using System;
using System.Reflection;
using System.Text;
using DortaTor.Plophis.Shared;

namespace DortaTor.Plophis.PropertyWrappers
{
    public class PassDownPropertyWrapper : PassDownPropertyWriterBase, IPropertyWrapper
    {
        public PassDownPropertyWrapper(Plophis plophis) : base(plophis)
        {
        }

        public void WrapProperty(StringBuilder builder, PropertyInfo propertyInfo, Object value)
        {
            string name = _ophis.PropertyNamingConvention.GetName(propertyInfo);
            // A setter counts only if it is public, and staticness is read from the getter; a
            // missing accessor gives false.
            WrapProperty(
                builder,
                propertyInfo.Name,
                name,
                propertyInfo.PropertyType,
                propertyInfo.DeclaringType,
                propertyInfo.CanRead,
                propertyInfo.SetMethod?.IsPublic ?? false,
                propertyInfo.GetMethod?.IsStatic ?? false,
                value);
        }
    }
}
