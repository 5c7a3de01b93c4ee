/*
 * Supplies constructor docstrings purely through the fallback base class: its one override
 * forwards every argument, including the optional constructor name, unchanged to the base
 * post-processing.
 */
using System;
using System.Reflection;
using DortaTor.Morpheus.DocstringProviders.FallbackDocstringProviders;
using DortaTor.Morpheus.DocstringProviders.ReflectionDocstringProviders;
using DortaTor.Morpheus.EvalClient.DocstringTranslators;
using DortaTor.CodeGeneration.Documentation;
using DortaTor.CodeGeneration.Documentation.DocStringProviders;
using DortaTor.Plophis;

namespace DortaTor.Morpheus.EvalClient.DocstringProvider
{
    public class DortaTorMatlabConstructorDocProvider : FallbackConstructorDocstringProvider
    {
        private readonly MorpheusEvalClient _morpheus;

        public DortaTorMatlabConstructorDocProvider(MorpheusEvalClient morpheus) : base(morpheus)
        {
            _morpheus = morpheus;
        }

        /// <summary>
        /// The empty default constructorName is passed on as is, leaving the base implementation to
        /// handle it.
        /// </summary>
        public override string PrimaryProviderGetConstructorDocstringPostProcess(string docstring,
                                                                                 Type classType,
                                                                                 ConstructorInfo constructorInfo,
                                                                                 int indentations,
                                                                                 string constructorName = "")
        {
            return base.PrimaryProviderGetConstructorDocstringPostProcess(docstring, classType, constructorInfo,
                indentations, constructorName);
        }
    }
}
