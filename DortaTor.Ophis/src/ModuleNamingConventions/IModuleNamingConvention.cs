/*
 * Declares a contract mapping a type to a module name.
 */
using System;
namespace DortaTor.Ophis.ModuleNamingConventions;

public interface IModuleNamingConvention {
    string GetModuleName(Type type);
}
