using System;
using System.Reflection;

namespace DortaTor.Morpheus.MethodWrappers
{
    /// <summary>
    /// Builds the MATLAB declaration line for a wrapped method.
    /// </summary>
    public interface IMethodDeclarationProvider
    {
        /// <param name="overrideStatic">
        /// If overrideStatic is set to true, the output will not be
        /// decorated with a "static" keyword, but instead they will be
        /// laid out in a way that the given method is pretending to be an
        /// extension method. Outer handling for these concerns should be
        /// handled elsewhere.
        /// </param>
        string GetMethodDeclaration(MethodInfo methodInfo, Type type, bool overrideStatic = false);
    }
}
