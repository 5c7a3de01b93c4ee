/*
 * Excludes a method when any interface of the type declares a method with the same name and the
 * same parameter types in the same order; return types are not compared.
 */
using System;
using System.Linq;
using System.Reflection;

namespace DortaTor.Ophis.MethodEnumerators
{
    public class IgnoreInterfaceImplementationsMethodCriterion : IMethodCriterion
    {
        public bool EnumerateMethod(MethodInfo method, Type type)
        {
            return !type.GetInterfaces().Any(iType =>
            {
                return iType.GetMethods().Any(m =>
                {
                    return (method.Name.Equals(m.Name) && method.GetParameters().Select(p => p.ParameterType).SequenceEqual(m.GetParameters().Select(p => p.ParameterType)));
                });
            });
        }
    }
}
