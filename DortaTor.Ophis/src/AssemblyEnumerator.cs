/*
 * Walks the reference graph of one or more assemblies by reflection and returns each reached
 * assembly whose name does not start with an ignored prefix, once each. Both walks share one
 * shape: a public entry point creates a visited set and an ordered list, then a recursive method
 * marks an assembly, puts it at the front of the list and recurses into its references. The plain
 * walk resolves references only with Assembly.Load and silently drops ones it cannot find. The
 * initial walk also searches the folders of the referencing assembly and of the application, can
 * print hints, and reports references that were found but failed to load.
 */
#pragma warning disable 8604, 8602, 8632
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System;
using System.IO;


namespace DortaTor.Ophis
{
    public static class AssemblyEnumerator
    {

        /// <summary>
        /// Matched with StartsWith against the simple assembly name, so a name such as
        /// "System.Text.Json" or "Microsoft.CSharp" is skipped both as a root and as a reference.
        /// The list is public, static and mutable, so any change affects every later walk.
        /// </summary>
        public static List<string> DllNamePrefixesToIgnore = new List<string>
        {
            "mscorlib",
            "netstandard",
            "System",
            "Microsoft",
        };

        public static List<Assembly> GetAssemblyAndDependencies(Assembly assembly) => Crawl(new Assembly[] { assembly });
        public static List<Assembly> GetAssemblyAndDependencies(IEnumerable<Assembly> assemblies) => Crawl(assemblies);


        public static List<Assembly> InitialGetAssemblyAndDependencies(IEnumerable<Assembly> assemblies, out IEnumerable<string> assembliesThatWereFoundButFailedToLoad, bool verbose = false)
        {
            // Created as a List<string> because InitialCrawlAssembly casts the value back to
            // List<string> to append full names of references that threw FileLoadException.
            assembliesThatWereFoundButFailedToLoad = new List<string>();
            return InitialCrawl(assemblies, ref assembliesThatWereFoundButFailedToLoad, verbose);
        }

        /// <summary>
        /// The visited set and list are fresh on each call, so separate calls are independent. An
        /// assembly given twice, or reachable from several roots, still appears once.
        /// </summary>
        public static List<Assembly> Crawl(IEnumerable<Assembly> assemblies)
        {
            HashSet<Assembly> alreadyAddedAssemblies = new HashSet<Assembly>();
            List<Assembly> orderedAssemblies = new List<Assembly>();

            foreach (var assembly in assemblies)
            {
                CrawlAssembly(assembly, ref alreadyAddedAssemblies, ref orderedAssemblies);
            }

            return orderedAssemblies;
        }

        public static List<Assembly> InitialCrawl(IEnumerable<Assembly> assemblies, ref IEnumerable<string> assembliesThatWereFoundButFailedToLoad, bool verbose = false)
        {
            HashSet<Assembly> alreadyAddedAssemblies = new HashSet<Assembly>();
            List<Assembly> orderedAssemblies = new List<Assembly>();

            foreach (var assembly in assemblies)
            {
                InitialCrawlAssembly(assembly, ref alreadyAddedAssemblies, ref orderedAssemblies, ref assembliesThatWereFoundButFailedToLoad, verbose);
            }

            return orderedAssemblies;
        }

        public static bool IgnoreAssembly(Assembly assembly)
        {
            return DllNamePrefixesToIgnore.Any(namePrefix => assembly.GetName().Name.StartsWith(namePrefix));
        }

        public static bool IgnoreAssembly(AssemblyName assemblyName)
        {
            return DllNamePrefixesToIgnore.Any(namePrefix => assemblyName.Name.StartsWith(namePrefix));
        }

        public static bool CheckAppDirectoryForAssembly(string assemblyNameNoExtension, out string path)
        {
            // Builds "<application base directory>/<name>.dll"; path is set even when the method
            // returns false.
            path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, assemblyNameNoExtension + ".dll");
            return File.Exists(path);
        }

        public static bool CheckReferencingAssemblyForAssembly(Assembly referencingAssembly, string assemblyNameNoExtension, out string path)
        {
            // Same as CheckAppDirectoryForAssembly, but looks in the folder that holds the
            // referencing assembly's file.
            path = Path.Combine(Path.GetDirectoryName(referencingAssembly.Location), assemblyNameNoExtension + ".dll");
            return File.Exists(path);
        }

