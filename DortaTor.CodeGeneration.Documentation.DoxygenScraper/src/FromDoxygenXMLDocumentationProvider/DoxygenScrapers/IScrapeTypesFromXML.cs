/*
 * Declares one scraping operation that returns four string-keyed dictionaries through out
 * parameters: enums, structs, functions and ref tags, each holding parse types over XElement. C#
 * requires every implementation to assign all four before returning.
 */
using System.Collections.Generic;
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider.TypeRenamers;
using System.Xml.Linq;
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.ParseTypes;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider.DoxygenScrapers
{
    public interface IScrapeTypesFromXML
    {
        void ScrapeXML(
            out Dictionary<string, EnumParseType<XElement>> parsedEnums,
            out Dictionary<string, StructParseType<XElement>> parsedStructs,
            out Dictionary<string, FunctionParseType<XElement>> parsedFunctions,
            out Dictionary<string, ParseType<XElement>> parsedRefTags
        );
    }
}
