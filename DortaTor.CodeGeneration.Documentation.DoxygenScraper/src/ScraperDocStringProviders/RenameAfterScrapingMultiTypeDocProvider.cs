/*
 * Serves docstrings scraped from C headers to reflection-driven lookups. A derived class fills
 * ScraperContentByTypeName in Scrape. Each Get*Docstring override builds a lowercase key from .NET
 * type, member or parameter metadata through the associator properties, then reads it with the
 * inherited GetDocstringFromDocumentationDictionary. Keys follow the scrapers' scheme of class,
 * class.member and class.method%paramtype, so a hit needs both sides to produce identical text.
 * Entries under the refTag prefix are exposed separately as a map of inline references.
 */
using DortaTor.CodeGeneration.Documentation.Types;
using DortaTor.CodeGeneration.Strings;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.DocStringNameAssociators;
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.CHeaderParsers;
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.ScraperDocStringProviders.SourceFilesProviders;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.ScraperDocStringProviders
{
    [Obsolete]
    public abstract class RenameAfterScrapingMultiTypeDocProvider<T> : DictionaryBasedMultiTypeDocProvider<T>
    {
        /// <summary>
        /// The associators map .NET types and members to names used in the scraped documentation.
        /// The constructor assigns none of them, so each one a lookup uses must be set first.
        /// </summary>
        public IClassDocStringNameAssociator ClassDocStringNameAssociator { get; set; }
        public IConstructorDocStringNameAssociator ConstructorDocStringNameAssociator { get; set; }
        public IEnumDocStringNameAssociator EnumDocStringNameAssociator { get; set; }
        public IMethodDocStringNameAssociator MethodDocStringNameAssociator { get; set; }
        public IInlineRefDocStringNameAssociator InlineRefDocStringNameAssociator { get; set; }

        /// <summary>
        /// Cache for GetAllInlineRefsByName. It is built on the first call and returned as is
        /// afterwards.
        /// </summary>
        private Dictionary<string, T> inlineRefsByName;

        /// <summary>
        /// Key prefix that, followed by a colon, marks help-page references in the dictionary.
        /// Scrapers writing such entries and GetAllInlineRefsByName must use the same value.
        /// </summary>
        public string refTag { get; set; } = "ref";

        protected RenameAfterScrapingMultiTypeDocProvider()
        {
        }

        /// <summary>
        /// Must assign ScraperContentByTypeName with scraped content. The optional path selects a
        /// scraper-specific archive source.
        /// </summary>
        public abstract void Scrape(string binaryFilePath = null);

        /// <summary>
        /// Each key builder is virtual so subclasses can change the key shape. Each one lowercases
        /// its result, matching scrapers that lowercase their keys.
        /// </summary>
        public virtual string GetClassLookupKey(Type classType)
        {
            return ClassDocStringNameAssociator.GetDocstringClassName(classType).ToLower();
        }

        public override T GetClassDocstring(Type classType, int indentations = 0)
        {
            // A null dictionary means Scrape has not run. The same guard opens every lookup below.
            if(ScraperContentByTypeName == null)
            {
                throw new Exception("ScraperContentByTypeName is null. Did you forget to call Scrape()?");
            }
            var lookupKey = GetClassLookupKey(classType);
            return GetDocstringFromDocumentationDictionary(lookupKey);
        }

        public virtual string GetClassMemberLookupKey(Type classType, string memberName, Type memberType)
        {
            // Class and member names are joined with a dot before lowercasing. For example, if the
            // associator returns Foo and Bar, the key is foo.bar.
            return (ClassDocStringNameAssociator.GetDocstringClassName(classType) + "." + ClassDocStringNameAssociator.GetDocstringClassMemberName(classType, memberName, memberType)).ToLower();
        }

        public override T GetClassMemberDocstring(Type classType, string memberName, Type memberType, int indentations = 0)
        {
            if (ScraperContentByTypeName == null)
            {
                throw new Exception("ScraperContentByTypeName is null. Did you forget to call Scrape()?");
            }
            var lookupKey = GetClassMemberLookupKey(classType, memberName, memberType);
            return GetDocstringFromDocumentationDictionary(lookupKey);
        }

        public virtual string GetClassPropertyLookupKey(Type classType, PropertyInfo propertyInfo)
        {
            return (ClassDocStringNameAssociator.GetDocstringClassName(classType) + "." + ClassDocStringNameAssociator.GetDocstringClassPropertyName(classType, propertyInfo)).ToLower();
        }

        public override T GetClassPropertyDocstring(Type classType, PropertyInfo properyInfo, int indentations = 0)
        {
            if (ScraperContentByTypeName == null)
            {
                throw new Exception("ScraperContentByTypeName is null. Did you forget to call Scrape()?");
            }

            var lookupKey = GetClassPropertyLookupKey(classType, properyInfo);
            return GetDocstringFromDocumentationDictionary(lookupKey);
        }

        public virtual string GetClassFieldLookupKey(Type classType, FieldInfo fieldInfo)
        {
            return (ClassDocStringNameAssociator.GetDocstringClassName(classType) + "." + ClassDocStringNameAssociator.GetDocstringClassFieldName(classType, fieldInfo)).ToLower();
        }

        public override T GetClassFieldDocstring(Type classType, FieldInfo fieldInfo, int indentations = 0)
        {
            if (ScraperContentByTypeName == null)
            {
                throw new Exception("ScraperContentByTypeName is null. Did you forget to call Scrape()?");
            }
            var lookupKey = GetClassFieldLookupKey(classType, fieldInfo);

            return GetDocstringFromDocumentationDictionary(lookupKey);
        }

        public virtual string GetConstructorLookupKey(Type classType, ConstructorInfo constructorInfo)
        {
            // The member part comes from the constructor associator, while the class part still
            // comes from the class associator.
            return (ClassDocStringNameAssociator.GetDocstringClassName(classType) + "." + ConstructorDocStringNameAssociator.GetDocstringConstructorName(constructorInfo)).ToLower();
        }

        public override T GetConstructorDocstring(Type classType, ConstructorInfo constructorInfo, int indentations = 0, string constructorName = "")
        {
            if (ScraperContentByTypeName == null)
            {
                throw new Exception("ScraperContentByTypeName is null. Did you forget to call Scrape()?");
            }
            var lookupKey = GetConstructorLookupKey(classType, constructorInfo);
            return GetDocstringFromDocumentationDictionary(lookupKey);
        }

        public virtual string GetEnumLookupKey(Type enumType)
        {
            // A null enum name becomes the empty key instead of failing on ToLower.
            return (EnumDocStringNameAssociator.GetDocstringEnumName(enumType) ?? "").ToLower();
        }

        public override T GetEnumDocstring(Type enumType, int indentations = 0)
        {
            if (ScraperContentByTypeName == null)
            {
                throw new Exception("ScraperContentByTypeName is null. Did you forget to call Scrape()?");
            }
            var lookupKey = GetEnumLookupKey(enumType);
            return GetDocstringFromDocumentationDictionary(lookupKey);
        }

        public virtual string GetEnumValueLookupKey(Type enumType, string enumValueName)
        {
            // Builds enum.value; if either associated name is null, string concatenation treats it
            // as empty text.
            return (EnumDocStringNameAssociator.GetDocstringEnumName(enumType) + "." + EnumDocStringNameAssociator.GetDocstringEnumValueName(enumType, enumValueName)).ToLower();
        }

        public override T GetEnumValueDocstring(Type enumType, string enumValueName, int indentations = 0)
        {
            if (ScraperContentByTypeName == null)
            {
                throw new Exception("ScraperContentByTypeName is null. Did you forget to call Scrape()?");
            }
            var lookupKey = GetEnumValueLookupKey(enumType, enumValueName);
            return GetDocstringFromDocumentationDictionary(lookupKey);
        }

        /// <summary>
        /// Uses every managed parameter, including ref and array ones. The scraped C keys omit the
        /// first C parameter, so the managed signature has to match the C parameters after it for a
        /// hit.
        /// </summary>
        public virtual string GetMethodLookupKey(MethodInfo methodInfo)
        {
            var methodName = MethodDocStringNameAssociator.GetDocstringMethodName(methodInfo.DeclaringType, methodInfo);
            var parameters = methodInfo.GetParameters().ToList();
            return (ClassDocStringNameAssociator.GetDocstringClassName(methodInfo.DeclaringType) + "." + GetUniqueMethodNameFromParameters(methodName, parameters)).ToLower();
        }

        public override T GetMethodDocstring(MethodInfo methodInfo, int indentations = 0)
        {
            if (ScraperContentByTypeName == null)
            {
                throw new Exception("ScraperContentByTypeName is null. Did you forget to call Scrape()?");
            }
            var lookupKey = GetMethodLookupKey(methodInfo);
            return GetDocstringFromDocumentationDictionary(lookupKey);
        }



        /// <summary>
        /// Appends %name for each parameter. Ref and out types are unwrapped, arrays are named by
        /// their element type, primitives use their CLR name, and other types go through the class
        /// associator. AppendArrayBrackets receives the unwrapped type before the array step. For
        /// example, Foo(int a, ref double b) names the parameters Int32 and Double before brackets,
        /// and GetMethodLookupKey lowercases the whole key.
        /// </summary>
        private string GetUniqueMethodNameFromParameters(string uniqueMethodName, IEnumerable<ParameterInfo> parameters)
        {
            var methodParameterTypeNames = parameters
                .Select(x => x.ParameterType)
                .Select(param => param.IsByRef ? param.GetElementType() : param);

            foreach (var paramType in methodParameterTypeNames)
            {
                var testArray = paramType;
                if (paramType.IsArray)
                {
                    testArray = paramType.GetElementType();
                }

                string typeName;
                if (testArray.IsPrimitive == true)
                {
                    typeName = testArray.Name;
                }
                else 
                {
                    typeName = ClassDocStringNameAssociator.GetDocstringClassName(testArray);
                }

                uniqueMethodName = uniqueMethodName + "%" + typeName.AppendArrayBrackets(paramType);
            }
            return uniqueMethodName;
        }

        /// <summary>
        /// On the first call, maps every key beginning with refTag: to its value with that prefix
        /// cut off, so ref:intro comes back as intro. Cutting one shared prefix off unique keys
        /// keeps them unique, so ToDictionary meets no duplicate.
        /// </summary>
        public override Dictionary<string, T> GetAllInlineRefsByName(int indentations = 0)
        {
            if (inlineRefsByName == null)
            {
                if (ScraperContentByTypeName == null)
                {
                    throw new Exception("ScraperContentByTypeName is null. Did you forget to call Scrape()?");
                }
                var refTagIdentifier = refTag + ":";
                inlineRefsByName = ScraperContentByTypeName
                    .Where(x => x.Key.StartsWith(refTagIdentifier))    //Only pull out the keys starting with ref in order to map those reference names to their doc strings
                    .ToDictionary(
                        x => x.Key.Substring(refTagIdentifier.Length),   // Trim the ref at the start of the key;
                        x => x.Value);              // The value stays the same
            }

            return inlineRefsByName;
        }

    }
}
