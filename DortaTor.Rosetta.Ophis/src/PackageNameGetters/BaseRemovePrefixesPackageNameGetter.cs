using DortaTor.CodeGeneration.Strings;
using DortaTor.Ophis.PackageNameGetters;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;


namespace DortaTor.Rosetta.Ophis.PackageNameGetters
{
    /// <summary>
    /// A package name getter that removes prefixes and postfixes, useful for getting a unified shortname for a self-contained SDK
    /// </summary>
    public class BaseRemovePrefixesPackageNameGetter : IPackageNameGetter
    {

        public string prefix { get; protected set; } = "";
        public string postfix { get; protected set; } = "";
        
        /// <summary>
        /// A list of prefixes that will be removed from all class-names
        /// </summary>
        public HashSet<string> prefixesToRemove { get; protected set; } = new HashSet<string>();
        /// <summary>
        /// A list of prefixes which will be removed except if they are the only prefix remaining
        /// </summary>
        public HashSet<string> prefixesToRemoveIfNotLast { get; protected set; } = new HashSet<string>();
        /// <summary>
        /// A list of substrings, which if found in a prefix, will be removed from the prefix
        /// </summary>
        public HashSet<string> prefixSubstringsToRemove { get; protected set; } = new HashSet<string>();

        public BaseRemovePrefixesPackageNameGetter(HashSet<string> prefixesToRemove = null, HashSet<string> prefixesToRemoveIfNotLast = null, HashSet<string> prefixSubstringsToRemove = null, string prefix = null, string postfix = null)
        {
            if (prefixesToRemove != null)
            {
                // Entries are lowercased on the way in and names are lowercased when compared, so
                // matching ignores case.
                this.prefixesToRemove = new HashSet<string>(prefixesToRemove.Select(name => name.ToLower()));
            }
            if (prefixesToRemoveIfNotLast != null)
            {
                this.prefixesToRemoveIfNotLast = new HashSet<string>(prefixesToRemoveIfNotLast.Select(name => name.ToLower()));
            }
            if (prefixSubstringsToRemove != null)
            {
                this.prefixSubstringsToRemove = new HashSet<string>(prefixSubstringsToRemove.Select(name => name.ToLower()));
            }
            this.prefix = prefix ?? this.prefix;
            this.postfix = postfix ?? this.postfix;
        }

        /// <summary>
        /// Adds a prefix to the defaults for removal
        /// </summary>
        /// <param name="prefixToRemove"></param>
        public virtual void AddPrefixToRemove(string prefixToRemove)
        {
            this.prefixesToRemove.Add(prefixToRemove.ToLower());
        }
        /// <summary>
        /// Adds a prefix to the defaults for removal if it is not the last prefix in the package name
        /// </summary>
        /// <param name="prefixToRemove"></param>
        public virtual void AddPrefixToRemoveIfNotLast(string prefixToRemove)
        {
            this.prefixesToRemoveIfNotLast.Add(prefixToRemove.ToLower());
        }
        /// <summary>
        /// Adds a substring, which if found in a prefix will be removed from the prefix, to the defaults for removal
        /// </summary>
        /// <param name="prefixSubstringToRemove"></param>
        public virtual void AddPrefixSubstringToRemove(string prefixSubstringToRemove)
        {
            this.prefixSubstringsToRemove.Add(prefixSubstringToRemove.ToLower());
        }

        public string GetPackageName(Type type)
        {
            var assemblyNameArray = type.Assembly.GetName().Name.Split('.').ToList(); // Example "DortaTor.AppNotes.AD9152_2tone";
            // Full-removal prefixes are dropped from every segment, including the last, which can
            // leave the list empty.
            assemblyNameArray = assemblyNameArray.Where(name => !prefixesToRemove.Contains(name.ToLower())).ToList();
            // With a single segment left, the not-last rule is skipped so the name cannot become
            // empty.
            if(assemblyNameArray.Count() > 1)
            {
                // The not-last filter applies to all segments but the final one, which is always
                // kept.
                assemblyNameArray =
                    assemblyNameArray.Take(assemblyNameArray.Count() - 1).Where(name => !prefixesToRemoveIfNotLast.Contains(name.ToLower())).ToList().Concat(new string[] { assemblyNameArray.Last() }).ToList();
            }

            assemblyNameArray = assemblyNameArray.Select(name =>
                {
                    var lowerName = name.ToLower();
                    foreach(var prefixSubstring in prefixSubstringsToRemove)
                    {
                        // This keeps us from removing the entire prefix
                        if (lowerName.Length > prefixSubstring.Length)
                        {
                            // Searches the lowercased copy but removes from the original name;
                            // this relies on lowercasing keeping positions.
                            var substringIdx = lowerName.IndexOf(prefixSubstring);

                            if (substringIdx >= 0)
                            {
                                // Removes only the first occurrence; lowerName is updated too, so
                                // later substrings are located against the stripped text.
                                name = name.Remove(substringIdx, prefixSubstring.Length);
                                lowerName = lowerName.Remove(substringIdx, prefixSubstring.Length);
                            }
                        }
                    }
                    return name;
                }
            ).ToList(); // Example becomes "ad9152_2tone"

            // Segments are joined without a separator and then snake-cased, with prefix and
            // postfix added around the result.
            return prefix + string.Join("", assemblyNameArray).ToSnakeCase() + postfix;
        }

    }
}
