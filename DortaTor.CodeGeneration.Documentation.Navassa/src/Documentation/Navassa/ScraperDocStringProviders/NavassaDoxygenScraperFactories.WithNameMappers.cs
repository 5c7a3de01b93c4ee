/*
 * Builds the Navassa Doxygen documentation providers in two layers. The XML factory creates a
 * DoxygenXMLScraper, fits it with the three Navassa name mappers that strip "raldaren" prefixes,
 * and wraps it in a DoxygenXMLProvider over the given source directories. The string factory names
 * that XML factory as its default and wraps any XML provider it is given in a
 * DoxygenXMLToMarkdownStringProvider.
 */
using System.Xml.Linq;

using DortaTor.CodeGeneration.Documentation.DoxygenScraper.DocProviderFactories;
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.ScraperDocStringProviders.Antlr4DoxygenScrapers;
using DortaTor.CodeGeneration.Documentation.Types;
using DortaTor.CodeGeneration.Documentation.Types.ScraperDocStringProviders.DocsourceToCsNameMappers;
using DortaTor.CodeGeneration.Documentation.Navassa.ScraperDocStringProviders.DocsourceToCsNameMappers;

using DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider.DoxygenXMLStringProviders;
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider.DoxygenScrapers;

namespace DortaTor.CodeGeneration.Documentation.Navassa.ScraperDocStringProviders
{
    public class NavassaDoxygenScraperStringProviderFactory : XMLBasedMultiTypeDocProviderFactory
    {
        public NavassaDoxygenScraperStringProviderFactory() : base()
        {

        }

        /// <summary>
        /// sourceFileDirs is ignored here; each call returns a new XML factory, which gets
        /// directories only when its own CreateMultiTypeDocProvider is called.
        /// </summary>
        public override IMultiTypeDocProviderFactory<XElement> GetDefaultXMLBasedMultiTypeDocstringProviderFactory(string[] sourceFileDirs)
        {
            return new NavassaDoxygenScraperXMLProviderFactory();
        }

        public override XMLBasedMultiTypeDocstringProvider CreateMultiTypeDocProvider(string[] sourceFileDirs, IMultiTypeDocProvider<XElement> xmlDocProvider)
        {
            return new DoxygenXMLToMarkdownStringProvider(xmlDocProvider);
        }
    }


    public class NavassaDoxygenScraperXMLProviderFactory : IMultiTypeDocProviderFactory<XElement>
    {
        public IMultiTypeDocProvider<XElement> CreateMultiTypeDocProvider(string[] sourceFileDirs)
        {
            // The one-argument overload always passes true, so renaming is on unless the
            // two-argument overload is called directly.
            bool renameCNamesToCs = true;
            return CreateMultiTypeDocProvider(sourceFileDirs, renameCNamesToCs);
        }

        public IMultiTypeDocProvider<XElement> CreateMultiTypeDocProvider(string[] SourceFileDirs, bool renameCNamesToCs)
        {
            DoxygenXMLScraper ddxp = new DoxygenXMLScraper(SourceFileDirs, renameCNamesToCs);
            // The mappers are set before the scraper is handed to DoxygenXMLProvider, so the
            // provider receives a scraper already using Navassa naming.
            ddxp.DoxygenToCsClassNameMapper = new DocsourceToCsNameMappers.NavassaDocsourceToCsClassNameMapper();
            ddxp.DoxygenToCsEnumNameMapper = new DocsourceToCsNameMappers.NavassaDocsourceToCsEnumNameMapper();
            ddxp.DoxygenToCsMethodNameMapper = new DocsourceToCsNameMappers.NavassaDocsourceToCsMethodNameMapper();

            IScrapeTypesFromXML scraper = ddxp;

            DoxygenXMLProvider ddxcs = new DoxygenXMLProvider(SourceFileDirs, scraper);
            return ddxcs;
        }
    }
}
