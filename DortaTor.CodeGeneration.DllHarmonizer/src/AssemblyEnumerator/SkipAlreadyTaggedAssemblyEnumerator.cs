using DortaTor.CodeGeneration.DllHarmonizer.Core.HarmonizerTagger;
using Mono.Cecil;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.CodeGeneration.DllHarmonizer.Core.AssemblyEnumerator
{
    /// <summary>
    /// this AssemblyEnumerator will filter all assemblies that are already tagged and returns only the remaining ones that are not tagged.
    /// </summary>
    public class SkipAlreadyTaggedAssemblyEnumerator : IAssemblyEnumerator
    {
        private readonly List<AssemblyDefinition> _assemblyDefinitions = new List<AssemblyDefinition>();

        /// <summary>
        /// The tag check is done once, here. Assemblies tagged later are not removed from the list.
        /// </summary>
        public SkipAlreadyTaggedAssemblyEnumerator(IEnumerable<AssemblyDefinition> dlls)
        {
            _assemblyDefinitions.AddRange(dlls);
            _assemblyDefinitions = _assemblyDefinitions.Where(assembly => !AssemblyTagger.IsTagged(assembly)).ToList();
        }

        public IEnumerable<AssemblyDefinition> GetAssemblies() => _assemblyDefinitions;
    }
}
