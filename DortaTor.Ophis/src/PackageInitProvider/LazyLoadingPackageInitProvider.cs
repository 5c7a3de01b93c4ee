using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Text;
using DortaTor.Ophis.OphisPackageProviders;
using DortaTor.Ophis.Resources;

namespace DortaTor.Ophis.PackageInitProvider
{
    public class LazyLoadingPackageInitProvider : IPackageInitProvider
    {
        private IOphisPackageProvider _packageProvider;
        private readonly Ophis _ophis;
        private readonly IPythonFileResource _loadCoreClrFile;
        public LazyLoadingPackageInitProvider(Ophis ophis)
        {
            _ophis = ophis;
            _packageProvider = new ModuleAvoidingOphisPackageProvider(ophis);
            _loadCoreClrFile = new UseCoreClrRuntimeModuleContents(ophis);
        }
        
        public List<PythonModule> WriteAssemblyInitModule(IEnumerable<Type> types)
        {
            List<PythonModule> returnList = new List<PythonModule>();

            StringBuilder InitFileContents = new StringBuilder();
                               
            // The header and docstring both come from the first type's assembly, and First throws
            // if types is empty.
            InitFileContents.AppendLine(_ophis.HeaderComment.ProvideCopyright(types.First().Assembly));
            InitFileContents.AppendLine(_ophis.PackageDocstringProvider.GetSubpackageDocstring(types, 0));
            InitFileContents.Append(_packageProvider.GetAssemblyInitModule(types));
            
            returnList.Add(new PythonModule(Path.Combine(_ophis.PackageNameGetter.GetPackageName(types.First()), "__init__.py"), InitFileContents));
            
            return returnList;
        }

        public List<PythonModule> WritePackageInitModule(string packageName, List<System.Reflection.Assembly> assemblies)
        {
            List<PythonModule> returnList = new List<PythonModule>();

            StringBuilder InitFileContents = new StringBuilder();
            
            InitFileContents.AppendLine(_ophis.PackageDocstringProvider.GetPackageDocstring(assemblies, 0));

            if (_ophis.UseCoreClrRuntime)
            {
                // The helper is emitted as its own module at the package root and is added to the
                // list ahead of __init__.py.
                StringBuilder loadCoreClrFileContents = new StringBuilder(_loadCoreClrFile.FileContents);
                var OphisModulePath = _loadCoreClrFile.FileNameNoExtension + ".py";
                returnList.Add(new PythonModule(OphisModulePath, loadCoreClrFileContents));
                // This import must come before the provider's body, because the helper's own code
                // comment requires the runtime to be set before clr is obtained. With
                // PipPackageName p, the line reads import p._set_coreclr.
                InitFileContents.AppendLine($"import {_ophis.PipPackageName}.{_loadCoreClrFile.FileNameNoExtension}");
            }
            
            InitFileContents.Append(_packageProvider.GetPackageInitModule(packageName, assemblies));
            
            returnList.Add(new PythonModule($"__init__.py", InitFileContents));

            return returnList;
        }
    }
    
    /// <summary>
    /// Supplies the name and the text of the Python helper that asks clr_loader for a CoreCLR
    /// runtime and hands it to pythonnet's set_runtime. Any exception in that block, such as the
    /// one raised when a runtime is already set, is swallowed, so this step never raises on import.
    /// </summary>
    public class UseCoreClrRuntimeModuleContents : IPythonFileResource
    {
        private readonly Ophis _ophis;
        public UseCoreClrRuntimeModuleContents(Ophis ophis)
        {
            _ophis = ophis;
        }
        
        public string FileNameNoExtension => "_set_coreclr";
        public string FileContents => "\n\"\"\"Private\n______\nmodule for setting pythonnet coreclr\"\"\"\n\n# set pythonnet runtime before getting clr\ntry:\n    from clr_loader import get_coreclr\n    rt = get_coreclr()\n\n    from pythonnet import set_runtime\n    set_runtime(rt)\nexcept Exception as e:\n    pass # If already set";
    }
}
