/*
 * Configures the code-generation classes for the C, legacy C, C#, Morpheus and Ophis targets, all
 * sharing one set of properties from ApplyNavassaGrafeasProperties. The two C classes add a
 * NavassaOnly switch. When it is set, they filter context objects, interfaces and invocations down
 * to adrv9001 ones. When it is clear, they rewrite the device-initialization section through
 * initializeDeviceContexts before the base class builds any module. The Morpheus and Ophis
 * factories first configure an eval client and optionally attach a doc provider to it. The private
 * constructor then preprocesses every public type from the given assemblies.
 * NavassaVariableNameProvider names generated variables and keeps the last init-cal mode it saw
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.DocProviderFactories;
using DortaTor.CodeGeneration.Documentation.Navassa.ScraperDocStringProviders;
using DortaTor.CodeGeneration.Documentation.Types;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeDiscriminators;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders;
using DortaTor.Morpheus;
using DortaTor.Morpheus.EvalClient;
using DortaTor.Morpheus.TypeDiscriminators;
using DortaTor.Ophis;
using DortaTor.Ophis.ClassNamingConventions;
using DortaTor.Ophis.EvalClient;
using DortaTor.Ophis.FieldNamingConventions;
using DortaTor.Ophis.MethodNamingConventions;
using DortaTor.Ophis.ModuleNamingConventions;
using DortaTor.Ophis.PackageNameGetters;
using DortaTor.Ophis.ParameterNamingConventions;
using DortaTor.Ophis.PropertyNamingConventions;
using DortaTor.Ophis.TypeEnumerators;
using DortaTor.Plophis.TypeEnumerators;
using DortaTor.Rosetta.Morpheus;
using DortaTor.Rosetta.Ophis;
using DortaTor.Rosetta.BinaryFileDiscriminators;
using DortaTor.Rosetta.C;
using DortaTor.Rosetta.Core;
using DortaTor.Rosetta.Grafoi;
using DortaTor.Rosetta.StandAloneDiscriminators;
using DortaTor.Rosetta.VariableNameProviders;
using DortaTor.Rosetta.webRPC;
using DortaTor.Rosetta.webRPC.CodeProviders;

namespace DortaTor.Adrv9001.Rosetta
{
    /// <summary>
    /// Legacy C generator that prints the device error record on failure and initializes devices
    /// through WebRPC. It is member-for-member identical to NavassaCGrafeas apart from the base
    /// class, so the two should be kept in step.
    /// </summary>
    public class NavassaLegaCGrafeas : LegaCGrafeas
    {
        /// <summary>
        /// Defaults to false. It is read on every build and filter call rather than in the
        /// constructor, so it can be set at any time before a build.
        /// </summary>
        public bool NavassaOnly { get; set; }

        public NavassaLegaCGrafeas(string suffix)
        {
            // A multi-line C macro body, with each line ended by a backslash and CRLF. It expects
            // error_code and device_context to be in scope at the expansion site. Because it is
            // non-blank, initializeDeviceContexts also emits the early return after
            // linux_uio_initialize.
            base.CustomErrorHandling = "if (0 != error_code) \\\r\n" +
                                       "{ \\\r\n" +
                                       "    printf(\"Device API call returned non-zero error code\\n\"); \\\r\n" +
                                       "    printf(\"error_code: %d \\n\", error_code); \\\r\n" +
                                       "    printf(\"Error source: %d \\n\", device_context->common.error.errSource); \\\r\n" +
                                       "    printf(\"Error number: %d \\n\", device_context->common.error.errCode); \\\r\n" +
                                       "    printf(\"In file: %s \\n\", device_context->common.error.errFile); \\\r\n" +
                                       "    printf(\"In function: %s \\n\", device_context->common.error.errFunc); \\\r\n" +
                                       "    printf(\"On line: %d \\n\", device_context->common.error.errLine); \\\r\n" +
                                       "    printf(\"Variable name: %s \\n\", device_context->common.error.varName); \\\r\n" +
                                       "    printf(\"Error message: %s \\n\", device_context->common.error.errormessage); \\\r\n" +
                                       "}";
            base.DeviceContextInitializationProvider = new WebRPCInitializationProvider();
            this.ApplyNavassaGrafeasProperties(suffix);
        }

        /// <summary>
        /// The include and initialization sections are overwritten from this task's context objects
        /// on every call. A later build therefore never keeps devices from an earlier one. In
        /// NavassaOnly mode the sections are left as they are.
        /// </summary>
        public override CModule BuildModule(ICodeTask task)
        {
            if (!NavassaOnly)
            {
                this.initializeDeviceContexts(this.AllParentContextObjectsInLog(task));
            }
            return base.BuildModule(task);
        }


        /// <summary>
        /// In NavassaOnly mode, only objects whose runtime type name contains "adrv9001"
        /// (case-insensitive) survive. An object whose type is named like "Fpga9001Device" is
        /// dropped, so it gets no variable and no initialization.
        /// </summary>
        protected override HashSet<object> AllParentContextObjectsInLogEntry(ILogEntry logEntry)
        {

            if (NavassaOnly)
            {
                return new HashSet<object>(base.AllParentContextObjectsInLogEntry(logEntry).Where(co => co.GetType().Name.ToLower().Contains("adrv9001")));
            }
            else
            {
                return base.AllParentContextObjectsInLogEntry(logEntry);
            }
        }

        /// <summary>
        /// Narrows the interfaces used for the task with the same case-insensitive "adrv9001" name
        /// test.
        /// </summary>
        protected override HashSet<Type> Interfaces(ICodeTask task)
        {
            if (NavassaOnly)
            {
                return new HashSet<Type>(base.Interfaces(task).Where(t => t.Name.ToLower().Contains("adrv9001")));
            }
            else
            {
                return base.Interfaces(task);
            }
        }

        /// <summary>
        /// In NavassaOnly mode, an invocation is rejected when its execution context's variable
        /// name does not begin with "adrv9001". This check is case-sensitive, unlike the type
        /// filters: "fpga9001Device_0" is dropped, while "adrv9001Device_0" goes on to the base
        /// checks.
        /// </summary>
        protected override bool IsViable(IMethodInvocationLogEntry methodInvocation, Dictionary<object, string> namedDevices)
        {
            if ((NavassaOnly) && (!(ContextObjectVariableName(methodInvocation.ExecutionContext, namedDevices).StartsWith("adrv9001"))))
            {
                return false;
            }
            return base.IsViable(methodInvocation, namedDevices);
        }

        /// <summary>
        /// Collects context objects across all tasks' logs, so the single initialization call
        /// covers every device used by any of the tasks.
        /// </summary>
        public override CodeModuleCollection<CModule> BuildTaskModules(IEnumerable<ICodeTask> tasks)
        {
            if (!NavassaOnly)
            {
                this.initializeDeviceContexts(this.AllParentContextObjectsInMultipleLogs(tasks));
            }
            return base.BuildTaskModules(tasks);
        }
    }

    /// <summary>
    /// Same behaviour as NavassaLegaCGrafeas, applied over CGrafeas; every override here mirrors
    /// one there.
    /// </summary>
    public class NavassaCGrafeas : CGrafeas
    {
        public bool NavassaOnly { get; set; }
        public NavassaCGrafeas(string suffix)
        {
            base.CustomErrorHandling = "if (0 != error_code) \\\r\n" +
                                       "{ \\\r\n" +
                                       "    printf(\"Device API call returned non-zero error code\\n\"); \\\r\n" +
                                       "    printf(\"error_code: %d \\n\", error_code); \\\r\n" +
                                       "    printf(\"Error source: %d \\n\", device_context->common.error.errSource); \\\r\n" +
                                       "    printf(\"Error number: %d \\n\", device_context->common.error.errCode); \\\r\n" +
                                       "    printf(\"In file: %s \\n\", device_context->common.error.errFile); \\\r\n" +
                                       "    printf(\"In function: %s \\n\", device_context->common.error.errFunc); \\\r\n" +
                                       "    printf(\"On line: %d \\n\", device_context->common.error.errLine); \\\r\n" +
                                       "    printf(\"Variable name: %s \\n\", device_context->common.error.varName); \\\r\n" +
                                       "    printf(\"Error message: %s \\n\", device_context->common.error.errormessage); \\\r\n" +
                                       "}";
            base.DeviceContextInitializationProvider = new WebRPCInitializationProvider();
            this.ApplyNavassaGrafeasProperties(suffix);
        }

        public override CModule BuildModule(ICodeTask task)
        {
            if (!NavassaOnly)
            {
                this.initializeDeviceContexts(this.AllParentContextObjectsInLog(task));
            }
            return base.BuildModule(task);
        }


        protected override HashSet<object> AllParentContextObjectsInLogEntry(ILogEntry logEntry)
        {

            if (NavassaOnly)
            {
                return new HashSet<object>(base.AllParentContextObjectsInLogEntry(logEntry).Where(co => co.GetType().Name.ToLower().Contains("adrv9001")));
            }
            else
            {
                return base.AllParentContextObjectsInLogEntry(logEntry);
            }
        }

        protected override HashSet<Type> Interfaces(ICodeTask task)
        {
            if (NavassaOnly)
            {
                return new HashSet<Type>(base.Interfaces(task).Where(t => t.Name.ToLower().Contains("adrv9001")));
            }
            else
            {
                return base.Interfaces(task);
            }
        }
        protected override bool IsViable(IMethodInvocationLogEntry methodInvocation, Dictionary<object, string> namedDevices)
        {
            if ((NavassaOnly) && (!(ContextObjectVariableName(methodInvocation.ExecutionContext, namedDevices).StartsWith("adrv9001"))))
            {
                return false;
            }
            return base.IsViable(methodInvocation, namedDevices);
        }

        /// <summary>
        /// As in the legacy class, the union of context objects over all tasks feeds one
        /// initialization section before the modules are built.
        /// </summary>
        public override CodeModuleCollection<CModule> BuildTaskModules(IEnumerable<ICodeTask> tasks)
        {
            if (!NavassaOnly)
            {
                this.initializeDeviceContexts(this.AllParentContextObjectsInMultipleLogs(tasks));
            }
            return base.BuildTaskModules(tasks);
        }
    }


    /// <summary>
    /// C# generator with the shared properties and a WebRPC offline direct-client connection. It
    /// has no NavassaOnly filtering and no initialization section.
    /// </summary>
    public class NavassaCSharpGrafeas : DortaTor.Rosetta.Grafoi.CSharpGrafeas
    {


        public NavassaCSharpGrafeas(string suffix)
        {
            base.ConnectionCodeProvider = new CSharpWebRpcOfflineDirectClientConnectionCodeProvider();
            this.ApplyNavassaGrafeasProperties(suffix);
        }
    }


    public static class NavassaGrafeasPropertiesBag
    {
        /// <summary>
        /// Shared configuration for all five generator classes. It turns on WebRPC support, passes
        /// 5000 to the length-based binary-file discriminator and 50 to the field-count stand-alone
        /// discriminator, and enables object reuse. Each call creates a new
        /// NavassaVariableNameProvider, so the stored init-cal mode is never shared between
        /// generators.
        /// </summary>
        public static void ApplyNavassaGrafeasProperties(this GrafeasBase grafeas, string suffix)
        {
            grafeas.SupportWebRPC();
            grafeas.BinaryFileDiscriminator = new LengthBasedBinaryFileDiscriminator(5000);
            grafeas.StandAloneDiscriminator = new NumberOfFieldsStandAloneDiscriminator(50);
            grafeas.ReuseObjects = true;
            grafeas.VariableNameProvider = new NavassaVariableNameProvider(suffix);
        }
    }

    public class NavassaMorpheusGrafeas : MorpheusGrafeas
    {
        /// <summary>
        /// The option string passed to the client keeps namespaces in generated names. The type
        /// discriminator limits the client to types declared in the given assemblies.
        /// </summary>
        private static MorpheusEvalClient GetBaseMorpheusForAdrv9001(System.Reflection.Assembly[] assemblies)
        {
            MorpheusEvalClient morpheus = new MorpheusEvalClient(new string[] { "cut-namespace-from-names=false" });
            morpheus.TypeDiscriminator = new MatlabAssemblyDeclaredTypesDiscriminator(assemblies);
            return morpheus;
        }

        /// <summary>
        /// Preprocesses every public declared type of each assembly before the generator is used.
        /// The client passed in is expected to be built for the same assemblies, which the Create
        /// methods ensure by using one array for both.
        /// </summary>
        private NavassaMorpheusGrafeas(DortaTor.Morpheus.Morpheus morpheus, string suffix, System.Reflection.Assembly[] assemblies)
            : base(morpheus, "adrv9001_matlab_wrappers")
        {
            base.ConnectionCodeProvider = new MatlabWebRpcOfflineDirectClientConnectionCodeProvider();
            this.ApplyNavassaGrafeasProperties(suffix);
            DortaTor.Plophis.TypeEnumerators.PublicDeclaredTypesTypeEnumerator publicDeclaredTypesTypeEnumerator = new DortaTor.Plophis.TypeEnumerators.PublicDeclaredTypesTypeEnumerator();
            foreach (System.Reflection.Assembly assembly in assemblies)
            {
                foreach (Type type in publicDeclaredTypesTypeEnumerator.EnumerateTypes(assembly))
                {
                    morpheus.Preprocess(type);
                }
            }
        }

        /// <summary>
        /// Three factories share one setup and differ only in docs: none here, Doxygen XML
        /// directories next, and an explicit provider last.
        /// </summary>
        public static NavassaMorpheusGrafeas Create(string suffix, params System.Reflection.Assembly[] assemblies)
        {
            return new NavassaMorpheusGrafeas(NavassaMorpheusGrafeas.GetBaseMorpheusForAdrv9001(assemblies), suffix, assemblies);
        }

        public static NavassaMorpheusGrafeas Create(string[] doxygenXmlSourceFileDirs, string suffix, params System.Reflection.Assembly[] assemblies)
        {
            MorpheusEvalClient morpheus = NavassaMorpheusGrafeas.GetBaseMorpheusForAdrv9001(assemblies);
            morpheus.AssignDefaultNavassaDocstringProvider(doxygenXmlSourceFileDirs);
            return new NavassaMorpheusGrafeas(morpheus, suffix, assemblies);
        }

        public static NavassaMorpheusGrafeas Create(IMultiTypeDocProvider<string> docProvider, string suffix, params System.Reflection.Assembly[] assemblies)
        {
            MorpheusEvalClient morpheus = NavassaMorpheusGrafeas.GetBaseMorpheusForAdrv9001(assemblies);
            morpheus.AssignNavassaDocstringProvider(docProvider);
            return new NavassaMorpheusGrafeas(morpheus, suffix, assemblies);
        }
    }

    public static class MorpheusExtensions
    {
        /// <summary>
        /// Hands the client's enumerators, naming convention, indenter and type-hint provider to a
        /// provider that does its own reflection, so the docs follow the same member selection and
        /// names as the generated code. Values are read at call time, so the client must already be
        /// fully configured. A null provider leaves the existing ExternalDocSource unchanged.
        /// </summary>
        public static void AssignNavassaDocstringProvider(this DortaTor.Morpheus.Morpheus morpheus, IMultiTypeDocProvider<string> ExternalXMLDocSource)
        {
            if (ExternalXMLDocSource is IUtilizesCustomReflection xMLDocStringProvider)
            {
                xMLDocStringProvider.Indenter = morpheus.Indenter;
                xMLDocStringProvider.MethodEnumerator = morpheus.MethodEnumerator;
                xMLDocStringProvider.TypeDiscriminator = morpheus.TypeDiscriminator;
                xMLDocStringProvider.ReturnValueEnumerator = morpheus.ReturnValueEnumerator;
                xMLDocStringProvider.PropertyEnumerator = morpheus.PropertyEnumerator;
                xMLDocStringProvider.FieldEnumerator = morpheus.FieldEnumerator;
                xMLDocStringProvider.MethodParameterEnumerator = morpheus.MethodParameterEnumerator;
                xMLDocStringProvider.ParameterNamingConvention = morpheus.ParameterNamingConvention;
                xMLDocStringProvider.ParameterTypeHintProvider = morpheus.TypeHintProvider;
            }
            if (ExternalXMLDocSource != null)
            {
                morpheus.ExternalDocSource = ExternalXMLDocSource;
            }
        }

        /// <summary>
        /// Nothing is assigned when the directory array is null or when the factory returns no
        /// provider.
        /// </summary>
        public static void AssignDefaultNavassaDocstringProvider(this DortaTor.Morpheus.Morpheus morpheus, string[] doxygenXmlSourceFileDirs)
        {
            if (doxygenXmlSourceFileDirs != null)
            {
                IMultiTypeDocProvider<string> docProvider = new NavassaDoxygenScraperStringProviderFactory().CreateMultiTypeDocProvider(doxygenXmlSourceFileDirs);
                if (docProvider != null)
                {
                    AssignNavassaDocstringProvider(morpheus, docProvider);
                }
            }
        }
    }

    public class NavassaOphisGrafeas : OphisGrafeas
    {
        /// <summary>
        /// Class names use a DistinguishNames convention layered over the trivial one, while
        /// methods, fields, properties, parameters and modules use trivial conventions. Package
        /// names come from MinimalChangesPackageNameGetter.
        /// </summary>
        private static OphisEvalClient GetBaseOphisForAdrv9001(System.Reflection.Assembly[] assemblies)
        {
            OphisEvalClient ophis = new OphisEvalClient();
            ophis.TypeDiscriminator = new DortaTor.Ophis.TypeDiscriminators.AssemblyDeclaredTypesTypeDiscriminator(assemblies);

            ophis.ClassNamingConvention = new
                DistinguishNamesClassNamingConvention(ophis) { BaseClassNamingConvention = new TrivialClassNamingConvention(ophis) };

            ophis.MethodNamingConvention = new TrivialMethodNamingConvention(ophis);

            ophis.FieldNamingConvention = new TrivialFieldNamingConvention(ophis);

            ophis.PropertyNamingConvention = new TrivialPropertyNamingConvention(ophis);

            ophis.ParameterNamingConvention = new TrivialParameterNamingConvention(ophis);

            ophis.ModuleNamingConvention = new TrivialModuleNamingConvention(ophis);

            ophis.PackageNameGetter = new MinimalChangesPackageNameGetter(ophis);

            return ophis;
        }

        public static NavassaOphisGrafeas Create(string suffix, params System.Reflection.Assembly[] assemblies)
        {
            return new NavassaOphisGrafeas(NavassaOphisGrafeas.GetBaseOphisForAdrv9001(assemblies), suffix, assemblies);
        }

        public static NavassaOphisGrafeas Create(string[] doxygenXmlSourceFileDirs, string suffix, params System.Reflection.Assembly[] assemblies)
        {
            OphisEvalClient ophis = NavassaOphisGrafeas.GetBaseOphisForAdrv9001(assemblies);
            ophis.AssignDefaultNavassaDocstringProvider(doxygenXmlSourceFileDirs);
            return new NavassaOphisGrafeas(ophis, suffix, assemblies);
        }

        public static NavassaOphisGrafeas Create(IMultiTypeDocProvider<string> docProvider, string suffix, params System.Reflection.Assembly[] assemblies)
        {
            OphisEvalClient ophis = NavassaOphisGrafeas.GetBaseOphisForAdrv9001(assemblies);
            ophis.AssignNavassaDocstringProvider(docProvider);
            return new NavassaOphisGrafeas(ophis, suffix, assemblies);
        }

        /// <summary>
        /// Sets the Python connection provider and the "adrv9001_python_wrappers" root package,
        /// applies the shared properties, and then preprocesses each public declared type. Unlike
        /// the Morpheus constructor, it uses the Ophis type enumerator.
        /// </summary>
        private NavassaOphisGrafeas(DortaTor.Ophis.Ophis ophis, string suffix, System.Reflection.Assembly[] assemblies) : base(ophis)
        {
            base.ConnectionCodeProvider = new PythonWebRpcOfflineDirectClientConnectionCodeProvider();
            base.RootPackageName = "adrv9001_python_wrappers";
            this.ApplyNavassaGrafeasProperties(suffix);
            DortaTor.Ophis.TypeEnumerators.PublicDeclaredTypesTypeEnumerator publicDeclaredTypesTypeEnumerator = new DortaTor.Ophis.TypeEnumerators.PublicDeclaredTypesTypeEnumerator();
            foreach (System.Reflection.Assembly assembly in assemblies)
            {
                foreach (Type type in publicDeclaredTypesTypeEnumerator.EnumerateTypes(assembly))
                {
                    ophis.Preprocess(type);
                }
            }
        }
    }

    public static class OphisExtensions
    {
        /// <summary>
        /// Differs from the Morpheus version in also passing the inline doc-reference provider and
        /// in using the client's in-parameter enumerator.
        /// </summary>
        public static void AssignNavassaDocstringProvider(this DortaTor.Ophis.Ophis ophis, IMultiTypeDocProvider<string> ExternalXMLDocSource)
        {
            if (ExternalXMLDocSource is IUtilizesCustomReflection xMLDocStringProvider)
            {
                xMLDocStringProvider.InlineDocReferenceProvider = ophis.InlineDocReferenceProvider;
                xMLDocStringProvider.Indenter = ophis.Indenter;
                xMLDocStringProvider.MethodEnumerator = ophis.MethodEnumerator;
                xMLDocStringProvider.TypeDiscriminator = ophis.TypeDiscriminator;
                xMLDocStringProvider.ReturnValueEnumerator = ophis.ReturnValueEnumerator;
                xMLDocStringProvider.PropertyEnumerator = ophis.PropertyEnumerator;
                xMLDocStringProvider.FieldEnumerator = ophis.FieldEnumerator;
                xMLDocStringProvider.MethodParameterEnumerator = ophis.MethodInParameterEnumerator;
                xMLDocStringProvider.ParameterNamingConvention = ophis.ParameterNamingConvention;
                xMLDocStringProvider.ParameterTypeHintProvider = ophis.TypeHintProvider;
            }
            if (ExternalXMLDocSource != null)
            {
                ophis.ExternalDocSource = ExternalXMLDocSource;
            }
        }

        public static void AssignDefaultNavassaDocstringProvider(this DortaTor.Ophis.Ophis ophis, string[] doxygenXmlSourceFileDirs)
        {
            if (doxygenXmlSourceFileDirs != null)
            {
                IMultiTypeDocProvider<string> docProvider = new NavassaDoxygenScraperStringProviderFactory().CreateMultiTypeDocProvider(doxygenXmlSourceFileDirs);
                if (docProvider != null)
                {
                    AssignNavassaDocstringProvider(ophis, docProvider);
                }
            }
        }
    }

    /// <summary>
    /// Picks which naming elements go into each generated variable name based on the argument's
    /// value. It tags init-cal arguments with their mode and appends the generator suffix to every
    /// name.
    /// </summary>
    public class NavassaVariableNameProvider : IVariableNameProvider
    {
        private readonly string _suffix;
        /// <summary>
        /// Empty until an adrv9001_InitCals_t argument is seen. It then holds the last mode and
        /// carries over into later calls.
        /// </summary>
        private string _initCalsMode = "";
        /// <summary>
        /// Three fixed providers: parameter name only; name plus related identifier; and that plus
        /// execution context.
        /// </summary>
        private readonly ElementsVariableNameProvider _basic = new ElementsVariableNameProvider(VariableNameElements.MethodParameterName);
        private readonly ElementsVariableNameProvider _standard = new ElementsVariableNameProvider(VariableNameElements.MethodParameterName | VariableNameElements.RelatedIdentifier);
        private readonly ElementsVariableNameProvider _withFeatureset = new ElementsVariableNameProvider(VariableNameElements.MethodParameterName | VariableNameElements.RelatedIdentifier | VariableNameElements.ExecutionContext);

        public NavassaVariableNameProvider(string suffix)
        {
            _suffix = suffix;
        }
        /// <summary>
        /// A null argument, or one whose type name contains "BoardInitializationParameters", gets
        /// the bare parameter name. A byte array longer than 2048 bytes also includes the execution
        /// context. Everything else uses parameter name plus related identifier, so a 2048-byte
        /// array still takes the standard branch.
        /// </summary>
        public string MethodParameterVariableName(ICodeTask task, IMethodInvocationLogEntry logEntry, System.Reflection.ParameterInfo parameter, Object obj, int indexer)
        {
            var s = "";
            if ((obj == null) || obj.GetType().Name.Contains("BoardInitializationParameters"))
            {
                s = _basic.MethodParameterVariableName(task, logEntry, parameter, obj, indexer);
            }
            else if ((obj is byte[] bytes) && (bytes.Length > 2048))
            {
                s = _withFeatureset.MethodParameterVariableName(task, logEntry, parameter, obj, indexer);
            }
            else
            {
                s = _standard.MethodParameterVariableName(task, logEntry, parameter, obj, indexer);
            }
            
            // Every parameter of an InitCals_Run call gets "_" plus the stored mode, not only the
            // mode argument itself. A parameter named before any mode has been stored ends with a
            // bare "_".
            if (logEntry.Method.Name == "InitCals_Run")
            {
                if (obj is EvalClient.Adrv9001ProfileTypes.adrv9001_InitCals_t initCalsMode)
                {
                    // The mode text is the enum name with the "INIT_CAL_MODE_" prefix removed. For
                    // a hypothetical INIT_CAL_MODE_X with base name "initCals" and suffix "_a",
                    // the result is "initCals_X_a".
                    _initCalsMode = initCalsMode.calMode.ToString().Replace("INIT_CAL_MODE_", "");
                }
                s = s + "_" + _initCalsMode;
            }
            return s + _suffix;
        }

    }
}
