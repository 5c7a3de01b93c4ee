using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.CodeGeneration.Types.ReflectionTypes.PropertyEnumerators
{
    /// <summary>
    /// The public static and instance properties of the type, inherited ones included.
    /// </summary>
    public class BasicPropertyEnumerator : IPropertyEnumerator
    {
        public IEnumerable<PropertyInfo> GetProperties(Type type) =>
            type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
    }
}
