/*
 * Produces the Python __init__.py modules for a package and for each assembly subpackage. All
 * content generation is handed to an OphisPackageProvider, and the returned text is wrapped in a
 * PythonModule with the right relative path. Unlike the lazy-loading provider, it adds no header,
 * no docstring and no runtime-selection module.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Text;
using DortaTor.Ophis.OphisPackageProviders;

namespace DortaTor.Ophis.PackageInitProvider
{
    public class DeprecatedPackageInitProvider : IPackageInitProvider
    {
        private IOphisPackageProvider _packageProvider;
        private readonly Ophis _ophis;

        public DeprecatedPackageInitProvider(Ophis ophis)
        {
            _ophis = ophis;
            _packageProvider = new OphisPackageProvider(ophis);
        }

        public List<PythonModule> WriteAssemblyInitModule(IEnumerable<Type> types)
        {
            StringBuilder codeFileContents = new StringBuilder();
            codeFileContents.Append(_packageProvider.GetAssemblyInitModule(types));
            
            // The subpackage folder is named after the first type's assembly, so the types are
            // expected to share one assembly. An empty sequence makes First throw.
            return new List<PythonModule> { new PythonModule(Path.Combine(_ophis.PackageNameGetter.GetPackageName(types.First()), "__init__.py"), codeFileContents) };
        }

        public List<PythonModule> WritePackageInitModule(string packageName, List<System.Reflection.Assembly> assemblies)
        {
            StringBuilder codeFileContents = new StringBuilder();
            
            codeFileContents.Append(_packageProvider.GetPackageInitModule(packageName, assemblies));
            
            // The package-level init sits at the package root, with no folder prefix.
            return new List<PythonModule> { new PythonModule($"__init__.py", codeFileContents) };
        }
    }
}
