using DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider.DoxygenScrapers;
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.ParseTypes;
using DortaTor.CodeGeneration.Documentation.DocStringProviders;
using DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.DocStringNameAssociators;
using DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders;
using DortaTor.CodeGeneration.Documentation.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types;

using Microsoft.Extensions.Logging;
using Splat;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider.DoxygenXMLStringProviders
{
    /// <summary>
    /// Provides the docstrings for all structs, functions, enumerations, etc. from Doxygen XML output. This implementation also allows for adding renaming associator classes to help figure out what names in the comments correspond to the C# API.
    /// </summary>
    public class DoxygenXMLProvider : IMultiTypeDocProvider<XElement>, IHasCsToCNameAssociators, IEnableLogger
    {
        /// <summary>
        /// A generic class name associator to help distinguish what docstring names correspond to C# class names (if different names are used)
        /// </summary>
        public IClassDocStringNameAssociator CsToCClassNameAssociator { get; set; } =
            new TrivialClassDocStringNameAssociator();
        /// <summary>
        /// A generic method name associator to help distinguish what docstring names correspond to C# method names (if different names are used)
        /// </summary>
        public IMethodDocStringNameAssociator CsToCMethodNameAssociator { get; set; } =
            new TrivialMethodDocStringNameAssociator();
        /// <summary>
        /// A generic enum name associator to help distinguish what docstring names correspond to C# enum names (if different names are used)
        /// </summary>
        public IEnumDocStringNameAssociator CsToCEnumNameAssociator { get; set; } =
            new TrivialEnumDocStringNameAssociator();

        public bool renameCNamesToCs { get; set; }

        /// <summary>
        /// The implementation to use for scraping the docstrings from the specified source directory paths
        /// </summary>
        public IScrapeTypesFromXML XMLScraper { get; set; }


        public IDictionary<string, XElement> ScraperContentByTypeName { get; set; }

        /// <summary>
        /// Precalculated parsed enums docstrings derived from the <see cref="SourceFileDirs"/> using <see cref="XMLScraper"/>.
        /// </summary>
        public Dictionary<string, EnumParseType<XElement>> parsedEnums { get; set; } =
            new Dictionary<string, EnumParseType<XElement>>();

        /// <summary>
        /// Precalculated parsed structs docstrings derived from the <see cref="SourceFileDirs"/> using <see cref="XMLScraper"/>.
        /// </summary>
        public Dictionary<string, StructParseType<XElement>> parsedStructs { get; set; } = 
            new Dictionary<string, StructParseType<XElement>>();

        /// <summary>
        /// Precalculated parsed functions docstrings derived from the <see cref="SourceFileDirs"/> using <see cref="XMLScraper"/>.
        /// </summary>
        public Dictionary<string, FunctionParseType<XElement>> parsedFunctions { get; set; } =
            new Dictionary<string, FunctionParseType<XElement>>();


        public Dictionary<string, ParseType<XElement>> parsedRefTags { get; set; } =
            new Dictionary<string, ParseType<XElement>>();
        /// <summary>
        /// Initializes the provider by scrapping the <paramref name="SourceFileDirs"/> for all of the types defined and associated docstrings.
        /// </summary>
        /// <param name="SourceFileDirs">A collection of directories in which to scrape for docstrings</param>
        /// <param name="XMLScraper">The implementation to use for scraping the docstrings from the specified source directory paths</param>
        public DoxygenXMLProvider(string[] SourceFileDirs, IScrapeTypesFromXML XMLScraper)
        {
            this.renameCNamesToCs = renameCNamesToCs;
            this.XMLScraper = XMLScraper;            
            // All scraping happens once, here. Every Get method afterwards only reads these
            // dictionaries, so replacing them through the setters changes later lookups.
            XMLScraper.ScrapeXML(out var enums, out var structs, out var functions, out var refs);
            parsedEnums = enums;
            parsedStructs = structs;
            parsedFunctions = functions;
            parsedRefTags = refs;
        }
        /// <inheritdoc/>
        public XElement GetClassDocstring(Type classType, int indentations = 0)
        {            
            // A null or empty name means the associator has no mapping for the type. This is
            // logged at debug level and null is returned instead of throwing.
            string className = CsToCClassNameAssociator.GetDocstringClassName(classType);
            if (string.IsNullOrEmpty(className))
            {
                this.Log().Debug(classType.Name + " got null name from " + nameof(CsToCClassNameAssociator) + " " + CsToCClassNameAssociator.GetType().Name);

                return null;
            }

            // Classes are looked up among parsed structs only. indentations is ignored, and the
            // stored XML is returned as is.
            if(parsedStructs.TryGetValue(className, out StructParseType<XElement> p))
            {
                return p.Data;
            }

            return null;
        }
        /// <inheritdoc/>
        public XElement GetClassMemberDocstring(Type classType, string memberName, Type memberType, int indentations = 0)
        {
            string className = CsToCClassNameAssociator.GetDocstringClassName(classType);
            if (string.IsNullOrEmpty(className))
            {
                this.Log().Debug(classType.Name + " got null name from " + nameof(CsToCClassNameAssociator) + " " + CsToCClassNameAssociator.GetType().Name);

                return null;
            }

            if (parsedStructs.TryGetValue(className, out StructParseType<XElement> p))
            {  //get struct                
                // The member name is mapped through the class associator even when the struct was
                // found, since C# and C member names may differ.
                string memberNameC = CsToCClassNameAssociator.GetDocstringClassMemberName(classType, memberName, memberType);
                if (string.IsNullOrEmpty(memberNameC))
                {
                    this.Log().Debug(classType.Name + " got null name from " + nameof(CsToCClassNameAssociator) + " " + CsToCClassNameAssociator.GetType().Name);

                    return null;
                }

                // Members are matched by NameFromCs against the mapped C name. If several match,
                // the first wins; if none match, the result is null.
                return p.Members.FirstOrDefault(x => x.NameFromCs == memberNameC)?.Data;
            }

            return null;
        }
        /// <inheritdoc/>
        public XElement GetClassPropertyDocstring(Type classType, PropertyInfo properyInfo, int indentations = 0)
        {
            // Properties and fields share the member lookup, so both go through the same name
            // mapping.
            return GetClassMemberDocstring(classType, properyInfo.Name, properyInfo.PropertyType, indentations);
        }
        /// <inheritdoc/>
        public XElement GetClassFieldDocstring(Type classType, FieldInfo fieldInfo, int indentations = 0)
        {
            return GetClassMemberDocstring(classType, fieldInfo.Name, fieldInfo.FieldType, indentations);
        }
        /// <inheritdoc/>
        public XElement GetConstructorDocstring(Type classType, ConstructorInfo constructorInfo, int indentations = 0, string constructorName = "")
        {
            // Constructors always return null; callers must treat null as "no documentation".
            return null; //we do not scrape for any comments on constructors currently            
        }
        /// <inheritdoc/>
        public XElement GetEnumDocstring(Type enumType, int indentations = 0)
        {
            string enumName = CsToCEnumNameAssociator.GetDocstringEnumName(enumType);
            if (string.IsNullOrEmpty(enumName))
            {
                this.Log().Debug(enumType.Name + " got null name from " + nameof(CsToCEnumNameAssociator) + " " + CsToCEnumNameAssociator.GetType().Name);

                return null;
            }
            if (parsedEnums.TryGetValue(enumName, out EnumParseType<XElement> p))
            {
                return p.Data;
            }

            return null;
        }
        /// <inheritdoc/>
        public XElement GetEnumValueDocstring(Type enumType, string enumValueName, int indentations = 0)
        {
            string enumName = CsToCEnumNameAssociator.GetDocstringEnumName(enumType);
            if (string.IsNullOrEmpty(enumName))
            {
                this.Log().Debug(enumType.Name + " got null name from " + nameof(CsToCEnumNameAssociator) + " " + CsToCEnumNameAssociator.GetType().Name);

                return null;
            }

            // The enum type has to resolve before its values are searched. A value whose enum is
            // unknown returns null even if its name exists elsewhere.
            if (parsedEnums.TryGetValue(enumName, out EnumParseType<XElement> p)) //get enums
            {
                string enumValueNameC = CsToCEnumNameAssociator.GetDocstringEnumValueName(enumType, enumValueName, null);
                if (string.IsNullOrEmpty(enumValueNameC))
                {
                    this.Log().Debug(enumType.Name + "." + enumValueName + " got null name from " + nameof(CsToCEnumNameAssociator) + " " + CsToCEnumNameAssociator.GetType().Name);

                    return null;
                }

                // Same matching rule as struct members: the first member whose NameFromCs equals
                // the mapped name, otherwise null.
                return p.Members.FirstOrDefault(x => x.NameFromCs == enumValueNameC)?.Data;
            }

            return null;
        }
        /// <inheritdoc/>
        public XElement GetMethodDocstring(MethodInfo methodInfo, int indentations = 0)
        {
            string methodName = CsToCMethodNameAssociator.GetDocstringMethodName(methodInfo.DeclaringType, methodInfo);
            if (string.IsNullOrEmpty(methodName))
            {
                this.Log().Debug(methodInfo.Name + " got null name from " + nameof(CsToCMethodNameAssociator) + " " + CsToCMethodNameAssociator.GetType().Name);

                return null;
            }

            // The method lookup needs both the method name and the declaring class name. A missing
            // name for either gives null.
            string className = CsToCClassNameAssociator.GetDocstringClassName(methodInfo.DeclaringType);
            if (string.IsNullOrEmpty(className))
            {
                this.Log().Debug(methodInfo.DeclaringType?.Name + " got null name from " + nameof(CsToCClassNameAssociator) + " " + CsToCClassNameAssociator.GetType().Name);

                return null;
            }

            string uniqueMethodName = GetUniqueMethodNameFromParameters(methodName, methodInfo.GetParameters());

            // The key is qualified by the C class name, so functions with the same name and
            // parameter list under different classes stay apart. For class "Bar", "Foo%A" becomes
            // "Bar.Foo%A".
            string uniqueMethodKeyIdentifier = className + "." + uniqueMethodName;
            if (parsedFunctions.TryGetValue(uniqueMethodKeyIdentifier, out FunctionParseType<XElement> p))
            {
                return p.Data;
            }

            return null;
        }
        /// <summary>
        /// Builds the key under which a function is looked up: the method's C name followed by one
        /// "%"-prefixed part per parameter, in declaration order. For example, a method with two
        /// parameters gives "name%A%B". With no parameters the name is returned unchanged.
        /// </summary>
        private string GetUniqueMethodNameFromParameters(string uniqueMethodName, IEnumerable<ParameterInfo> parameters)
        {
            // By-ref parameters (ref, out, in) are reduced to their element type, so "ref Foo" and
            // "Foo" produce the same key part.
            foreach(Type param in parameters.Select(x => x.ParameterType).Select(param => param.IsByRef ? param.GetElementType() : param))
            {                
                Type paramTypeToQueryString = param;
                if (param.IsArray)
                {
                    // An array is named after its element type. The original array type is still
                    // passed to AppendArrayBrackets below.
                    paramTypeToQueryString = param.GetElementType();
                }

                string paramName;
                // Enum parameter types go through the enum associator and all other types,
                // primitives included, through the class associator. This must agree with how the
                // scraper named parameter types when it keyed parsedFunctions.
                if (paramTypeToQueryString.IsEnum)
                {
                    paramName = CsToCEnumNameAssociator.GetDocstringEnumName(paramTypeToQueryString);
                }
                else
                {
                    paramName = CsToCClassNameAssociator.GetDocstringClassName(paramTypeToQueryString);                    
                }

                // param here is the type after by-ref stripping but before array stripping, while
                // paramName came from the element type.
                uniqueMethodName += "%" + paramName.AppendArrayBrackets(param);                
            }

            return uniqueMethodName;
        }
        /// <inheritdoc/>
        public XElement GetInlineRefDocstring(string refName, int indentations = 0)
        {
            // Unknown reference names return null rather than throwing.
            if(parsedRefTags.TryGetValue(refName, out var x))
            {
                return x.Data;
            }

            return null;
        }
        /// <inheritdoc/>
        public Dictionary<string, XElement> GetAllInlineRefsByName(int indentations = 0)
        {
            // A new dictionary is built on each call, so adding or removing entries in it does not
            // affect parsedRefTags. The XElement values themselves are shared, not copied.
            return this.parsedRefTags.ToDictionary(x => x.Key, x => x.Value.Data);
        }

        /// <inheritdoc/>
        public XElement GetMethodParameterDocstring(MethodInfo methodInfo, ParameterInfo parameterInfo, int indentations = 0)
        {
            // Parameter documentation always returns null.
            return null;
        }
        /// <summary>
        /// Return documentation is not provided by this provider.
        /// </summary>
        /// <param name="methodInfo"></param>
        /// <param name="indentations"></param>
        /// <returns>Always null</returns>
        public IEnumerable<((string, Type, ParameterInfo), XElement)> GetMethodReturnDocstrings(MethodInfo methodInfo, int indentations = 0)
        {
            // Returns null rather than an empty sequence, so callers must test for null before
            // enumerating.
            return null;
        }
    }
}
