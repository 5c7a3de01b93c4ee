using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.CodeGeneration.Types.ReflectionTypes.PropertyEnumerators
{
    /// <summary>
    /// Chooses the properties of a type that get wrapped or documented.
    /// </summary>
    public interface IPropertyEnumerator
    {
        IEnumerable<PropertyInfo> GetProperties(Type type);
    }
}
