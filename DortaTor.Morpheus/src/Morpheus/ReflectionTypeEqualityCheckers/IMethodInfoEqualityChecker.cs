/*
 * Contract telling whether two methods are indistinguishable, and giving each method a
 * distinguishing hash string.
 */
using System.Reflection;

namespace DortaTor.Morpheus.ReflectionTypeEqualityCheckers
{
    public interface IMethodInfoEqualityChecker
    {
        bool AreIndistinguishable(MethodInfo methodInfo1, MethodInfo methodInfo2);

        string GetDistinguishingHash(MethodInfo methodInfo);
    }
}
