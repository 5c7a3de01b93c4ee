/*
 * Supplies the pip requirements that generated Python code may depend on. The plum, numpy and
 * typing_extensions requirements are static instances shared across all instances. The pythonnet
 * requirement depends on the wrapped types, so it is computed on first access and then cached.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DortaTor.Ophis.ImportProviders
{
    public class CommonExternalRequirements
    {
        private readonly Ophis _ophis;
        private PackageDependency? _pythonnetImportOption = null;
        public CommonExternalRequirements(Ophis ophis)
        {
            _ophis = ophis;
        }

        private static readonly PackageDependency _plumExtraImportOption = new PackageDependency()
        {
            RequiresPipInstall = true,
            PipPackageName = "plum-dispatch",
            VersionRequirementString = ">=2.1.0,<=2.5.7"
        };
        public PackageDependency PlumExtraImportOption => _plumExtraImportOption;

        /// <summary>
        /// An empty version string places no version limit on numpy.
        /// </summary>
        private static readonly PackageDependency _numpyExtraImportOption = new PackageDependency()
        {
            RequiresPipInstall = true,
            PipPackageName = "numpy",
            VersionRequirementString = ""
        };
        public PackageDependency NumpyExtraImportOption => _numpyExtraImportOption;

        /// <summary>
        /// Required only below Python 3.9, the same range in which Annotated is imported from
        /// typing_extensions.
        /// </summary>
        private static readonly PackageDependency _typing_extensionsImportOption = new PackageDependency()
        {
            RequiresPipInstall = true,
            PipPackageName = "typing_extensions",
            VersionRequirementString = "==4.9.0",
            PythonVersionRequirementString = "python_version < \"3.9\""
        };

        public PackageDependency TypingExtensionsImportOption => _typing_extensionsImportOption;

        public PackageDependency PythonNetImportOption
        {
            get
            {
                // Computed once, so later changes to the wrapped types are not reflected.
                if (_pythonnetImportOption == null)
                {
                    var assemblies = new HashSet<Assembly>();
                    // Gathers the distinct assemblies of the types that the discriminator returns
                    // for a null argument.
                    var executableWrappers = _ophis.TypeDiscriminator.GetWrappedTypes(null);
                    foreach (var executableWrapper in executableWrappers)
                    {
                        assemblies.Add(executableWrapper.Assembly);
                    }
                    var versionRequirementString = ">=3.0.1";
                    // If any such assembly targets .NET Core, pythonnet is pinned to exactly
                    // 3.0.3. Otherwise any version from 3.0.1 up is accepted.
                    if (assemblies.Any(assembly => assembly.IsDotNetCore()))
                    {
                        versionRequirementString = "==3.0.3";
                    }
                    _pythonnetImportOption = new PackageDependency()
                    {
                        RequiresPipInstall = true,
                        PipPackageName = "pythonnet",
                        VersionRequirementString = versionRequirementString
                    };
                }
                return _pythonnetImportOption;
            }
        }
    }
}
