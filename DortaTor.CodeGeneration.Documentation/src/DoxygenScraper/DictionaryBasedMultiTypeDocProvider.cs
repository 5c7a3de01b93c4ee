/*
 * Keeps docstrings for a documentation source in one string-keyed dictionary,
 * ScraperContentByTypeName, which must be assigned before any lookup. Subclasses supply the
 * per-kind getters and resolve them against that dictionary, while this base handles key lookup
 * with a fallback, a one-line-per-entry text dump, and inline references. Inline references live
 * in the same dictionary under keys prefixed with refTag and a colon. GetAllInlineRefsByName
 * copies them out once and caches the result.
 */
using DortaTor.CodeGeneration.Documentation.DocStringProviders;
using DortaTor.CodeGeneration.Documentation.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper
{
    [Obsolete(message: "The dictionary based approach to serving documentation is deprecated in favor of the newer "
        + "IUtilizesCustomReflection + IMultiTypeDocProvider<T> approach. See " + nameof(DortaTor) +
        "." + nameof(CodeGeneration) + "." + nameof(Documentation) + "." + nameof(DoxygenScraper) + "." + "FromDoxygenXMLDocumentationProvider" + "." +
        "DoxygenXMLStringProviders" + "." + "XMLBasedMultiTypeDocstringProvider" + " for example")]
    public abstract class DictionaryBasedMultiTypeDocProvider<T> : IMultiTypeDocProvider<T>
    {
        /// <summary>
        /// Prefix for inline reference keys. Changing it after GetAllInlineRefsByName has run has
        /// no effect on the cached map.
        /// </summary>
        public string refTag { get; set; } = "ref";

        public abstract T GetClassDocstring(Type classType, int indentations = 0);

        public abstract T GetClassMemberDocstring(Type classType, string memberName, Type memberType, int indentations = 0);

        public abstract T GetClassPropertyDocstring(Type classType, PropertyInfo properyInfo, int indentations = 0);

        public abstract T GetClassFieldDocstring(Type classType, FieldInfo fieldInfo, int indentations = 0);

        public abstract T GetConstructorDocstring(Type classType, ConstructorInfo constructorInfo, int indentations = 0, string constructorName = "");

        public abstract T GetEnumDocstring(Type enumType, int indentations = 0);

        public abstract T GetEnumValueDocstring(Type enumType, string enumValueName, int indentations = 0);

        public abstract T GetMethodDocstring(MethodInfo methodInfo, int indentations = 0);

        /// <summary>
        /// Holds every scraped entry. Only the inline reference methods check it for null; the
        /// other readers assume it is already set.
        /// </summary>
        public IDictionary<string, T> ScraperContentByTypeName { get; set; }


        /// <summary>
        /// Will look up a key in the dictionary of docstrings produced by a documentation reader. If not
        /// found will return the provided default (by default will return null)
        /// 
        /// For the default dictionary based Doxygen implementation input should be the fully qualified name with parenthesis included.
        /// </summary>
        /// <param name="key">The string key of the docstring entry you are looking for</param>
        public T GetDocstringFromDocumentationDictionary(string key, T defaultValue = default(T))
        {

            // A missing key falls through to defaultValue, which is default(T) unless the caller
            // passes one, so null for reference types.
            if(ScraperContentByTypeName.ContainsKey(key))
            {
                return ScraperContentByTypeName[key];
            }

            return defaultValue;
        }


        public virtual string AllScrapedToString()
        {
            StringBuilder outString = new StringBuilder();
            foreach (string k in ScraperContentByTypeName.Keys)
            {
                // Newlines are stripped so each entry prints on a single line. A null value throws
                // here.
                string value = ScraperContentByTypeName[k].ToString().Replace("\n", String.Empty);
                // For example, an 80 character value keeps its first 50 characters plus "...",
                // giving 53 characters.
                if (value.Count() > 50)
                {
                    value = value.Substring(0, 50) + "...";
                }
                outString.AppendLine(k + " : " + value);
            }
            return outString.ToString();
        }

        public override string ToString()
        {
            return AllScrapedToString();
        }



        #region inline ref docstring
        public virtual string GetInlineRefLookupKey(string refName)
        {
            // For example, refTag "ref" and refName "Foo" give the key "ref:Foo".
            return refTag + ":" + refName;
        }

        public virtual T GetInlineRefDocstring(string refName, int indentations = 0)
        {
            if(ScraperContentByTypeName==null)
            {
                throw new Exception("ScraperContentByTypeName is null. Did you forget to call Scrape()?");
            }
            
            string queryKey = GetInlineRefLookupKey(refName);

            // An unknown reference yields default(T) rather than throwing.
            return GetDocstringFromDocumentationDictionary(queryKey, defaultValue: default(T));
        }

        /// <summary>
        /// Filled on the first call to GetAllInlineRefsByName and never rebuilt, so later
        /// dictionary changes are not reflected.
        /// </summary>
        private Dictionary<string, T> inlineRefsByName;
        public virtual Dictionary<string, T> GetAllInlineRefsByName(int indentations = 0)
        {
            if (inlineRefsByName == null)
            {
                if (ScraperContentByTypeName == null)
                {
                    throw new Exception("ScraperContentByTypeName is null. Did you forget to call Scrape()?");
                }

                // The prefix is cut from each matching key, so "ref:Foo" is stored as "Foo". Keys
                // stay unique because the source keys are unique and share the same prefix.
                string refTagIdentifier = refTag + ":";

                //grab all the inline refs from the dictionary into a
                //dict that maps from refName -> refDocstring
                inlineRefsByName = this.ScraperContentByTypeName.Where(x => x.Key.StartsWith(refTagIdentifier)).
                    ToDictionary(x => x.Key.Substring(refTagIdentifier.Length), x => x.Value);
            }


            return inlineRefsByName;
        }


        #endregion

        #region method parameter docstring
        public T GetMethodParameterDocstring(MethodInfo methodInfo, ParameterInfo parameterInfo, int indentations = 0)
        {
            return default(T);
        }
        #endregion

        #region method return docstring
        public IEnumerable<((string, Type, ParameterInfo), T)> GetMethodReturnDocstrings(MethodInfo methodInfo, int indentations = 0)
        {
            return null;
        }
        #endregion
    }
}
