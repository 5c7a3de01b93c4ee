/*
 * Contract deciding whether a method of a given type is enumerated.
 */
using System;
using System.Reflection;

namespace DortaTor.Plophis.MethodEnumerators
{
    public interface IMethodCriterion
    {
        bool EnumerateMethod(MethodInfo method, Type type);
    }
}
