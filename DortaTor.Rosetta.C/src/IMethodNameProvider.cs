using System.Reflection;

namespace DortaTor.Rosetta.C
{
    /// <summary>
    /// Provides a mechanism for name mangling in C
    /// </summary>
    public interface IMethodNameProvider
    {
        /// <summary>
        /// Provides a method name for a given <see cref="MethodInfo"/>.
        /// </summary>
        /// <param name="method">The <see cref="MethodInfo"/>.</param>
        /// <returns></returns>
        string GetMethodName(MethodInfo method);
    }
}
