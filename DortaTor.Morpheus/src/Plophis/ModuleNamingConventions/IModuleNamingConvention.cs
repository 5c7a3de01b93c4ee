/*
 * Contract giving the module name under which a type is generated.
 */
using System;

namespace DortaTor.Plophis.ModuleNamingConventions
{
    public interface IModuleNamingConvention
    {
        string GetModuleName(Type type);
    }
}
