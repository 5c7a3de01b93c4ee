using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.CodeGeneration.Types.ReflectionTypes.FieldEnumerators
{
    /// <summary>
    /// The public static and instance fields of the type, inherited ones included.
    /// </summary>
    public class BasicFieldEnumerator : IFieldEnumerator
    {
        public IEnumerable<FieldInfo> GetFields(Type type) =>
            type.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
    }
}
