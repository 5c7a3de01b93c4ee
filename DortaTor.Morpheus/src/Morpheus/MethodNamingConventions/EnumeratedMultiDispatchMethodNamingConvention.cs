/*
 * Names a method for MATLAB by adding a hexadecimal overload number when several C# methods share
 * its name. Extension methods get an "_EXT" suffix, and their candidates are same-named extensions
 * on the extended type and its wrapped parents. Other methods draw candidates from every type in
 * the method map's hierarchy under the topmost type. The suffix is the method's 1-based position
 * among those candidates, and the whole name is trimmed to the maximum variable name length.
 */
using System;
using System.Linq;
using System.Reflection;
using DortaTor.Plophis;
using DortaTor.Plophis.MethodEnumerators;
using DortaTor.Plophis.MethodNamingConventions;

namespace DortaTor.Morpheus.MethodNamingConventions
{
    public class EnumeratedMultiDispatchMethodNamingConvention : IMethodNamingConvention
    {
        private readonly Morpheus _morpheus;
        private readonly bool AppendNumberEvenIfMethodAlone;
        public IMethodNamingConvention underlyingMethodNamingConvention { get; set; }
        /// <summary>
        /// DeclaredOnly makes each type in the hierarchy report just its own methods, so an
        /// inherited method is not counted once per descendant.
        /// </summary>
        public DortaTor.CodeGeneration.Types.ReflectionTypes.MethodEnumerators.IMethodEnumerator noParentsMethodEnumerator { get; set; } = new CompositeCriteriaMethodEnumerator(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public,
MethodCriteria.IgnorePropertyGettersAndSetters | MethodCriteria.IgnoreEqualityComparer | MethodCriteria.IgnoreSpecialName | MethodCriteria.IgnoreUnresolveableGenerics);



        public EnumeratedMultiDispatchMethodNamingConvention(Morpheus morpheus, IMethodNamingConvention underlyingIMethodNamingConvention = null, bool appendNumberEvenIfMethodAlone = false)
        {
            _morpheus = morpheus;
            AppendNumberEvenIfMethodAlone = appendNumberEvenIfMethodAlone;
            underlyingMethodNamingConvention = underlyingIMethodNamingConvention;
            if (underlyingMethodNamingConvention == null)
            {
                underlyingMethodNamingConvention = new MatlabMethodNamingConvention(morpheus);
            }
        }

        public string GetName(MethodInfo methodInfo)
        {
            bool isExtensionMethod = methodInfo.IsExtensionMethod();

            string name = underlyingMethodNamingConvention.GetName(methodInfo);

            System.Collections.Generic.IEnumerable<MethodInfo> enumerable;
            // The suffix is appended after the underlying name has already been shortened, so the
            // result is shortened again.
            if (isExtensionMethod)
            {
                name += "_EXT";
                name = _morpheus.NameShortener.Shorten(name);
                // The first parameter of an extension method is the type it extends.
                var typeExtended = methodInfo.GetParameters().First().ParameterType;
                enumerable = _morpheus.ExtensionMapper.GetExtensionMethodsForType(typeExtended);

                foreach (var parent in typeExtended.GetAllParentsUntilNotWrapped(_morpheus).ToList())
                {
                    enumerable = enumerable.Concat(_morpheus.ExtensionMapper.GetExtensionMethodsForType(parent)).ToList();
                }
                enumerable = enumerable.Where(m => m.Name == methodInfo.Name);
            }
            else
            {
                // Candidates are gathered from the topmost type down through all its recorded
                // children, with the topmost type first, so overloads get the same numbering
                // wherever they are declared in the hierarchy.
                var topmostParent = _morpheus.TypeMethodMap.TopMostType(methodInfo.DeclaringType);
                var parents = _morpheus.TypeMethodMap.childrenOfType[topmostParent].ToList();
                parents.Insert(0, topmostParent);
                enumerable = parents.SelectMany(t => noParentsMethodEnumerator.GetMethods(t).Where(m => m.Name == methodInfo.Name));
                methodInfo = methodInfo.GetBaseDefinition();
                // Replacing each method with its base definition makes overrides of one virtual
                // method collapse into a single candidate.
                enumerable = enumerable.Select(m => m.GetBaseDefinition()).Distinct();
            }
            // A lone candidate keeps the plain name unless numbering was requested for every
            // method.
            if (!AppendNumberEvenIfMethodAlone && enumerable.Count() == 1)
            {
                return name;
            }

            int i = 1;
            foreach (MethodInfo mb in enumerable)
            {
                if (_morpheus.MethodInfoEqualityChecker.AreIndistinguishable(mb, methodInfo))
                {
                    var iAppended = i.ToString("X");
                    // Example: a 62-character name, a 63-character limit and position 10 (hex "A")
                    // give an excess of 1 + 62 + 1 - 63 = 1. The name is cut to 61 characters, and
                    // "_A" brings the result to 63.
                    int excessCharacters = iAppended.Length + name.Length + 1 - _morpheus.MaxVariableNameLength;
                    if (excessCharacters > 0)
                    {
                        return name.Substring(0, name.Length - excessCharacters) + "_" + iAppended;
                    }
                    else
                    {
                        return name + "_" + iAppended;
                    }
                }
                i++;
            }
            // When no candidate is indistinguishable from the method, the unnumbered name is
            // returned after logging to the console.
            Console.WriteLine("Failed to find matching method in EnumeratedMultiDispatchMethodNamingConvention for " + methodInfo.Name + ". Returning underlying name.");
            return name;
        }

    }
}