        /// <summary>
        /// The visited test comes first, and the assembly is marked before its references are
        /// followed, so reference cycles end instead of recursing forever.
        /// </summary>
        public static void InitialCrawlAssembly(Assembly assembly, ref HashSet<Assembly> alreadyAddedAssemblies, ref List<Assembly> orderedAssemblies, ref IEnumerable<string> assembliesThatWereFoundButFailedToLoad, bool verbose = false)
        {
            if (alreadyAddedAssemblies.Contains(assembly))
            {
                return;
            }

            if (IgnoreAssembly(assembly))
            {
                return;
            }

            alreadyAddedAssemblies.Add(assembly);

            // Each newly reached assembly goes to the front, so the list is in reverse visiting
            // order: for A referencing B referencing C the result is [C, B, A].
            orderedAssemblies.Insert(0, assembly);

            var referencedAssemblyNames = assembly.GetReferencedAssemblies();
            List<Assembly> assembliesToCrawl = new List<Assembly>();

            foreach (AssemblyName referencedAssemblyName in referencedAssemblyNames)
            {
                // FileNotFoundException skips this reference with an optional hint.
                // FileLoadException records its full name in the out list. Any other exception
                // leaves the whole walk.
                try
                {
                    if (IgnoreAssembly(referencedAssemblyName))
                    {
                        continue;
                    }
                    Assembly loadedAssembly = null;
                    // Resolution order: first an assembly already in the current AppDomain whose
                    // FullName (name, version, culture, public key token) matches exactly. Then
                    // the referencing assembly's folder, then the application base folder, and
                    // last the default Assembly.Load by name.
                    Assembly alreadyLoadedAssembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().FullName == referencedAssemblyName.FullName);

                    if (alreadyLoadedAssembly != null)
                    {
                        loadedAssembly = alreadyLoadedAssembly;
                    }
                    else
                    {
                        try
                        {
                            if (CheckReferencingAssemblyForAssembly(assembly, referencedAssemblyName.Name, out string path))
                            {
                                loadedAssembly = Assembly.LoadFile(path);
                            }
                            else if (CheckAppDirectoryForAssembly(referencedAssemblyName.Name, out path))
                            {
                                loadedAssembly = Assembly.LoadFile(path);
                            }
                            else
                            {
                                loadedAssembly = Assembly.Load(referencedAssemblyName);
                            }
                        }
                        catch (Exception)
                        {
                            // If LoadFile throws, this falls back to the default load. An
                            // exception from this fallback escapes the inner handler and reaches
                            // the outer catches.
                            loadedAssembly = Assembly.Load(referencedAssemblyName);
                        }
                    }
                    
                    if (loadedAssembly != null)
                    {
                        assembliesToCrawl.Add(loadedAssembly);
                    }
                    else if (verbose)
                    {
                        Console.WriteLine("\tFailed to locate assembly " + referencedAssemblyName.FullName);
                        Console.WriteLine("\tConsider adding it as a supplemental assembly using \"-s\"");
                        Console.WriteLine();
                    }
                }
                catch (FileNotFoundException) 
                {
                    if (verbose)
                    {
                        Console.WriteLine("\tFailed to locate assembly " + referencedAssemblyName.FullName);
                        Console.WriteLine("\tConsider adding it as a supplemental assembly using \"-s\"");
                        Console.WriteLine();
                    }
                }
                catch (FileLoadException)
                {
                    ((List<string>)assembliesThatWereFoundButFailedToLoad).Add(referencedAssemblyName.FullName);
                }
            }

            // All references of this assembly are resolved before any is crawled. Each one still
            // passes the visited and ignore checks on entry.
            foreach (Assembly referencedAssembly in assembliesToCrawl)
            {
                InitialCrawlAssembly(referencedAssembly, ref alreadyAddedAssemblies, ref orderedAssemblies, ref assembliesThatWereFoundButFailedToLoad, verbose);
            }
        }

        /// <summary>
        /// Same visited, ignore and front-insert steps as InitialCrawlAssembly, but each reference
        /// is loaded only by Assembly.Load with its AssemblyName. A FileNotFoundException silently
        /// drops that reference, while any other load error, such as FileLoadException, propagates
        /// to the caller.
        /// </summary>
        public static void CrawlAssembly(Assembly assembly, ref HashSet<Assembly> alreadyAddedAssemblies, ref List<Assembly> orderedAssemblies)
        {
            if (alreadyAddedAssemblies.Contains(assembly))
            {
                return;
            }

            if (IgnoreAssembly(assembly))
            {
                return;
            }

            alreadyAddedAssemblies.Add(assembly);

            orderedAssemblies.Insert(0, assembly);

            var referencedAssemblyNames = assembly.GetReferencedAssemblies();
            List<Assembly> assembliesToCrawl = new List<Assembly>();

            foreach (AssemblyName referencedAssemblyName in referencedAssemblyNames)
            {
                try
                {
                    assembliesToCrawl.Add(Assembly.Load(referencedAssemblyName));
                }
                catch (FileNotFoundException) { }
            }

            foreach (Assembly referencedAssembly in assembliesToCrawl)
            {
                CrawlAssembly(referencedAssembly, ref alreadyAddedAssemblies, ref orderedAssemblies);
            }
        }
    }
}
