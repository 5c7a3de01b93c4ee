/*
 * Returns only the public instance methods declared on the type itself, leaving out inherited,
 * static and non-public ones, and is virtual so subclasses can change the set.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodEnumerators;

namespace DortaTor.Ophis.MethodEnumerators;

public class DeclaredPublicInstanceMethodsMethodEnumerator : IMethodEnumerator
{
    public virtual IEnumerable<MethodInfo> GetMethods(Type type) =>
        type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
}
