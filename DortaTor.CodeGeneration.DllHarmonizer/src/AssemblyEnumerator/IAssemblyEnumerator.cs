/*
 * Source of the assemblies that Core renames, tags and rewrites.
 */
using System.Collections.Generic;
using Mono.Cecil;

namespace DortaTor.CodeGeneration.DllHarmonizer.Core.AssemblyEnumerator
{
    public interface IAssemblyEnumerator
    {
        IEnumerable<AssemblyDefinition> GetAssemblies();
    }
}
