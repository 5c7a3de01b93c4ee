/*
 * Parses C headers with an ANTLR lexer and parser, walks each parse tree with a FunctionVisitor,
 * and copies the file comment, functions, enums, structs and their members into the inherited
 * string-keyed docstring dictionary. The public Scrape reads headers in one of two ways: straight
 * from disk through SourceFileProvider, or from a compressed multi-file archive, which it builds
 * first if absent. Either way it hands each file's text to the private Scrape. Keys are shaped for
 * the base class's reflection-driven lookups. A method key joins the file name, the function name
 * and translated parameter types with percent signs, while enum and struct keys start at the type
 * name.
 */
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.CHeaderParsers;
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.CHeaderParsers.Antlr4Parsers;
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.FileCompressors;
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.FIlePreprocessors;
using DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.DocStringNameAssociators;
using DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.SourceFilesProviders;
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.ScraperDocStringProviders.SourceFilesProviders;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.ScraperDocStringProviders.RegexDoxygenScrapers;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.ScraperDocStringProviders.Antlr4DoxygenScrapers
{
    [Obsolete("TODO: remove anything antlr related")]
    public class Antlr4DoxygenScraperDocStringProvider : RenameAfterScrapingMultiTypeDocProvider<string>
    {
        public ISourceFileProvider SourceFileProvider { get; set; }
        public IMultiFileCompressorDecompressor CompressorDecompressor { get; set; }
        public INameTranslator NameTranslator { get; set; }
        public IFilePreprocessor FilePreprocessor { get; set; }

        /// <summary>
        /// Sets up the default collaborators, and the compressor is given the same preprocessor
        /// instance. The source file list is fixed here, because the recursive directory provider
        /// walks its directories inside its own constructor.
        /// </summary>
        public Antlr4DoxygenScraperDocStringProvider(string[] SourceFileDirs)
        {
            NameTranslator = new CToCSharpTranslator();
            SourceFileProvider = new RecursiveDirectoryWalkSourceFileProvider(SourceFileDirs);
            this.FilePreprocessor = new DoNothingFilePreprocessor();
            CompressorDecompressor = new GZipMultiFileCompressorDecompressor(FilePreprocessor);
        }

        /// <summary>
        /// Parses one file's text from its compilation unit down and lets the visitor collect
        /// comments and declarations. The visitor also receives the token stream, not only the
        /// tree.
        /// </summary>
        private void Scrape(AntlrInputStream inputStream, string fileNameNoExtension)
        {
            var lexer = new CLexer(inputStream);
            var tokenStream = new CommonTokenStream(lexer);
            var parser = new CParser(tokenStream);
            var cu = parser.compilationUnit();

            var myVisitor = new FunctionVisitor(tokenStream);
            myVisitor.Visit(cu);

            // The file-level entry is keyed by the bare file name, and a null name maps to the
            // empty key.
            base.ScraperContentByTypeName[fileNameNoExtension ?? ""] = myVisitor.FileHeaderComment;
            // Only method keys carry the file-name prefix. Enum and struct keys start at the type
            // name, so a same-named enum or struct in a later file overwrites the earlier entry.
            this.AddMethodsToDocumentationDict(myVisitor, fileNameNoExtension);
            this.AddEnumsToDocumentationDict(myVisitor, fileNameNoExtension);
            this.AddStructsToDocumentationDict(myVisitor, fileNameNoExtension);
        }

        /// <summary>
        /// Replaces the dictionary on every call, so results from an earlier scrape are dropped.
        /// With a path, each stored stream is parsed and then disposed. No FilePreprocessor call
        /// happens in this branch. Without a path, files are read from disk and passed through
        /// FilePreprocessor when one is set.
        /// </summary>
        public override void Scrape(string binaryFilePath = null)
        {
            base.ScraperContentByTypeName = new Dictionary<string, string>();
            AntlrInputStream inputStream;
            
            if (binaryFilePath != null)
            {
                // Only a missing archive triggers compression, so an existing archive is reused as
                // it stands even if the source files changed since.
                if (!File.Exists(binaryFilePath))
                {
                    var files = SourceFileProvider.GetSourceFiles();
                    CompressorDecompressor.CompressFilesToBinary(binaryFilePath, files.ToArray());
                }

                var streamGenerator = CompressorDecompressor.ReadMultipleFilesFromBinaryAsStreams(binaryFilePath);
                foreach ((var stream, var filename) in streamGenerator)
                {
                    using (stream)
                    {
                        // Only the base name is kept, so a stored path ending in foo.h yields the
                        // key prefix foo.
                        var fileNoExt = Path.GetFileNameWithoutExtension(filename);
                        inputStream = new AntlrInputStream(stream);
                        this.Scrape(inputStream, fileNoExt);
                    }
                }
            }
            else
            {
                foreach (var sourceFilePath in SourceFileProvider.GetSourceFiles())
                {
                    var text = File.ReadAllText(sourceFilePath);
                    if (this.FilePreprocessor != null)
                    {
                        text = this.FilePreprocessor.PreprocessFileContents(text);   
                    }
                    var fileName = Path.GetFileNameWithoutExtension(sourceFilePath);
                    inputStream = new AntlrInputStream(text);
                    this.Scrape(inputStream, fileName);
                }
            }
        }

        public virtual string PreprocesHeaderFile(string cString)
        {
            return cString;
        }

        /// <summary>
        /// Writes one entry per parsed function under file.name%type%type, with tabs in the
        /// docstring replaced by spaces. A later function producing the same key overwrites the
        /// earlier one.
        /// </summary>
        private void AddMethodsToDocumentationDict(FunctionVisitor functionVisitor, string fileNameNoExtension)
        {
            if (functionVisitor.parsedMethods.Any())
            {
                foreach (var method in functionVisitor.parsedMethods)
                {
                    // The first C parameter is left out of the key, and only the function part is
                    // lowercased. For example, in bar.h, a function Foo(h, b) whose second
                    // parameter type translates to Int gives bar.foo%int.
                    var methodName = this.GetMultiDispatchUniqueMethodName(method.Name, method.Parameters.Skip(1));
                    methodName = this.PreProcessCNameForDictionaryKey(methodName);
                    base.ScraperContentByTypeName[fileNameNoExtension + "." + methodName] = method.Docstring.ReplaceTabsWithSpaces();
                }
            }
        }

        /// <summary>
        /// Stores each enum under its normalised name and each member under enum.member. Both
        /// entries take the docstring with tabs replaced by spaces.
        /// </summary>
        private void AddEnumsToDocumentationDict(FunctionVisitor functionVisitor, string fileNameNoExtension)
        {
            if (functionVisitor.parsedEnums.Any())
            {
                foreach (var enumeration in functionVisitor.parsedEnums)
                {
                    var enumName = this.PreProcessCNameForDictionaryKey(enumeration.Name);
                    base.ScraperContentByTypeName[enumName ?? ""] = enumeration.Docstring.ReplaceTabsWithSpaces();

                    foreach (var enumMember in enumeration.Members)
                    {
                        var defaultEnumMemberName = this.PreProcessCNameForDictionaryKey(enumMember.Name);
                        base.ScraperContentByTypeName[enumName + "." + defaultEnumMemberName] = enumMember.Docstring.ReplaceTabsWithSpaces();
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the enum handling: the struct goes under its normalised name and each member
        /// under struct.member.
        /// </summary>
        private void AddStructsToDocumentationDict(FunctionVisitor functionVisitor, string fileNameNoExtension)
        {
            if (functionVisitor.parsedStructs.Any())
            {
                foreach (var structure in functionVisitor.parsedStructs)
                {
                    var structName = this.PreProcessCNameForDictionaryKey(structure.Name);
                    base.ScraperContentByTypeName[structName ?? ""] = structure.Docstring.ReplaceTabsWithSpaces();

                    foreach (var structMember in structure.Members)
                    {
                        var defaultStructMemberName = this.PreProcessCNameForDictionaryKey(structMember.Name);
                        base.ScraperContentByTypeName[structName + "." + defaultStructMemberName] = structMember.Docstring.ReplaceTabsWithSpaces();
                    }
                }
            }
        }

        /// <summary>
        /// Virtual hook for key normalisation. The default lowercases, which matches the base class
        /// lookups because they lowercase the keys they build.
        /// </summary>
        public virtual string PreProcessCNameForDictionaryKey(string name)
        {
            return name.ToLower();
        }

        /// <summary>
        /// Appends %translated-type for each parameter in order, so overloads of one C name get
        /// distinct keys when their parameter types differ. Here the translated text is used as
        /// returned, and nothing is added for array notation on parameter names.
        /// </summary>
        public virtual string GetMultiDispatchUniqueMethodName(string methodName, IEnumerable<(string, string)> parameterTypeNameStrings)
        {
            foreach (var (paramType, paramName) in parameterTypeNameStrings)
            {
                var parameterTypeName = paramType;
                var typeName = this.NameTranslator.TranslateTypeString(parameterTypeName);

                methodName = methodName + "%" + typeName;
            }
            return methodName;
        }
    }
}
