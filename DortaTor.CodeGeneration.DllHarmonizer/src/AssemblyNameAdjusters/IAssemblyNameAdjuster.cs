/*
 * Renames an assembly and the assembly references of its main module; each method returns whether
 * a name changed.
 */
using Mono.Cecil;

namespace DortaTor.CodeGeneration.DllHarmonizer.Core.AssemblyNameAdjusters
{
    public interface IAssemblyNameAdjuster
    {
        bool AdjustName(AssemblyDefinition assembly);
        bool AdjustName(AssemblyNameReference assemblyName);

        bool AdjustNamesForReferencedAssemblies(AssemblyDefinition assembly);
    }
}
