/*
 * Keeps only methods without the SpecialName flag, which compilers set on accessors, operators and
 * event methods.
 */
using System;
using System.Reflection;

namespace DortaTor.Ophis.MethodEnumerators
{
    public class IgnoreSpecialNameMethodCriterion : IMethodCriterion
    {
        public bool EnumerateMethod(MethodInfo method, Type type)
        {
            return !method.Attributes.HasFlag(MethodAttributes.SpecialName);
        }
    }
}
