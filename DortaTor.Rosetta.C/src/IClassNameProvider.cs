using System;
using DortaTor.Rosetta.Core;

namespace DortaTor.Rosetta.C
{
    /// <summary>
    /// Provides a mechanism for naming types in C.
    /// </summary>
    public interface IClassNameProvider
    {
        /// <summary>
        /// Gets the name of the class.
        /// </summary>
        /// <param name="type">The <see cref="Type"/>.</param>
        /// <returns></returns>
        string GetClassName(Type type);
    }
}
