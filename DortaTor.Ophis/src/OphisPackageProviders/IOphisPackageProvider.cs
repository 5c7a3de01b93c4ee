/*
 * Declares package and assembly init module text as strings; marked Obsolete, so references draw a
 * build warning.
 */
using System.Collections.Generic;
using System.Reflection;
using System;

namespace DortaTor.Ophis.OphisPackageProviders;

[Obsolete("Use iPackageInitProvider instead")]
public interface IOphisPackageProvider {
    string GetPackageInitModule(string packageName, List<Assembly> assemblies);

    string GetAssemblyInitModule(IEnumerable<Type> types);
}
