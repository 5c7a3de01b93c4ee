/*
 * Fills the two hooks that the abstract XML-based factory leaves open. The default XML factory is
 * an XElementMultiTypeDocProviderFactory. The string provider is a
 * DoxygenXMLToMarkdownStringProvider that wraps the XElement provider. The base
 * CreateMultiTypeDocProvider then assigns its shared components to the result.
 */
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider.DoxygenXMLStringProviders;
using DortaTor.CodeGeneration.Documentation.Types;
using DortaTor.CodeGeneration.Documentation.Types.DocReferenceProviders;
using DortaTor.CodeGeneration.Documentation.Types.StringToDocstringProviders;
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types;
using DortaTor.CodeGeneration.Types.ReflectionTypes.FieldEnumerators;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodEnumerators;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodParameterEnumerators;
using DortaTor.CodeGeneration.Types.ReflectionTypes.PropertyEnumerators;
using DortaTor.CodeGeneration.Types.WrapperTypes.ParameterNamingConventions;
using DortaTor.CodeGeneration.Types.WrapperTypes.ReturnValueEnumerators;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeDiscriminators;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.DocProviderFactories
{
    public class TrivialXMLBasedMultiTypeDocProviderFactory : XMLBasedMultiTypeDocProviderFactory
    {
        /// <summary>
        /// Runs only when the base factory was given no XML factory; the base stores the result and
        /// reuses it on later calls.
        /// </summary>
        public override IMultiTypeDocProviderFactory<System.Xml.Linq.XElement> GetDefaultXMLBasedMultiTypeDocstringProviderFactory(string[] sourceFileDirs) {
            return new XElementMultiTypeDocProviderFactory();
        }

        public override XMLBasedMultiTypeDocstringProvider CreateMultiTypeDocProvider(
            string[] sourceFileDirs, IMultiTypeDocProvider<System.Xml.Linq.XElement> xmlDocProvider
        ) {
            // The markdown provider reads from the given XElement provider rather than from the
            // directories.
            var docstringProvider = new DoxygenXMLToMarkdownStringProvider(xmlDocProvider);
            // The three name associators are copied only when the XML provider exposes them;
            // otherwise they keep the values the markdown provider was constructed with.
            if (xmlDocProvider is IHasCsToCNameAssociators hasCsAssociators)
            {
                docstringProvider.CsToCClassNameAssociator = hasCsAssociators.CsToCClassNameAssociator;
                docstringProvider.CsToCEnumNameAssociator = hasCsAssociators.CsToCEnumNameAssociator;
                docstringProvider.CsToCMethodNameAssociator = hasCsAssociators.CsToCMethodNameAssociator;
            }

            return docstringProvider;
        }
    }
}
