/*
 * Strips a type's namespace tail from class names and enum value names. The candidates are the
 * last namespace segment after ToSnakeCase, the same text with its first letter upper-cased, and
 * its all-upper and all-lower forms. Each candidate is followed by an underscore and used as a
 * regex pattern after the alias replacements. Methods, parameters, properties and fields get only
 * the aliases, as in the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Strings;

namespace DortaTor.Morpheus.NameShorteners
{
    public class NamespacePrefixSubstringRemover : NameSubstringRemoverBase
    {
        private readonly Morpheus _morpheus;

        public NamespacePrefixSubstringRemover(Morpheus morpheus, Dictionary<string, string> aliases = null, bool onlyShortenIfNecessary = false) : base(morpheus, aliases, onlyShortenIfNecessary)
        {
            _morpheus = morpheus;
        }

        /// <summary>
        /// The tail is the text after the last dot, so for namespace A.B.Geo it is Geo before
        /// snake-casing. Candidate order matters, because removal stops at the first step that
        /// would make the name too short.
        /// </summary>
        IEnumerable<string> getNamespaceStrings(Type type, bool allUpperAllLower = false)
        {
            var namespaceTail = type.Namespace.Split('.').ToList().Last().ToSnakeCase();

            yield return namespaceTail;
            yield return namespaceTail[0].ToString().ToUpper() + namespaceTail.Substring(1);

            if (allUpperAllLower)
            {
                yield return namespaceTail.ToUpper();
                yield return namespaceTail.ToLower();
            }

        }

        public override string ClassNameSubstringRemover(string name, Type classType)
        {
            // Patterns are unanchored and Regex.Replace removes every match, so a candidate such
            // as tail_ is taken out wherever it occurs in the name, not only at the start.
            return RemoveSubstrings(name, getNamespaceStrings(classType, allUpperAllLower: true).Select(x => x + "_"));
        }

        public override string MethodNameSubstringRemover(string name, MethodInfo methodInfo)
        {
            return RemoveSubstrings(name);
        }

        public override string EnumValueNameSubstringRemover(string name, Type parentEnumType)
        {
            return RemoveSubstrings(name, getNamespaceStrings(parentEnumType, allUpperAllLower: true).Select(x => x + "_"));
        }

        public override string ParameterNameSubstringRemover(string name, ParameterInfo parameterInfo)
        {
            return RemoveSubstrings(name);
        }

        public override string PropertyNameSubstringRemover(string name, PropertyInfo propertyInfo)
        {
            return RemoveSubstrings(name);
        }

        public override string FieldNameSubstringRemover(string name, FieldInfo fieldInfo)
        {
            return RemoveSubstrings(name);
        }
    }
}
