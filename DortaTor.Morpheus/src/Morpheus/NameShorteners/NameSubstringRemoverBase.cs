/*
 * Shortens generated identifiers with regular expressions. RemoveSubstrings first applies every
 * alias pattern as a replacement, then removes each extra pattern the caller passes. Each of these
 * two phases stops at the first step that would push the name below MinVariableNameLength. The
 * per-kind methods are virtual hooks: here each ignores its reflection argument and applies only
 * the aliases, leaving subclasses to supply patterns per kind.
 */
using DortaTor.CodeGeneration.Documentation.Types;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;

namespace DortaTor.Morpheus.NameShorteners
{
    public class NameSubstringRemoverBase : INameSubstringRemover
    {
        private readonly Morpheus _morpheus;
        private bool _onlyShortenIfNecessary;

        /// <summary>
        /// Keys are regex patterns and values are their replacements; a dictionary passed to the
        /// constructor replaces this empty default.
        /// </summary>
        public Dictionary<string, string> RegexStringAliases { get; } = new Dictionary<string, string>();

        public NameSubstringRemoverBase(Morpheus morpheus, Dictionary<string, string> aliases = null, bool onlyShortenIfNecessary = false)
        {
            _morpheus = morpheus;
            if (aliases != null)
            {
                RegexStringAliases = aliases;
            }

            _onlyShortenIfNecessary = onlyShortenIfNecessary;
        }

        /// <summary>
        /// When shortening only if necessary, names already within MaxVariableNameLength are
        /// returned untouched. Patterns run in enumeration order, each on the previous result. A
        /// step whose result is shorter than MinVariableNameLength is discarded and ends its loop,
        /// but the second loop still runs after the first one stops. Example: with a minimum of 4,
        /// removing "Abc" from "AbcXy" would leave "Xy", so "AbcXy" is kept and the remaining
        /// patterns of that loop are skipped.
        /// </summary>
        public string RemoveSubstrings(string name, IEnumerable<string> regexSubstringsToRemove = null)
        {
            if (_onlyShortenIfNecessary && name.Length <= _morpheus.MaxVariableNameLength)
            {
                return name;
            }

            var replacedString = string.Empty;
            foreach (var regexAlias in RegexStringAliases)
            {
                replacedString = Regex.Replace(name, regexAlias.Key, regexAlias.Value);

                if (replacedString.Length < _morpheus.MinVariableNameLength)
                {
                    break;
                }

                name = replacedString;
            }

            // A null list means there are no extra patterns to remove.
            if (regexSubstringsToRemove == null)
            {
                regexSubstringsToRemove = new List<string>();
            }

            foreach (var strToRemove in regexSubstringsToRemove)
            {
                replacedString = Regex.Replace(name, strToRemove, string.Empty);

                if (replacedString.Length < _morpheus.MinVariableNameLength)
                {
                    break;
                }

                name = replacedString;
            }
            
            return name;
        }

        public virtual string ClassNameSubstringRemover(string name, System.Type classType)
        {
            return RemoveSubstrings(name);
        }

        public virtual string MethodNameSubstringRemover(string name, MethodInfo methodInfo)
        {
            return RemoveSubstrings(name);
        }

        public virtual string EnumValueNameSubstringRemover(string name, System.Type parentEnumType)
        {
            return RemoveSubstrings(name);
        }

        public virtual string ParameterNameSubstringRemover(string name, ParameterInfo parameterInfo)
        {
            return RemoveSubstrings(name);
        }

        public virtual string PropertyNameSubstringRemover(string name, PropertyInfo propertyInfo)
        {
            return RemoveSubstrings(name);
        }

        public virtual string FieldNameSubstringRemover(string name, FieldInfo fieldInfo)
        {
            return RemoveSubstrings(name);
        }
    }
}
