/*
 * Produces docstrings for a Python subpackage from its types, and for a whole package from a list
 * of assemblies, at a given indentation.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.Ophis.DocstringProviders.PackageInitDocstringProviders
{
    public interface IPythonPackageDocstringProvider
    {
        string GetSubpackageDocstring(IEnumerable<Type> types, int indentations=0);
        string GetPackageDocstring(List<Assembly> assemblies, int indentations = 0);
    }
}
