/*
 * Declares writers of package and assembly init modules, each returning a list of PythonModule
 * values.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
namespace DortaTor.Ophis.PackageInitProvider;

public interface IPackageInitProvider {
    List<PythonModule> WritePackageInitModule(string packageName, List<Assembly> assemblies);

    List<PythonModule> WriteAssemblyInitModule(IEnumerable<Type> types);
}
