using System;
using System.Collections.Generic;

namespace DortaTor.Ophis.EnumWrappers
{
    public interface IEnumWrapper
    {
        /// <summary>
        /// Wraps the given enum as a python enum.
        /// </summary>
        /// <param name="type">The enum to wrap.</param>
        /// <returns>A List of PythonModules this class required information on to be wrapped.</returns>
        List<PythonModule> WriteEnum(Type type);
    }
}
