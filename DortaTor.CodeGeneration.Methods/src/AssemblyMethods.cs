/*
 * Sorts assemblies so that each one comes after the assemblies from the input set that it
 * references, using a ready queue that releases an assembly once all its in-set references have
 * been emitted. References to assemblies outside the set are ignored. When several assemblies are
 * ready, the one referenced by more in-set assemblies is taken first, then the one whose name
 * sorts first. If a cycle or any other exception occurs, the input order is returned instead.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DortaTor.CodeGeneration.Methods
{
    public static class AssemblyMethods
    {
        /// <summary>
        /// Order an enumerables of assemblies based on their dependencies
        /// </summary>
        /// <param name="assemblies">Un-ordered set of assemblies</param>
        /// <returns>List of assemblies sorted by dependence</returns>
        public static List<Assembly> OrderAssembliesByDependencies(IEnumerable<Assembly> assemblies)
        {
            try
            {
                // Maps each assembly to the in-set assemblies it references. Entries are removed
                // as those assemblies are emitted.
                var dependencies = new Dictionary<Assembly, HashSet<Assembly>>();
                // Counts how many in-set assemblies reference each assembly. This count is the
                // Depth tie-break.
                var order = new Dictionary<Assembly, int>();
                var nameToAssembly = new Dictionary<string, Assembly>();

                foreach (var assembly in assemblies)
                {
                    dependencies[assembly] = new HashSet<Assembly>();
                    order[assembly] = 0;
                }

                foreach (var assembly in assemblies)
                {
                    var theName = assembly.GetName().Name;
                    // If two assemblies share a name, the last one keeps the name, so references
                    // resolve to it.
                    nameToAssembly[theName] = assembly;
                }

                foreach (var assembly in assemblies)
                {
                    var referencedAssemblies = assembly.GetReferencedAssemblies();

                    foreach (var referencedAssembly in referencedAssemblies)
                    {
                        if (nameToAssembly.TryGetValue(referencedAssembly.Name, out Assembly refAss))
                        {
                            dependencies[assembly].Add(refAss);
                            order[refAss]++;
                        }
                    }
                }

                // The ready queue. Order is always 0 here, so ties fall to Depth (descending) and
                // then Name. For example, if B is referenced twice and C once, B is taken before
                // C.
                SortedSet<(int Order, int Depth, string Name, Assembly Assembly)> noDependencies = new SortedSet<(int, int, string, Assembly)>(
                    Comparer<(int Order, int Depth, string Name, Assembly Assembly)>.Create((x, y) =>
                    {
                        var theValue = x.Order.CompareTo(y.Order);
                        if (theValue == 0)
                        {
                            theValue = y.Depth.CompareTo(x.Depth); // Sort by reference count descending
                            if (theValue == 0)
                            {
                                theValue = x.Name.CompareTo(y.Name);
                            }
                        }
                        return theValue;
                    }));

                foreach (var assembly in assemblies)
                {
                    // Seeds the queue with the assemblies that reference nothing in the set.
                    if (dependencies[assembly].Count == 0)
                    {
                        noDependencies.Add((0, order[assembly], assembly.GetName().Name, assembly));
                    }
                }

                var sortedAssemblies = new List<Assembly>();
                while (noDependencies.Count > 0)
                {
                    var assembly = noDependencies.Min.Assembly;
                    noDependencies.Remove(noDependencies.Min);
                    sortedAssemblies.Add(assembly);

                    foreach (var otherAssembly in assemblies)
                    {
                        // Remove succeeds only for the assemblies that referenced the emitted one.
                        // Once their set is empty, they become ready.
                        if (dependencies[otherAssembly].Remove(assembly) && dependencies[otherAssembly].Count == 0)
                        {
                            noDependencies.Add((0, order[otherAssembly], otherAssembly.GetName().Name, otherAssembly));
                        }
                    }
                }

                // Assemblies in a reference cycle never reach an empty set, so fewer assemblies
                // are emitted than were given.
                if (sortedAssemblies.Count != assemblies.Count())
                {
                    throw new System.InvalidOperationException("There is a cyclic dependency in the assemblies.");
                }

                return sortedAssemblies;
            }
            catch (System.Exception exc)
            {
                // The failure is only written to the console; callers still receive a list, in the
                // original order.
                System.Console.WriteLine(exc.ToString());
                return assemblies.ToList();
            }
        }
    }
}
