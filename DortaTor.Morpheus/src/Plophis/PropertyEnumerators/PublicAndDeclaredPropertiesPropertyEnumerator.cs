/*
 * Lists the public properties a type declares itself and can read; inherited ones are dropped by
 * comparing DeclaringType with the type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Types.ReflectionTypes.PropertyEnumerators;

namespace DortaTor.Plophis.PropertyEnumerators
{
    public class PublicAndDeclaredPropertiesPropertyEnumerator : IPropertyEnumerator
    {
        public IEnumerable<PropertyInfo> GetProperties(Type type)
        {
            return type.GetProperties().Where(p => p.CanRead && p.DeclaringType.Equals(type));
        }
    }
}
