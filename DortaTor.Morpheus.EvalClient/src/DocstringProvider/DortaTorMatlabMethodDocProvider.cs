using System.Reflection;
using DortaTor.CodeGeneration.Documentation;
using DortaTor.CodeGeneration.Documentation.DocStringProviders;
using DortaTor.CodeGeneration.Strings;
using DortaTor.Morpheus.EvalClient.DocstringTranslators;
using DortaTor.Morpheus.DocstringProviders.FallbackDocstringProviders;
using DortaTor.Morpheus.DocstringProviders.ReflectionDocstringProviders;
using DortaTor.Morpheus;
using DortaTor.Plophis;

namespace DortaTor.Morpheus.EvalClient.DocstringProvider
{
    public class DortaTorMatlabMethodDocProvider : FallbackMethodDocstringProvider
    {
        private readonly MorpheusEvalClient _morpheus;

        public DortaTorMatlabMethodDocProvider(MorpheusEvalClient morpheus) : base(morpheus)
        {
            _morpheus = morpheus;
        }

        public override string PrimaryProviderGetMethodDocstring(string docstring, MethodInfo methodInfo,
            int indentations)
        {
            var origDocString = docstring;
            docstring = CDocsToMatlabDocs.SanitizeString(docstring);
            docstring = DoxygenWithReflectionDocProviderMethods.ReplaceBrief(docstring, methodInfo, _morpheus);
            docstring = DoxygenWithReflectionDocProviderMethods.MatlabifyReflectionNames(docstring, methodInfo, _morpheus);
            docstring += DoxygenWithReflectionDocProviderMethods.CreateMethodSeeAlsos(origDocString, methodInfo,
                 _morpheus);
            // Translate sanitizes again; because SanitizeString trims before adding its single
            // leading space, the second pass does not stack spaces.
            docstring = _morpheus.DocstringTranslator.Translate(docstring);
            docstring = _morpheus.DocstringTranslator.IndentComment(docstring, indentations, _morpheus.Indenter);
            return docstring;
        }
    }
}
