using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DortaTor.CodeGeneration.Types.ReflectionTypes.MethodEnumerators
{
    /// <summary>
    /// The public static and instance methods the type declares itself, without property and
    /// event accessors or operators.
    /// </summary>
    public class BasicMethodEnumerator : IMethodEnumerator
    {
        public IEnumerable<MethodInfo> GetMethods(Type type) =>
            type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly)
                .Where(m => !m.IsSpecialName);
    }
}
