/*
 * Copies the given assemblies once at construction and returns that same list, unfiltered, on
 * every call, so later changes to the source collection are not seen.
 */
using System.Collections.Generic;
using Mono.Cecil;

namespace DortaTor.CodeGeneration.DllHarmonizer.Core.AssemblyEnumerator
{
    public class AllAssemblyEnumerator : IAssemblyEnumerator
    {
        private readonly List<AssemblyDefinition> _assemblyDefinitions = new List<AssemblyDefinition>();

        public AllAssemblyEnumerator(IEnumerable<AssemblyDefinition> dlls)
        {
            _assemblyDefinitions.AddRange(dlls);
        }

        public IEnumerable<AssemblyDefinition> GetAssemblies() => _assemblyDefinitions;

    }
}
