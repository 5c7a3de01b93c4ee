/*
 * Rejects a generic method when one of its generic arguments equals the RootElementType of a
 * parameter type or of the return type. Non-generic methods have no generic arguments and are
 * always kept.
 */
using System;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Types;


namespace DortaTor.Plophis.MethodEnumerators
{
    public class IgnoreUnresolveableGenericsMethodCriterion : IMethodCriterion
    {
        public bool EnumerateMethod(MethodInfo method, Type type)
        {
            var genericTypes =
                method.GetGenericArguments();

            var parameterTypes = method
                                .GetParameters()
                                .Select(p => p.ParameterType.RootElementType()).ToList();

            return !genericTypes.Any(t => parameterTypes.Contains(t) ||
                                          method.ReturnType.RootElementType().Equals(t));
        }
    }
}
