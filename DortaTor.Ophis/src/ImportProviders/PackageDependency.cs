/*
 * Describes one pip requirement: package name, version specifier, optional Python version marker,
 * and whether it needs installing.
 */
namespace DortaTor.Ophis.ImportProviders
{
    public class PackageDependency
    {
        public bool RequiresPipInstall { get; set; }
        public string PipPackageName { get; set; } = string.Empty;
        public string VersionRequirementString = string.Empty;
        public string PythonVersionRequirementString = string.Empty;
    }
}
