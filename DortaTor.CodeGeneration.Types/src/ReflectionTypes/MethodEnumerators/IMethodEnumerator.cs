using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.CodeGeneration.Types.ReflectionTypes.MethodEnumerators
{
    /// <summary>
    /// Chooses the methods of a type that get wrapped or documented.
    /// </summary>
    public interface IMethodEnumerator
    {
        IEnumerable<MethodInfo> GetMethods(Type type);
    }
}
