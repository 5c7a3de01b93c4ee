/*
 * Criterion that rejects any method named Equals or GetHashCode, whatever its parameters or
 * declaring type, and accepts every other method.
 */
using System;
using System.Reflection;
namespace DortaTor.Ophis.MethodEnumerators;

public class IgnoreEqualityComparerMethodCriterion : IMethodCriterion
{
    public bool EnumerateMethod(MethodInfo method, Type type)
    {
        return !method.Name.Equals("Equals") && !method.Name.Equals("GetHashCode");
    }
}
