/*
 * Scrapes Doxygen comments from C headers with regular-expression parsers and fills the inherited
 * name-to-docstring dictionary. For each header from SourceFileProvider it extracts
 * comment/definition pairs for functions, extern functions, enums and structs. It turns each
 * definition into a normalised key through SanitizeNameForDictionary and
 * GetMultiDispatchUniqueMethodName, then stores the post-processed docstring under it. A file that
 * yields none of those four kinds is read as a help page file. Its page docs are stored under
 * refTag-prefixed keys, which the base class later hands out as inline references. One sanitizer
 * instance is shared by the header parser, the docstring parser and the post-processing of stored
 * values.
 */
using DortaTor.CodeGeneration.Types;
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Documentation;
using DortaTor.CodeGeneration.Documentation.DoxygenScraper;
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.CHeaderParsers;
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.CHeaderParsers.RegexParsers;
using DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.SourceFilesProviders;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;
using System.IO;
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.ScraperDocStringProviders.SourceFilesProviders;
using Splat;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.ScraperDocStringProviders.RegexDoxygenScrapers
{
    [Obsolete("TODO: remove the regex scraper")]
    public class RegexDoxygenScraperDocStringProvider : RenameAfterScrapingMultiTypeDocProvider<string>, IEnableLogger
    {
        public ISourceFileProvider SourceFileProvider { get; set; }

        private readonly ICHeaderFileParser _parser;
        private readonly ICMethodParser _methodParser;
        private readonly ICStructParser _structParser;
        private readonly ICEnumParser _enumParser;
        private readonly ICMethodParser _externMethodParser;
        private readonly INameTranslator _nameTranslator;
        private readonly ICDoxygenSanitizer _sanitizer;
        private readonly ICDocstringParser _docstringParser;
        private readonly IDoxygenHelpFileParser _doxygenHelpFileParser;

        /// <summary>
        /// Builds the regex parser chain. The struct and enum parsers receive the docstring parser,
        /// which itself holds the shared sanitizer.
        /// </summary>
        public RegexDoxygenScraperDocStringProvider(params string[] SourceFileDirs)
        {
            SourceFileProvider = new RecursiveDirectoryWalkSourceFileProvider(SourceFileDirs);
            _sanitizer = new RegexCDoxygenSanitizer();
            _nameTranslator = new CToCSharpTranslator();

            _parser = new RegexCHeaderFileParser(_sanitizer);
            _docstringParser = new RegexCDocstringParser(_sanitizer);
            _methodParser = new RegexCMethodParser();
            _structParser = new RegexCStructParser(_docstringParser);
            _enumParser = new RegexCEnumParser(_docstringParser);
            _externMethodParser = new RegexCExternMethodParser();
            _doxygenHelpFileParser = new RegexDoxygenHelpFileParser();
        }

        /// <summary>
        /// Virtual hook applied to each header's text before any parsing. The default returns the
        /// text unchanged.
        /// </summary>
        public virtual string PreprocesHeaderFile(string cString)
        {
            return cString;
        }

        /// <summary>
        /// A binary path is only logged and otherwise ignored. Every call clears the dictionary and
        /// rescans all source files, and later files overwrite keys written by earlier ones.
        /// </summary>
        public override void Scrape(string binaryFilePath = null)
        {
            if(binaryFilePath != null){
                this.Log().Warn("Binary file path is not yet supported by the regex scraper.");
            }
            base.ScraperContentByTypeName = new Dictionary<string, string>();
            foreach (var sourceFilePath in SourceFileProvider.GetSourceFiles())
            {
                var fileName = Path.GetFileNameWithoutExtension(sourceFilePath);
                var cHeaderFileText = File.ReadAllText(sourceFilePath);
                cHeaderFileText = PreprocesHeaderFile(cHeaderFileText);

                // In each pair, Item1 is the comment and Item2 the definition. The function name
                // is sanitised first and then extended with parameter types, leaving out the first
                // parameter.
                var methodPairs = _parser.GetDocMethodPairs(cHeaderFileText);
                foreach (var methodPair in methodPairs)
                {
                    var unsanitizedMethodDefinitionString = methodPair.Item2;
                    var unsanitizedMethodName = _methodParser.GetMethodName(unsanitizedMethodDefinitionString);
                    var methodName = SanitizeNameForDictionary(unsanitizedMethodName);
                    methodName = GetMultiDispatchUniqueMethodName(methodName, _methodParser.GetMethodParameterPairs(unsanitizedMethodDefinitionString).Skip(1));
                    base.ScraperContentByTypeName[fileName + "." + methodName] = _sanitizer.PostProcessDocstring(methodPair.Item1);
                }

                // Extern declarations use their own name and parameter parser but produce the same
                // file.method%types key form. An extern and a plain declaration with the same
                // signature therefore write one key, and the extern entry wins.
                var externMethodPairs = _parser.GetDocExternMethodPairs(cHeaderFileText);
                foreach (var methodPair in externMethodPairs)
                {
                    var unsanitizedMethodDefinitionString = methodPair.Item2;
                    var unsanitizedMethodName = _externMethodParser.GetMethodName(unsanitizedMethodDefinitionString);
                    var methodName = SanitizeNameForDictionary(unsanitizedMethodName);
                    methodName = GetMultiDispatchUniqueMethodName(methodName, _externMethodParser.GetMethodParameterPairs(unsanitizedMethodDefinitionString).Skip(1));
                    base.ScraperContentByTypeName[fileName + "." + methodName] = _sanitizer.PostProcessDocstring(methodPair.Item1);
                }

                // The file-level entry, keyed by the bare file name, is written only for files
                // that declare functions. It takes the first docstring found anywhere in the text,
                // or post-processes an empty string when there is none.
                if (methodPairs.Count() > 0 || externMethodPairs.Count() > 0)
                {
                    base.ScraperContentByTypeName[fileName ?? ""] = _sanitizer.PostProcessDocstring(_docstringParser.GetDocs(cHeaderFileText).DefaultIfEmpty("").FirstOrDefault());
                }

                var enumPairs = _parser.GetDocEnumPairs(cHeaderFileText);
                foreach (var enumPair in enumPairs)
                {
                    var unsanitizedEnumDefinitionString = enumPair.Item2;
                    var unsanitizedEnumName = _enumParser.GetEnumName(unsanitizedEnumDefinitionString);
                    var enumName = SanitizeNameForDictionary(unsanitizedEnumName);
                    // Enum keys carry no file prefix, so when two headers define the same enum
                    // name only the later docstring remains.
                    base.ScraperContentByTypeName[enumName] = _sanitizer.PostProcessDocstring(enumPair.Item1);

                    // In each triple, Item1 is the member name and Item3 its comment, stored under
                    // enum.member.
                    var defaultDocs = _enumParser.GetEnumMemberDefaultCommentTriples(unsanitizedEnumDefinitionString);
                    foreach (var defaultCommentTriple in defaultDocs)
                    {
                        var defaultEnumMemberName = SanitizeNameForDictionary(defaultCommentTriple.Item1);
                        base.ScraperContentByTypeName[enumName + "." + defaultEnumMemberName] = _sanitizer.PostProcessDocstring(defaultCommentTriple.Item3);
                    }
                }

                var structPairs = _parser.GetDocStructPairs(cHeaderFileText);
                foreach (var structPair in structPairs)
                {
                    var unsanitizedStructDefinitionString = structPair.Item2;
                    var unsanitizedStructName = _structParser.GetStructName(unsanitizedStructDefinitionString);
                    var structName = SanitizeNameForDictionary(unsanitizedStructName);
                    base.ScraperContentByTypeName[structName] = structPair.Item1; //Yes this wasn't supposed to be stripped

                    // For struct members, the name comes from Item2 of each triple and the comment
                    // from Item3.
                    var defaultDocs = _structParser.GetStructMemberDefinitionCommentTriples(unsanitizedStructDefinitionString);
                    foreach (var defaultCommentTriple in defaultDocs)
                    {
                        var defaultStructMemberName = SanitizeNameForDictionary(defaultCommentTriple.Item2);
                        base.ScraperContentByTypeName[structName + "." + defaultStructMemberName] = _sanitizer.PostProcessDocstring(defaultCommentTriple.Item3);
                    }
                }

                // Only files with no functions, externs, enums or structs are read as help pages.
                // Each page doc is stored whole under refTag:name. For example, with the default
                // refTag and GetRefName returning intro, the key is ref:intro.
                if (methodPairs.Count() == 0 && externMethodPairs.Count() == 0 && enumPairs.Count() == 0 && structPairs.Count() == 0) {
                    var pageDocs = _doxygenHelpFileParser.GetPageDocs(cHeaderFileText);
                    foreach(var pageDoc in pageDocs) {
                        var name = _doxygenHelpFileParser.GetRefName(pageDoc);
                        base.ScraperContentByTypeName[refTag + ":" + name] = pageDoc;
                    }
                }
            }
        }

        /// <summary>
        /// Appends %type for each parameter, where type is the translated C type sanitised like a
        /// name. C arrays are written on the parameter name, so if the translated type has no
        /// brackets, one [] is added per [] in the name. For example, a parameter m[][] whose type
        /// translates to int adds %int[][].
        /// </summary>
        private string GetMultiDispatchUniqueMethodName(string methodName, IEnumerable<Tuple<string, string>> parameterTypeNameStrings)
        {
            foreach (var (paramType, paramName) in parameterTypeNameStrings)
            {
                var parameterTypeName = paramType;
                var typeName = SanitizeNameForDictionary(_nameTranslator.TranslateTypeString(parameterTypeName));

                if (!typeName.Contains("[]"))
                {
                    var nameArrayNotation = Regex.Matches(paramName, "\\[\\]");
                    foreach (var m in nameArrayNotation)
                    {
                        typeName += "[]";
                    }
                }
                methodName = methodName + "%" + typeName;
            }
            return methodName;
        }

        /// <summary>
        /// Normalises any name for use as a key. Null or blank input maps to the fixed placeholder
        /// [Failed to Parse Name]. Otherwise asterisks and all whitespace are removed and the
        /// result is lowercased, so " Foo * " becomes foo and "unsigned int" becomes unsignedint.
        /// </summary>
        private string SanitizeNameForDictionary(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return "[Failed to Parse Name]";
            }

            name = name.Trim();
            name = Regex.Replace(name, @"\*", string.Empty);
            name = Regex.Replace(name, @"\s", string.Empty);
            name = name.ToLower();
            return name;
        }
    }
}
