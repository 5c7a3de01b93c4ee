using Mono.Cecil;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.CodeGeneration.DllHarmonizer.Core.AssemblyEnumerator
{
    /// <summary>
    /// this AssemblyEnumerator will filter all assemblies that have a strong name and returns only the remaining ones that don't have a public key.
    /// </summary>
    public class WeaklyNamedAssemblyEnumerator : IAssemblyEnumerator
    {
        private readonly List<AssemblyDefinition> _assemblyDefinitions = new List<AssemblyDefinition>();

        /// <summary>
        /// Assemblies with a public key are strong-named. They are left out because renaming them
        /// would break their identity.
        /// </summary>
        public WeaklyNamedAssemblyEnumerator(IEnumerable<AssemblyDefinition> dlls)
        {
            _assemblyDefinitions.AddRange(dlls);
            _assemblyDefinitions = _assemblyDefinitions.Where(assembly => !assembly.Name.HasPublicKey).ToList();
        }

        public IEnumerable<AssemblyDefinition> GetAssemblies() => _assemblyDefinitions;
    }

}
