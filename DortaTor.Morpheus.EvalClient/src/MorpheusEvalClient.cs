/*
 * Configures a Morpheus generator for this client. After the base constructor has handled the
 * arguments, it swaps in this project's doc providers, each backed by a reflection-based fallback,
 * plus the doc translator and header comment. The constructor strategy and parameter naming
 * convention already set by the base are wrapped rather than replaced. Those wrappers receive the
 * base's objects, so they depend on running after base construction, and each one replaces the
 * value it wraps.
 */
using System;
using System.IO;
using System.Linq;
using DortaTor.Morpheus.EvalClient.DocstringProvider;
using DortaTor.Morpheus.EvalClient.DocstringTranslators;
using DortaTor.Morpheus.EvalClient.ConstructorStrategies;
using DortaTor.Morpheus.ConstructorNamingConventions;
using DortaTor.Morpheus.EvalClient.HeaderComments;
using DortaTor.Morpheus.EvalClient.ParameterNamingConventions;
using DortaTor.Plophis.ConstructorStrategies;
using DortaTor.Plophis.EvalClient;
using DortaTor.CodeGeneration.Strings;
using DortaTor.Plophis.HeaderComments;
using DortaTor.CodeGeneration.Types.WrapperTypes.ParameterNamingConventions;
using DortaTor.Plophis;

namespace DortaTor.Morpheus.EvalClient
{
    public class MorpheusEvalClient : Morpheus, IEvalClientDocSource
    {
        /// <summary>
        /// Exposes the inherited indenter through the interface, so both views read and write the
        /// same stored value.
        /// </summary>
        IIndenter IEvalClientDocSource.Indenter
        {
            get => base.Indenter;
            set => base.Indenter = value;
        }
        public IDocstringTranslator DocstringTranslator { get; set; }
        public IConstructorNamingConvention ExternalInitializationNamingConvention { get; set; }

        public MorpheusEvalClient(params string[] args) : base(args)
        {
            var argList = DortaTor.Morpheus.OphisOptions.CreateArgListDictionary(args, '=');
            // A missing docs-directory option passes null, for which Directory.Exists returns
            // false, so that case also prints the warning; construction continues either way.
            if (!Directory.Exists(argList.ContainsKey("docs-directory") ? argList["docs-directory"].First() : null))
            {
                Console.WriteLine("Couldn't find c source directory");
            }

            ClassDocProvider = new DortaTorMatlabClassDocProvider(this)
            {
                FallbackDocstringProvider = new DortaTor.Morpheus.DocstringProviders.ReflectionDocstringProviders.MatlabReflectionClassDocstringProvider(this)
            };
            MethodDocProvider = new DortaTorMatlabMethodDocProvider(this)
            {
                FallbackDocstringProvider = new DortaTor.Morpheus.DocstringProviders.ReflectionDocstringProviders.MatlabReflectionMethodDocstringProvider(this)
            };
            EnumDocProvider = new DortaTorMatlabEnumDocProvider(this)
            {
                FallbackDocstringProvider = new DortaTor.Morpheus.DocstringProviders.ReflectionDocstringProviders.MatlabReflectionEnumDocstringProvider(this)
            };
            ConstructorDocProvider = new DortaTorMatlabConstructorDocProvider(this)
            {
                FallbackDocstringProvider = new DortaTor.Morpheus.DocstringProviders.ReflectionDocstringProviders.MatlabReflectionConstructorDocstringProvider(this)
            };
            // The providers above read DocstringTranslator on each call, so it only has to be set
            // before docstrings are requested; creating it also sets the static
            // CDocsToMatlabDocs.ReplacementString.
            DocstringTranslator = new CDocsToMatlabDocs(this, ExternalDocSource);
            ExternalInitializationNamingConvention = new DeviceContextExternalInitializationConstructorNamingConvention(this);
            ConstructorStrategy = new ConstructorStrategies.ExternalInitializationConstructorStrategy(ConstructorStrategy, this);
            HeaderComment = new MatlabCopyrightFileHeaderProvider(this);
            ParameterNamingConvention = new WebRPCErrorReturnParameterNamingConvention(this, ParameterNamingConvention);
        }
    }
}
