/*
 * Lets an XML-based docstring provider switch to C type hints by giving it a new
 * CTypeHintProvider, built from the provider itself, as its parameter type hint provider.
 */
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider.DoxygenXMLStringProviders;
using DortaTor.CodeGeneration.Documentation.Types.TypeHintProviders;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper
{
    public static class TypeExtensions
    {
        public static void ConvertToCDocstringPrinter(this XMLBasedMultiTypeDocstringProvider docstringProvider)
        {
            docstringProvider.ParameterTypeHintProvider = new CTypeHintProvider(docstringProvider);
        }
    }
}
