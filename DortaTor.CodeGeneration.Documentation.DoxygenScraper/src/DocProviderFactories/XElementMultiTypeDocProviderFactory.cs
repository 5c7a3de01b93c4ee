/*
 * Builds the XElement-level doc provider in two steps. A DoxygenXMLScraper is created from the
 * source directories and a rename flag, and a DoxygenXMLProvider then wraps that scraper together
 * with the same directories. Both overloads are virtual, so a subclass can swap either the scraper
 * or the provider.
 */
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types;
using DortaTor.CodeGeneration.Types.ReflectionTypes.FieldEnumerators;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodEnumerators;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodParameterEnumerators;
using DortaTor.CodeGeneration.Types.ReflectionTypes.PropertyEnumerators;
using DortaTor.CodeGeneration.Documentation.Types.DocReferenceProviders;

using DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider.DoxygenScrapers;
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider.DoxygenXMLStringProviders;
using DortaTor.CodeGeneration.Documentation.Types.StringToDocstringProviders;
using DortaTor.CodeGeneration.Documentation.Types;
using System.Xml.Linq;
using DortaTor.CodeGeneration.Types.WrapperTypes.ReturnValueEnumerators;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeDiscriminators;
using DortaTor.CodeGeneration.Types.WrapperTypes.ParameterNamingConventions;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.DocProviderFactories
{
    public class XElementMultiTypeDocProviderFactory : IMultiTypeDocProviderFactory<XElement>
    {

        public virtual IMultiTypeDocProvider<XElement> CreateMultiTypeDocProvider(string[] sourceFileDirs)
        {
            // The one-argument overload always turns renaming on; callers who need the flag off
            // must use the two-argument overload.
            return CreateMultiTypeDocProvider(sourceFileDirs, renameCNamesToCs :true);
        }

        public virtual IMultiTypeDocProvider<XElement> CreateMultiTypeDocProvider(string[] SourceFileDirs, bool renameCNamesToCs)
        {
            var scraper = new DoxygenXMLScraper(SourceFileDirs, renameCNamesToCs);
            // The scraper and the provider receive the same directory array instance.
            return new DoxygenXMLProvider(SourceFileDirs, scraper);
        }
    }
}
