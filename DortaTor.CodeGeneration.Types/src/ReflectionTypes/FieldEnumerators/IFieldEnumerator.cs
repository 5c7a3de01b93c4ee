using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.CodeGeneration.Types.ReflectionTypes.FieldEnumerators
{
    /// <summary>
    /// Chooses the fields of a type that get wrapped or documented.
    /// </summary>
    public interface IFieldEnumerator
    {
        IEnumerable<FieldInfo> GetFields(Type type);
    }
}
