/*
 * Reads Doxygen XML output files and collects their enums, structs, functions and pages into
 * dictionaries that callers receive through ScrapeXML. A scrape loads every source file, drops
 * skipped names, parses each into an XDocument, and then makes two passes. The first pass builds
 * one shared C-to-C# name map across all documents, and the second builds parse-type entries for
 * each document. Enum values, struct members, typedef aliases and function names all go into that
 * one map, so an earlier file can fix the name a later one sees. After both passes the stored
 * XElements can be handed to a type renamer, and the results are cached so later calls return the
 * same dictionaries without rescanning.
 */
using DortaTor.CodeGeneration.Documentation.DocStringProviders;
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider.SourceFileProviders;
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider.TypeRenamers;
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.ParseTypes;
using DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.SourceFilesProviders;
using DortaTor.CodeGeneration.Strings;
using Splat;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider.DoxygenScrapers
{
    /// <summary>
    /// Scrape state lives on the instance: the four result dictionaries and the name map persist
    /// between calls, and once ScrapeXML finishes, _alreadyScraped makes later calls skip the file
    /// passes.
    /// </summary>
    [Serializable]
    public class DoxygenXMLScraper : IScrapeTypesFromXML, IEnableLogger
    {
        /// <summary>
        /// Set only after a full scrape returns. If reading or parsing throws, it stays false and
        /// the next ScrapeXML call starts again, with any entries already added still in the
        /// dictionaries.
        /// </summary>
        bool _alreadyScraped;
        readonly ILogger<DoxygenXMLScraper> _logger;

        public ISourceFileProvider SourceFileProvider { get; set; }
        public bool renameCNamesToCs { get; set; }
        /// <summary>
        /// Prefix joined with a colon to page names in AddPageToDocumentationDict; the page
        /// dictionary key itself uses the bare page name.
        /// </summary>
        public string refTag { get; set; } = "ref";
        /// <summary>
        /// Result dictionaries are keyed by C# name (enums, structs and header entries) or, for
        /// functions, by header name plus the dispatch-unique method name. ScrapeXML hands out
        /// these same instances.
        /// </summary>
        Dictionary<string, EnumParseType<XElement>> _parsedEnums = 
            new Dictionary<string, EnumParseType<XElement>>();
        Dictionary<string, StructParseType<XElement>> _parsedStructs =
            new Dictionary<string, StructParseType<XElement>>();
        Dictionary<string, FunctionParseType<XElement>> _parsedFunctions =
            new Dictionary<string, FunctionParseType<XElement>>();
        /// <summary>
        /// Keyed by the trimmed compound name of each page.
        /// </summary>
        Dictionary<string, ParseType<XElement>> _parsedRefTags = 
            new Dictionary<string, ParseType<XElement>>();

        /// <summary>
        /// Shared C-to-C# name map, seeded with C fixed-width and primitive types and grown by
        /// CreateCToCsNameMappingForTypes across every document before any entry is built. Values
        /// are either a plain name or, for enum values and struct members, Owner.member.
        /// </summary>
        Dictionary<string, string> AllTypesDoxygenToCsNameMapping { get; set; } = new Dictionary<string, string>()
        {
            {"uint8_t" , "Byte" },
            {"int8_t"  , "SByte"},
            {"uint16_t", "UInt16"},
            {"int16_t" , "Int16" },
            {"uint32_t", "UInt32"},
            {"int32_t" , "Int32"},
            {"uint64_t", "UInt64"},
            {"int64_t" , "Int64"},
            {"bool"    , "Boolean"},
            {"float"   , "Single"},
            {"double"  , "Double"},
            {"char"    , "Char" },
            {"void"    , "void"},
            {"int"     , "int"}
        };
        /// <summary>
        /// Compared against each file name with its extension removed, by exact case-sensitive
        /// match, so Doxyfile.xml and index.xml are dropped before parsing.
        /// </summary>
        public List<string> SkipFilesNoExtensions { get; set; } = new List<string>()
        {
          "Doxyfile",
          "index",
        };

        /// <summary>
        /// The directories go to a ScrapeXMLSourceFileProvider, which ScrapeXML asks for file
        /// paths; the property can be replaced before the first scrape. renameCNamesToCs decides
        /// whether ModifySource runs after the passes.
        /// </summary>
        public DoxygenXMLScraper(string[] SourceFileDirs, bool renameCNamesToCs = true)
        {
            this.renameCNamesToCs = renameCNamesToCs;
            SourceFileProvider = new ScrapeXMLSourceFileProvider(SourceFileDirs);
        }

        /// <summary>
        /// Created in ScrapeFiles just before the second pass.
        /// GetFunctionArgTypeNamesFromFunctionElement dereferences it, so that method needs
        /// ScrapeFiles to have set it first.
        /// </summary>
        ITypeRenamer TypeRenamer { get; set; }

        public void ScrapeXML(
            out Dictionary<string, EnumParseType<XElement>> parsedEnums,
            out Dictionary<string, StructParseType<XElement>> parsedStructs,
            out Dictionary<string, FunctionParseType<XElement>> parsedFunctions,
            out Dictionary<string, ParseType<XElement>> parsedRefTags)
        {
            // The out parameters are bound to the live dictionaries before the early return, so a
            // repeat call hands back the cached results and callers share the instance's state.
            parsedEnums = _parsedEnums;
            parsedStructs = _parsedStructs;
            parsedFunctions = _parsedFunctions;
            parsedRefTags = _parsedRefTags;
            if (_alreadyScraped) { return; }
            // Each path is read whole and paired with its name minus extension, which is the value
            // the skip list checks.
            IEnumerable<string> files = SourceFileProvider!.GetSourceFiles();
            this.Log().Info($"Scraping {files.Count()} XML files");
            ScrapeFiles(files.Select(file => (fileContents: File.ReadAllText(file),
                                         fileName: Path.GetFileNameWithoutExtension(file))));
            _alreadyScraped = true;
        }
        void ScrapeFiles(IEnumerable<(string fileContents, string fileName)> fileContentsAndFileNameNoExtension)
        {
            fileContentsAndFileNameNoExtension = fileContentsAndFileNameNoExtension.Where(file => !SkipFilesNoExtensions.Contains(file.fileName));


            // ToList parses every document once up front, so both passes below walk the same
            // XDocument objects and a malformed file throws before any name or entry is recorded.
            List<(XDocument doc, string fileNameNoExtension)> docs = 
                fileContentsAndFileNameNoExtension.Select(file => (doc: XDocument.Parse(file.fileContents), 
                                                                    fileNameNoExtension: file.fileName)).ToList();

            // First pass over all documents, so the lookups in the second pass see aliases and
            // member names from every file, not only from files already visited.
            foreach ((XDocument doc, string fileNameNoExtension) in docs)
            {
                CreateCToCsNameMappingForTypes(doc, fileNameNoExtension);
            }


            // The renamer must exist before the second pass, because parameter types are converted
            // through it while function keys are built.
            TypeRenamer = new MinimalChangesTypeRenamer();
            foreach ((XDocument doc, string fileNameNoExtension) in docs)
            {
                ScrapeFile(doc, fileNameNoExtension);
            }
            // Renaming runs only after every document is scraped, over the XElements stored in the
            // result dictionaries.
            if (renameCNamesToCs)
                ModifySource();
        }
      
        /// <summary>
        /// Records the names declared in one document: the header base name, struct and enum
        /// typedef aliases, enum values, struct members and function names. Aliases are written
        /// before AddEnumsToCsNameMapping runs, so the alias becomes the owner name. For example, a
        /// typedef with type enum color_e and name color_t maps color_e to color_t, and its value
        /// RED to color_t.RED.
        /// </summary>
        void CreateCToCsNameMappingForTypes(XDocument doc, string fileNameNoExtension)
        {
            var members = doc.Descendants("memberdef").Where(member => member.Attribute("kind") != null);
            var typedefs = members.Where(member => member.Attribute("kind").Value == "typedef");
            var functions = members.Where(member => member.Attribute("kind").Value == "function");

            // A typedef counts as an enum only when the first node of its type element, trimmed,
            // is exactly enum. So enum followed by a ref element matches, while a single text node
            // such as enum color_e does not.
            var potentialTypeddefedEnums = typedefs.Where(member => member.Descendants("type").FirstOrDefault()?.FirstNode.ToString().Trim() == "enum");
            var allEnums = members.Where(member => member.Attribute("kind").Value == "enum");
            var enums = Enumerable.Concat(potentialTypeddefedEnums, allEnums);

            var structs = doc.Descendants("compounddef").Where(member => member.Attribute("kind").Value == "struct");

            // Base name of the first compoundname, cut at the first dot, so foo.h gives foo. It is
            // added as an identity mapping only when absent, so an existing mapping for it is
            // kept.
            string apiKey = doc.Descendants("compoundname").FirstOrDefault().Value.Split('.')[0];

            if (!AllTypesDoxygenToCsNameMapping.ContainsKey(apiKey))
            {
                AllTypesDoxygenToCsNameMapping[apiKey] = apiKey;
            }


            // Alias entries overwrite earlier values, unlike enum values and struct members below,
            // which keep the first mapping seen.
            var structAliases = GetStructAliases(typedefs);
            var enumAliases = GetEnumAliases(typedefs);
            foreach (var structAlias in structAliases)
            {
                AllTypesDoxygenToCsNameMapping[structAlias.Key] = structAlias.Value;
            }
            foreach (var enumAlias in enumAliases)
            {
                AllTypesDoxygenToCsNameMapping[enumAlias.Key] = enumAlias.Value;
            }

            AddEnumsToCsNameMapping(enums, apiKey);
            AddStructsToCsNameMapping(structs, apiKey);

            bool isGroupFile = IsGroupFile(doc);
            // Each function name maps to itself, overwriting any earlier entry of the same name.
            if (functions.Any())
            {
                foreach (var function in functions)
                {
                    string functionName = function.Descendants("name").FirstOrDefault().Value;
                    if (isGroupFile)
                    {
                        apiKey = GetFileNameFromGroupedFunction(function);
                    }
                    string uniqueName = functionName;
                    AllTypesDoxygenToCsNameMapping[functionName] = uniqueName;
                }
            }
        }
        /// <summary>
        /// Uses an existing mapping (such as an alias set just before) as the C# enum name, and
        /// otherwise maps the name to itself. Each value becomes Enum.value only if its bare name
        /// is not yet mapped, so a value name already seen in an earlier enum or file keeps that
        /// first owner.
        /// </summary>
        void AddEnumsToCsNameMapping(IEnumerable<XElement> enums, string headerFileName)
        {

            foreach (XElement _enum in enums)
            {
                string csEnumName, enumName = _enum.Descendants("name").FirstOrDefault().Value;
                if (AllTypesDoxygenToCsNameMapping.TryGetValue(enumName, out var csName))
                {
                    csEnumName = csName;
                }
                else
                {
                    csEnumName = enumName;
                    AllTypesDoxygenToCsNameMapping[enumName] = csEnumName;
                }

                foreach (XElement _member in _enum.Descendants("enumvalue"))
                {
                    string memname, csMemname;
                    memname = _member.Descendants("name").FirstOrDefault().Value;
                    csMemname = memname;
                    if (!AllTypesDoxygenToCsNameMapping.ContainsKey(memname))
                    {
                        AllTypesDoxygenToCsNameMapping[memname] = csEnumName + "." + csMemname;
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for structs: compoundname is preferred, and the name element is used when
        /// the struct has none. Every memberdef below the struct is mapped to Struct.member unless
        /// that name is already taken.
        /// </summary>
        private void AddStructsToCsNameMapping(IEnumerable<XElement> structs, string headerFileName)
        {
            foreach (XElement _struct in structs)
            {

                string structName = _struct.Descendants("compoundname")?.FirstOrDefault()?.Value ??
                  _struct.Descendants("name").FirstOrDefault().Value;
                string csStructName;
                if (AllTypesDoxygenToCsNameMapping.TryGetValue(structName, out var csName))
                {
                    csStructName = csName;
                }
                else
                {
                    csStructName = structName;
                    AllTypesDoxygenToCsNameMapping[structName] = csStructName;
                }

                foreach (XElement _member in _struct.Descendants("memberdef"))
                {
                  
                    string memname, csMemname;
                    memname = _member.Descendants("name").FirstOrDefault().Value;
                    csMemname = memname;
                    if (!AllTypesDoxygenToCsNameMapping.ContainsKey(memname))
                    {
                        AllTypesDoxygenToCsNameMapping[memname] = csStructName + "." + csMemname;
                    }
                }
            }
        }


        /// <summary>
        /// Builds one EnumParseType per enum, named through the map filled in the first pass; its
        /// members keep their raw names as both C and C# names. Entries are keyed by C# name, so a
        /// later enum that resolves to the same name replaces the earlier one.
        /// </summary>
        void AddEnumsToDocumentationDict(IEnumerable<XElement> enums, string headerFileName)
        {
            foreach (XElement _enum in enums)
            {
                string enumName = _enum.Descendants("name").FirstOrDefault().Value;
                string csEnumName = enumName;
                if (AllTypesDoxygenToCsNameMapping.TryGetValue(enumName, out var csName))
                {
                    csEnumName = csName;
                }
                EnumParseType<XElement> enumParseType = new EnumParseType<XElement>(csEnumName, enumName, _enum);

                foreach (XElement _member in _enum.Descendants("enumvalue"))
                {
                    string memname, csMemname;
                    memname = _member.Descendants("name").FirstOrDefault().Value;
                    csMemname = memname;
                    enumParseType.Members.Add(new EnumMemberParseType<XElement>(csMemname, memname, _member));
                }

                _parsedEnums[csEnumName] = enumParseType;
            }
        }

        /// <summary>
        /// Unlike the mapping pass, this reads compoundname with no fallback to name. A key
        /// collision replaces the earlier entry, including a header entry stored earlier by
        /// AddFileToDocumentationDict under the same name.
        /// </summary>
        private void AddStructsToDocumentationDict(IEnumerable<XElement> structs, string headerFileName)
        {
            foreach (XElement _struct in structs)
            {
                string structName = _struct.Descendants("compoundname").FirstOrDefault().Value;
                string csStructName = structName;
                if (AllTypesDoxygenToCsNameMapping.TryGetValue(structName, out var csName))
                {
                    csStructName = csName;
                }
                StructParseType<XElement> structParseType = new StructParseType<XElement>(csStructName, structName, _struct);
                foreach (XElement _member in _struct.Descendants("memberdef"))
                {
                  
                    string memname, csMemname;
                    memname = _member.Descendants("name").FirstOrDefault().Value;
                    csMemname = memname;
                    structParseType.Members.Add(new StructMemberParseType<XElement>(csMemname, memname, _member));

                }
                _parsedStructs[csStructName] = structParseType;
            }
        }


        /// <summary>
        /// True when the document has any compounddef of kind group. ScrapeFile then takes each
        /// function's header from its location element instead of from the compound name.
        /// </summary>
        bool IsGroupFile(XDocument doc)
        {
            return doc.Descendants("compounddef").Where(member => member.Attribute("kind").Value == "group").Any();
        }
        /// <summary>
        /// Second pass for one document: selects the same kinds as the mapping pass plus page
        /// compounds, then adds functions, enums, pages and structs in that order. A header entry
        /// in the struct dictionary is created here only for non-group documents that declare
        /// functions; for group documents, AddMethodsToDocumentationDict adds one for each
        /// function's header.
        /// </summary>
        void ScrapeFile(XDocument doc, string fileNameNoExtension)
        {

            var members = doc.Descendants("memberdef").Where(member => member.Attribute("kind") != null);
            var functions = members.Where(member => member.Attribute("kind").Value == "function");
            var typedefs = members.Where(member => member.Attribute("kind").Value == "typedef");
           
            var pages = doc.Descendants("compounddef").Where(member => member.Attribute("kind").Value == "page");

            var potentialTypeddefedEnums = typedefs.Where(member => member.Descendants("type").FirstOrDefault()?.FirstNode.ToString().Trim() == "enum");
            var allEnums = members.Where(member => member.Attribute("kind").Value == "enum");
            var enums = Enumerable.Concat(potentialTypeddefedEnums, allEnums);
            
            var structs = doc.Descendants("compounddef").Where(member => member.Attribute("kind").Value == "struct");

            // Same base-name rule as the mapping pass, so foo.h gives foo; it prefixes every
            // function key for this document.
            string docsourceHeaderFileName = doc.Descendants("compoundname").FirstOrDefault().Value.Split('.')[0];
            if (functions.Any())
            {
                if (IsGroupFile(doc))
                {
                    // Null tells AddMethodsToDocumentationDict to resolve the header for each
                    // function separately.
                    AddMethodsToDocumentationDict(functions, null);
                }
                else
                {
                    AddMethodsToDocumentationDict(functions, docsourceHeaderFileName);

                    // Root element of the document; AddFileToDocumentationDict narrows it to the
                    // compounddef when exactly one exists.
                    AddFileToDocumentationDict(doc.Descendants().FirstOrDefault(), docsourceHeaderFileName);
                }
            }
            AddEnumsToDocumentationDict(enums, docsourceHeaderFileName);

            AddPageToDocumentationDict(pages, docsourceHeaderFileName);

            AddStructsToDocumentationDict(structs, docsourceHeaderFileName);
        }
        /// <summary>
        /// Passes the stored XElements to the renamer by category. Enums and functions get both the
        /// type and ref passes. Structs all get the ref pass, but only entries with no compoundname
        /// get the type pass; for the others, only their first brief and detailed description
        /// elements go through it.
        /// </summary>
        void ModifySource()
        {
            var enums = _parsedEnums.Values.Select(enumType => enumType.Data).ToArray();
            TypeRenamer.ModifyAllTypes(enums);
            TypeRenamer.ModifyAllRefs(enums);
            var functions = _parsedFunctions.Values.Select(functionType => functionType.Data).ToArray();
            TypeRenamer.ModifyAllTypes(functions);
            TypeRenamer.ModifyAllRefs(functions);
            var structs = _parsedStructs.Values.Select(structType => structType.Data).ToArray();
            TypeRenamer.ModifyAllRefs(structs);
            var structDeclarations = structs.Where(structType => !structType.Descendants("compoundname").Any()).ToArray();
            TypeRenamer.ModifyAllTypes(structDeclarations);
            var structDefs = structs.Where(structType => structType.Descendants("compoundname").Any()).ToArray();
            var structBriefDescriptions = structDefs.Select(structType => structType.Descendants("briefdescription").FirstOrDefault());
            structBriefDescriptions = structBriefDescriptions.Concat(structDefs.Select(structType => structType.Descendants("detaileddescription").FirstOrDefault()));
            TypeRenamer.ModifyAllTypes(structBriefDescriptions.ToArray());

        }

        /// <summary>
        /// Builds struct-name-to-alias pairs from typedefs whose type text, after the removeStar,
        /// removeConst and removeTypedef helpers, contains struct as a whole word. For a cleaned
        /// type of struct node_s and name node_t, it maps node_s to node_t. A typedef with no name
        /// element throws, and a repeated struct name keeps the last alias.
        /// </summary>
        public Dictionary<string, string> GetStructAliases(IEnumerable<XElement> allTypeDefs)
        {
            Dictionary<string, string> aliasMap = new Dictionary<string, string>();

            foreach (XElement _typedef in allTypeDefs)
            {
                string typeString = _typedef.Descendants("type").FirstOrDefault().Value.removeStar().removeConst().removeTypedef();
                if (Regex.Match(typeString, @"\bstruct\b").Success)
                {
                    string structName = typeString.Replace("struct", "").Trim();
                    string alias = _typedef.Descendants("name")?.FirstOrDefault()?.Value;
                    if (structName == null || alias == null)
                    {
                        throw new Exception("Error in create struct typedef mapping");
                    }
                    aliasMap[structName] = alias;
                }
            }


            return aliasMap;
        }

        /// <summary>
        /// Mirror of GetStructAliases for the enum keyword, with the same whole-word test, the same
        /// last-alias-wins rule and the same throw on a missing name.
        /// </summary>
        public Dictionary<string, string> GetEnumAliases(IEnumerable<XElement> allTypeDefs)
        {
            Dictionary<string, string> aliasMap = new Dictionary<string, string>();

            foreach (XElement _typedef in allTypeDefs)
            {
                string typeString = _typedef.Descendants("type").FirstOrDefault().Value.removeStar().removeConst().removeTypedef();
                if (Regex.Match(typeString, @"\benum\b").Success)
                {
                    string structName = typeString.Replace("enum", "").Trim();
                    string alias = _typedef.Descendants("name")?.FirstOrDefault()?.Value;
                    if (structName == null || alias == null)
                    {
                        throw new Exception("Error in create enum typedef mapping");
                    }
                    aliasMap[structName] = alias;
                }
            }

            return aliasMap;
        }
    
        /// <summary>
        /// Returns a (type, name) pair for each param element that has a declname; params without
        /// one are dropped. The type is the concatenated string form of the type element's child
        /// nodes, so nested markup is included as XML text before removeRefTag and TypeRenamer are
        /// applied. An array element on the param appends [] to the type.
        /// </summary>
        public IEnumerable<(string typeName, string argName)> GetFunctionArgTypeNamesFromFunctionElement(XElement function)
        {
            var paramDefs = function.Descendants("param");
            List<(string typeName, string argName)> typeNamesAndArgNames = new List<(string, string)>();
            foreach (var paramDef in paramDefs)
            {


                string typeName = string.Join("",
                               paramDef.Descendants("type")?.FirstOrDefault()?.Nodes()).removeRefTag();
                typeName = TypeRenamer.TryConvertTypeFromDoxygenToCs(typeName, out _);

                string argName = paramDef.Descendants("declname")?.FirstOrDefault()?.Value;


                if (argName != null && typeName != null)
                {
                    //array indicator
                    string declArrayParam = paramDef.Descendants("array")?.FirstOrDefault()?.Value;
                    if (declArrayParam != null)
                    {
                        typeName += "[]";
                    }
                    typeNamesAndArgNames.Add((typeName, argName));

                }
            }
            return typeNamesAndArgNames;
        }
        
        /// <summary>
        /// Registers each page compound under its trimmed name with a null C name; a later page
        /// with the same name replaces the earlier one.
        /// </summary>
        void AddPageToDocumentationDict(IEnumerable<XElement> pages, string headerFileName)
        {
            foreach (XElement page in pages)
            {
                string name = page.Descendants("compoundname").FirstOrDefault().Value.Trim();
                string csName = name;
                string pageWithRefTag = refTag + ":" + csName;
                _parsedRefTags[csName] = new ParseType<XElement>(csName, null, page);
            }
        }

        /// <summary>
        /// Stores a header as a StructParseType keyed by its header base name. Its data is the
        /// top-level element, or the sole compounddef below it when exactly one exists. Structs
        /// added later under the same name replace it.
        /// </summary>
        void AddFileToDocumentationDict(XElement file, string docsourceHeaderFileName)
        {

            XElement topLevelFile = file.GetTopLevelParent();
            var compoundDefs = topLevelFile.Descendants("compounddef");
            if (compoundDefs.Count() == 1)
            {
                topLevelFile = compoundDefs.FirstOrDefault();
            }
            string name = docsourceHeaderFileName;
            string csName = name;
            string refTagName = csName;
            _parsedStructs[csName] = new StructParseType<XElement>(csName, docsourceHeaderFileName, topLevelFile);
        }
        /// <summary>
        /// Header base name of a grouped function, taken from its location element. declfile is
        /// preferred, file is the fallback, and null is returned when both are absent; for example,
        /// a declfile of include/foo.h gives foo.
        /// </summary>
        string GetFileNameFromGroupedFunction(XElement function)
        {
            var location = function.Descendants("location").FirstOrDefault();
            string declFile = location.Attribute("declfile")?.Value;
            if (declFile == null)
            {
                declFile = location.Attribute("file")?.Value;
            }
            if (declFile == null) { return null; }
            return Path.GetFileNameWithoutExtension(declFile);
        }
        /// <summary>
        /// Keys each function as header.uniqueName, where uniqueName appends the parameter types
        /// after the first, so same-named functions that differ past their first argument get
        /// distinct keys. fileElement is the first child of the top-level element reached from the
        /// first method, and every function in the call shares it as header data. In group mode,
        /// the placeholder header name is replaced per method from its location, and a header entry
        /// is stored for each method.
        /// </summary>
        void AddMethodsToDocumentationDict(IEnumerable<XElement> methods, string docsourceHeaderFileName)
        {
            XElement fileElement = methods.FirstOrDefault()?.GetTopLevelParent().Elements().FirstOrDefault();
            string fileRefTagName = "[ERROR... This header name should be overriden]";
            bool isGroup = docsourceHeaderFileName == null;
            if (!isGroup)
            {
                fileRefTagName = docsourceHeaderFileName; 
            }
            foreach (XElement method in methods)
            {
                if (isGroup)
                {
                    docsourceHeaderFileName = GetFileNameFromGroupedFunction(method);
                    fileRefTagName = docsourceHeaderFileName;
                    AddFileToDocumentationDict(fileElement, docsourceHeaderFileName);
                }
                string methodName = method.Descendants("name").FirstOrDefault().Value;
                string csFunctionName = methodName;
                // Skip(1) leaves the first parameter out of the key. For example, draw(c, x, y) in
                // header foo, with converted types T1, T2 and T3, is keyed foo.draw%T2%T3.
                string uniqueMultiDispatchFunctionName = GetMultiDispatchUniqueMethodName(csFunctionName, GetFunctionArgTypeNamesFromFunctionElement(method).Skip(1));

                string fullDocumentationReference = fileRefTagName+ "." + uniqueMultiDispatchFunctionName;

                ParseType<XElement> headerParseType = new ParseType<XElement>(data: fileElement);
                // A later function with the same key replaces the earlier entry.
                _parsedFunctions[fullDocumentationReference] = new FunctionParseType<XElement>(csFunctionName, methodName, method, headerParseType);
            }
        }
        /// <summary>
        /// ToLower applies the current culture's casing rules.
        /// </summary>
        public virtual string PreProcessCNameForDictionaryKey(string name)
        {
            //This is to suport Windows and Linux, which have case-insenstivie and case-sensitive file systems
            return name.ToLower();
        }
        /// <summary>
        /// Appends % and the type of each pair to the method name in order, ignoring parameter
        /// names. For example, draw with (int, x) and (Single, y) gives draw%int%Single, and an
        /// empty sequence returns the name unchanged. Being virtual, a subclass can change this key
        /// scheme.
        /// </summary>
        public virtual string GetMultiDispatchUniqueMethodName(string methodName, 
                                                       IEnumerable<(string pkg, string parameterName)> parameterTypeNameStrings)
        {

            foreach (var parameterTypeNameString in parameterTypeNameStrings)
            {
                string parameterType = parameterTypeNameString.pkg;
                string shortendParameterType = parameterType; 
                methodName += "%" + shortendParameterType;
            }

            return methodName;
        }
    }
}
