/*
 * Returns only the assemblies that every inner enumerator yields, by intersecting their results in
 * list order. Each call re-runs all inner enumerators and builds a new set. Membership uses the
 * default equality comparer of AssemblyDefinition.
 */
using System.Collections.Generic;
using System.Linq;
using Mono.Cecil;

namespace DortaTor.CodeGeneration.DllHarmonizer.Core.AssemblyEnumerator
{
    public class ConjunctionAssemblyEnumerator : IAssemblyEnumerator
    {
        public List<IAssemblyEnumerator> EnumeratorsThatMustReturnTrue { get; set; } = new List<IAssemblyEnumerator>();

        public ConjunctionAssemblyEnumerator(IEnumerable<IAssemblyEnumerator> enumerators)
        {
            EnumeratorsThatMustReturnTrue.AddRange(enumerators);
        }

        public ConjunctionAssemblyEnumerator()
        {
        }

        public IEnumerable<AssemblyDefinition> GetAssemblies()
        {
            // With no inner enumerators the result is empty, not all assemblies.
            if (!EnumeratorsThatMustReturnTrue.Any())
            {
                return Enumerable.Empty<AssemblyDefinition>();
            }

            // Seeds the set with the first enumerator's results, e.g. {A,B,C} then {B,C} then
            // {C,D} leaves {C}.
            var intersection = new HashSet<AssemblyDefinition>(EnumeratorsThatMustReturnTrue.First().GetAssemblies());
            foreach (var enumerator in EnumeratorsThatMustReturnTrue.Skip(1))
            {
                var nextSet = new HashSet<AssemblyDefinition>(enumerator.GetAssemblies());
                intersection.IntersectWith(nextSet);
            }

            return intersection;
        }
    }
}
