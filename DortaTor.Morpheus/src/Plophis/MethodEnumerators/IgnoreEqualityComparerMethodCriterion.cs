/*
 * Rejects methods by name alone, so every overload named Equals or GetHashCode is skipped.
 */
using System.Reflection;


namespace DortaTor.Plophis.MethodEnumerators
{
    public class IgnoreEqualityComparerMethodCriterion : IMethodCriterion
    {
        public bool EnumerateMethod(MethodInfo method, System.Type type) =>
            !method.Name.Equals("Equals") && !method.Name.Equals("GetHashCode");
    }
}
