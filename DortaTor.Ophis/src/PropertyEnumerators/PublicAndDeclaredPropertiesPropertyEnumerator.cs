/*
 * Returns a type's public properties that are readable and declared on that type itself, leaving
 * inherited ones out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DortaTor.Ophis.PropertyEnumerators
{
    public class PublicAndDeclaredPropertiesPropertyEnumerator : DortaTor.CodeGeneration.Types.ReflectionTypes.PropertyEnumerators.IPropertyEnumerator
    {
        public IEnumerable<PropertyInfo> GetProperties(Type type)
        {
            return type.GetProperties().Where(p => p.CanRead && p.DeclaringType.Equals(type));
        }
    }
}
