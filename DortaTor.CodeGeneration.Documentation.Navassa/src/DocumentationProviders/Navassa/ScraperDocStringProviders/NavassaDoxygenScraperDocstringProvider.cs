/*
 * Sets up an Antlr4-based Doxygen docstring provider whose lookups use Navassa names. The
 * constructor passes the source directories to the base class, then swaps in the Navassa class,
 * enum and method associators, which add "raldaren_" prefixes so reflected C# names line up with
 * the prefixed names in the documentation.
 */
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.ScraperDocStringProviders.Antlr4DoxygenScrapers;

using DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider.DoxygenXMLStringProviders;
using DortaTor.CodeGeneration.Documentation.Types.ScraperDocStringProviders.DocsourceToCsNameMappers;
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider.DoxygenScrapers;
using DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.DocStringNameAssociators;

namespace DortaTor.CodeGeneration.DocumentationProviders.Navassa.ScraperDocStringProviders
{
    public class NavassaDoxygenScraperDocStringProvider : Antlr4DoxygenScraperDocStringProvider
    {
        public NavassaDoxygenScraperDocStringProvider(params string[] SourceFileDirs)
            : base(SourceFileDirs)
        {
            //Add some post-processing of the natural docstrings to associate them with their correpsonding elements in the code programmatically.
            ClassDocStringNameAssociator = new DocStringNameAssociators.NavassaClassDocStringNameAssociator();
            // Enum names get the lowercase prefix and enum values the all-caps one, so value
            // "TX_OFF" is looked up as "RALDAREN_TX_OFF".
            EnumDocStringNameAssociator = new DocStringNameAssociators.NavassaEnumDocStringNameAssociator();
            MethodDocStringNameAssociator = new DocStringNameAssociators.NavassaMethodDocStringNameAssociator();
        }
    }
}
