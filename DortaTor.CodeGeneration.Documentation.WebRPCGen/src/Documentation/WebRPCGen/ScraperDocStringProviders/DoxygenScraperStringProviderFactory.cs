using DortaTor.CodeGeneration.Documentation.DoxygenScraper.DocProviderFactories;
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider.DoxygenScrapers;
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider.DoxygenXMLStringProviders;
using DortaTor.CodeGeneration.Documentation.Types;
using DortaTor.CodeGeneration.DocumentationProviders.WebRPCGen.ScraperDocStringProviders.DocStringNameAssociators;
using Splat;
using System.Xml.Linq;

namespace DortaTor.CodeGeneration.Documentation.WebRPCGen.ScraperDocStringProviders
{
    /// <summary>
    /// The master factory for generating docstring providers that use WebRPCGen names.
    /// </summary>
    public class WebRPCGenDoxygenScraperStringProviderFactory : XMLBasedMultiTypeDocProviderFactory, IEnableLogger
    { 
        /// <summary>
        /// Passes null to the base constructor. The XML provider factory is instead supplied
        /// through GetDefaultXMLBasedMultiTypeDocstringProviderFactory.
        /// </summary>
        public WebRPCGenDoxygenScraperStringProviderFactory() : base(null)
        {
        }

        /// <summary>
        /// sourceFileDirs is ignored here, and a new factory is returned on every call.
        /// </summary>
        public override IMultiTypeDocProviderFactory<XElement> GetDefaultXMLBasedMultiTypeDocstringProviderFactory(
            string[] sourceFileDirs)
        {
            return new WebRPCGenDoxygenScraperXMLProviderFactory();
        }

        /// <summary>
        /// Wraps the XML provider so its Doxygen XML is rendered as Markdown strings.
        /// </summary>
        public override XMLBasedMultiTypeDocstringProvider CreateMultiTypeDocProvider(
            string[] sourceFileDirs,
            IMultiTypeDocProvider<XElement> xmlDocProvider)
        {
            var newStringProvider = 
                new DoxygenXMLToMarkdownStringProvider(xmlDocProvider);

            // Name associators are copied only when the XML provider exposes them. Otherwise the
            // string provider keeps whatever defaults it has, and a warning is logged.
            if (xmlDocProvider is IHasCsToCNameAssociators hasNameAssociators)
            {
                // The same associator instances are shared, so their name caches are shared
                // between both providers.
                newStringProvider.CsToCClassNameAssociator = hasNameAssociators.CsToCClassNameAssociator;
                newStringProvider.CsToCEnumNameAssociator  = hasNameAssociators.CsToCEnumNameAssociator;
                newStringProvider.CsToCMethodNameAssociator = hasNameAssociators.CsToCMethodNameAssociator;
            }
            else
            {
                this.Log().Warn($"Created new docstring provider from IMultiTypeDocProvider that does *not* implement " +
                    $"IHasCsToCNameAssociators. Be sure to assign NameAssociators.");
            }

            return newStringProvider;
        }
    }

    /// <summary>
    /// The master factory for generating XML doc providers that use WebRPCGen names.
    /// </summary>
    public class WebRPCGenDoxygenScraperXMLProviderFactory : IMultiTypeDocProviderFactory<XElement>
    { 
        /// <inheritdoc />
        public IMultiTypeDocProvider<XElement> CreateMultiTypeDocProvider(string[] sourceFileDirs)
        {
            // Defaults to renaming C names to C#-style names.
            return CreateMultiTypeDocProvider(sourceFileDirs, true);
        }

        /// <summary>
        /// Creates an <see cref="IMultiTypeDocProvider{XElement}"/> that uses **RALDAREN WebRPCGen names**,
        /// with an option to be compatible with <see cref="NameOutputFormatting.WebRPCGen"/> output.
        /// </summary>
        /// <param name="SourceFileDirs">An array of the source file directories.</param>
        /// <param name="renameCNamesToCs">Whether to rename method names to CS consistent
        ///                                 ones. Set to "false" to maintain all snake_case WebRPCGen.
        ///                                 Set to "true" for semi-CS naming for errors, events, header fields,
        ///                                 and enums. <see cref="WebRPCGenClassDocStringNameAssociator"/>
        ///                                 and <see cref="WebRPCGenEnumDocStringNameAssociator"/> for 
        ///                                 more details.</param>
        /// <returns></returns>
        public IMultiTypeDocProvider<XElement> CreateMultiTypeDocProvider(string[] SourceFileDirs, bool renameCNamesToCs)
        {
            // The scraper and the provider both receive the same directory array.
            var DoxygenXMLScraper =
                new DoxygenXMLScraper(SourceFileDirs, renameCNamesToCs);

            // Each call builds fresh associators, so name caches are never shared across providers
            // created by separate calls.
            var XMLProvider =
                new DoxygenXMLProvider(SourceFileDirs, DoxygenXMLScraper)
                {
                    CsToCClassNameAssociator = new WebRPCGenClassDocStringNameAssociator(),
                    CsToCEnumNameAssociator = new WebRPCGenEnumDocStringNameAssociator(),
                    CsToCMethodNameAssociator = new WebRPCGenMethodDocStringNameAssociator(),
                };

            return XMLProvider;
        }

    }
}
