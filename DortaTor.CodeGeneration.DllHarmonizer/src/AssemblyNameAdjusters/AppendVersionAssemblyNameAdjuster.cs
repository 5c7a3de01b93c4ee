using Mono.Cecil;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.CodeGeneration.DllHarmonizer.Core.AssemblyNameAdjusters {
    public class AppendVersionAssemblyNameAdjuster : IAssemblyNameAdjuster
    {
        private readonly Core _core;

        private readonly Dictionary<string, string> AssemblyOldNameNewNameMapping = new Dictionary<string, string>();

        public AppendVersionAssemblyNameAdjuster(Core core) {
            _core = core;
            // ToDictionary throws ArgumentException if two enumerated assemblies share a simple
            // name.
            AssemblyOldNameNewNameMapping = _core.AssemblyEnumerator.GetAssemblies()
                .ToDictionary(assembly => assembly.Name.Name, assembly => GetNewAssemblyName(assembly));
        }

        public bool AdjustName(AssemblyDefinition assembly)
        {
            // Lookup is by simple name only; a name that is not a key is left unchanged and false
            // is returned.
            if (AssemblyOldNameNewNameMapping.TryGetValue(assembly.Name.Name, out var newName))
            {
                assembly.Name.Name = newName;
                return true;
            }
            return false;
        }

        public bool AdjustName(AssemblyNameReference assemblyName)
        {
            if (AssemblyOldNameNewNameMapping.TryGetValue(assemblyName.Name, out var newName))
            {
                assemblyName.Name = newName;
                return true;
            }
            return false;
        }

        public bool AdjustNamesForReferencedAssemblies(AssemblyDefinition assembly)
        {
            bool adjusted = false;
            foreach (var reference in assembly.MainModule.AssemblyReferences)
            {
                adjusted |= AdjustName(reference);
            }
            return adjusted;
        }

        public virtual string GetNewAssemblyName(AssemblyDefinition assembly)
        {
            return $"{assembly.Name.Name}.{Core.GetAssemblyVersionAsString(assembly)}";
        }
    }
}
