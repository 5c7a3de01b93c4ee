/*
 * Lists only public instance methods declared on the type itself, leaving out inherited and static
 * ones; it is virtual, so subclasses can change the list.
 */
using System.Collections.Generic;
using System.Reflection;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodEnumerators;


namespace DortaTor.Plophis.MethodEnumerators
{
    public class DeclaredPublicInstanceMethodsMethodEnumerator : IMethodEnumerator
    {
        public virtual IEnumerable<MethodInfo> GetMethods(System.Type type) =>
            type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
    }
}
