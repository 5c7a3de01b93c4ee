/*
 * Turns recorded task logs of .NET method invocations into Python scripts that load the client
 * assemblies through pythonnet's clr module and replay the calls. BuildModule writes one
 * self-contained module in a fixed order: CleanSlate, WriteContext (header, standalone values,
 * includes, connection setup, optional function header, client connection code, device contexts),
 * WriteDeclareGlobals, WriteProcedureCalls, then WriteCloseoutContext. BuildTaskModules instead
 * emits a connection module, one module per task (plus a Params module each when standalones are
 * consolidated) and a main module that connects, calls each task and closes out.
 * WrapTaskInFunction drives startingIndent and every function header, GlobalParameters carries
 * names from WriteDeclareGlobals into ReturnSignature, and objectStore is reset per task module.
 * The remaining overrides supply Python syntax fragments for literals, loops, nulls, dereferencing
 * and array printing.
 */
using DortaTor.CodeGeneration.Types.WrapperTypes;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders;
using DortaTor.EvalClient;
using DortaTor.Ophis;
using DortaTor.Ophis.PackageNameGetters;
using DortaTor.Ophis.ReturnValueEnumerators;
using DortaTor.Ophis.TypeHintProviders.StrategyOverriders;
using DortaTor.Rosetta.ArrayShapeDiscriminators;
using DortaTor.Rosetta.CodeBuilderTypes;
using DortaTor.Rosetta.Core;
using DortaTor.Rosetta.Grafoi;
using DortaTor.Rosetta.Ophis.CodeBuilderTypes;
using DortaTor.Rosetta.Ophis.CodeProviders;
using DortaTor.Rosetta.Ophis.PackageNameGetters;
using DortaTor.Rosetta.Ophis.TypeHintProviders;
using DortaTor.CodeGeneration.Documentation;
using DortaTor.CodeGeneration.Documentation.Types;
using DortaTor.CodeGeneration.Types;
using DortaTor.Peitho;
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using DortaTor.CodeGeneration.Strings;

namespace DortaTor.Rosetta.Ophis
{
    /// <summary>
    /// Serves both generation paths: the procedural interfaces go through BuildModule, the tasks
    /// interface through BuildTaskModules, and the factory interface hands out PythonCodeBuilder
    /// instances.
    /// </summary>
    public class OphisGrafeas : ClientSideGrafeasBase, IProceduralGrafeas<PythonModule>, IProceduralGrafeas, ITasksGrafeas<PythonModule>, IManagedScopeCodeBuilderFactory
    {
        /// <summary>
        /// Source of every Ophis-specific strategy used below: package and class naming, method,
        /// field and property naming, type hints, return value and in-parameter enumeration, doc
        /// providers and the wrapped-type check.
        /// </summary>
        public readonly DortaTor.Ophis.Ophis Ophis;
        /// <summary>
        /// Only PythonContext.KARABO is tested here, in WriteReadBinaryFile, where it makes binary
        /// files resolve next to the script rather than in the working directory.
        /// </summary>
        public PythonContext Context { get; set; }
        /// <summary>
        /// When true, the task body goes inside "def &lt;task&gt;():" at one indent and closeout
        /// adds a __main__ guard; BuildTaskModules forces it to true while it runs and then
        /// restores it.
        /// </summary>
        public bool WrapTaskInFunction { get; set; } = true;
        /// <summary>
        /// When set, declarations and single-value return assignments get a " : &lt;hint&gt;"
        /// annotation from Ophis.TypeHintProvider.
        /// </summary>
        public bool IncludeTypeHints { get; set; }
        /// <summary>
        /// Produces the alias after "as" in import lines and the prefix TypeName puts before class
        /// names, so both must come from this same getter for generated references to resolve.
        /// </summary>
        public IPackageNameGetter ShortPackageNameGetter { get; set; }

        /// <summary>
        /// Indent level of generated statements: 1 inside the wrapping function body, 0 when
        /// statements sit at module level.
        /// </summary>
        public override int startingIndent
        {
            get { return WrapTaskInFunction ? 1 : 0; }
        }

        /// <summary>
        /// Filled by WriteDeclareGlobals with every parameter whose value was declared "global";
        /// ReturnSignature reads it because Python rejects an annotation on a name declared global.
        /// </summary>
        public HashSet<ParameterInfo> GlobalParameters = new HashSet<ParameterInfo>();
        /// <summary>
        /// When true, a null class-typed value is rendered as "&lt;TypeName&gt;(None)" instead of a
        /// bare None; see Null.
        /// </summary>
        public bool WrapNullValuesWithOphis { get; set; } = true;

        protected override string IncludeFileExtension { get; } = "py";
        protected override string PrintCommand { get; } = "print";

        /// <summary>
        /// Sets every strategy the base generator needs to a Python/Ophis variant; the doc
        /// providers are taken directly from the supplied Ophis instance.
        /// </summary>
        public OphisGrafeas(DortaTor.Ophis.Ophis ophis) : base()
        {
            // Python line comment marker, used wherever the base writes comments.
            CommentPrefix = "# ";
            Ophis = ophis;

            // Composite of three criteria discriminators, one per listed criteria value for one-,
            // two- and three-dimensional arrays.
            ArrayShapeDiscriminator = new CompositeArrayShapeDiscriminator(
                new CriteriaArrayShapeDiscriminator(VerticalArrayShapeCriteria.OneDimensionNonEmpty),
                new CriteriaArrayShapeDiscriminator(VerticalArrayShapeCriteria.TwoDimensionNotJuggedNonEmpty),
                new CriteriaArrayShapeDiscriminator(VerticalArrayShapeCriteria.ThreeDimensionNotJuggedNonEmpty)
            );
            DeviceContextInitializationProvider = new OphisDirectInitializationProvider(this);
            HigherLayerBehavior = HigherLayerBehavior.IndexerSimplesEvenIfPresent;
            ClassDocStringProvider = ophis.ClassDocProvider;
            MethodDocStringProvider = ophis.MethodDocProvider;
            EnumDocStringProvider = ophis.EnumDocProvider;
            ConstructorDocStringProvider = ophis.ConstructorDocProvider;

            // Single provider used for connection imports, client connection code and closeout
            // code in WriteConnection, WriteContext, WriteCloseoutContext and
            // GetConnectionCodeModule.
            ConnectionCodeProvider = new OphisWebRpcOfflineDirectClientConnectionCodeProvider();
            // Replaces the Ophis type hint strategies with the aliased package path and plain list
            // providers; the overrider object is used only for this call and is not kept.
            new TypeHintProviderEnumerableStrategyOverrider(Ophis)
            {
                Overrides = new List<ITypeHintProvider>
                {
                    new AliasedPackagePathTypeHintProvider(this),
                    new BasicPythonListTypeHintProvider(Ophis)
                }
            }.OverrideStrategiesAndLockRevert();

            // Same getter that TypeName and WriteIncludes use for the import alias.
            ShortPackageNameGetter = new RemoveEvalClientPrefixesPackageNameGetter();

            PriorInitializationDiscriminator = new OphisPriorInitializationDiscriminator(this);
        }

        /// <summary>
        /// When non-empty, it is joined with a dot in front of each long package name in imports
        /// and also triggers the flags import in WriteIncludes.
        /// </summary>
        public string RootPackageName { get; set; }

        /// <summary>
        /// Full package path used after "import"; GetShortPackageName supplies the alias used
        /// everywhere else.
        /// </summary>
        protected string GetLongPackageName(Type type)
        {
            return Ophis.PackageNameGetter.GetPackageName(type);
        }

        public string GetShortPackageName(Type type)
        {
            return ShortPackageNameGetter.GetPackageName(type);
        }

        /// <summary>
        /// Emits "import sys" and "import clr", two directory constants and sys.path entries, so
        /// the clr.AddReference lines that WriteConnection writes next can locate the DLLs on
        /// sys.path.
        /// </summary>
        protected void WritePrepareToImportDlls(ProcedureCallCodeBuilder builder, HashSet<Assembly> assemblies)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("import sys");
            sb.AppendLine("import clr");
            var clientDll = GetClientDirectory(assemblies);

            // Both values are pasted between single quotes as Python string literals.
            sb.AppendLine("INSTALL_DIRECTORY = '" + INSTALL_DIRECTORY + "'");
            sb.AppendLine("CLIENT_DIRECTORY = '" + clientDll + "'");
            sb.AppendLine();

            sb.AppendLine("sys.path.append(INSTALL_DIRECTORY)");
            // CLIENT_DIRECTORY is added only when it differs from INSTALL_DIRECTORY, so the same
            // path is not put on sys.path twice.
            if (!clientDll.Equals(INSTALL_DIRECTORY))
            {
                sb.AppendLine("sys.path.append(CLIENT_DIRECTORY)");
            }

            sb.AppendLine();

            builder.AddCodeSnippet(new CodeSnippet(sb.ToString(), CodeSnippetType.Include, 0));
        }

        /// <summary>
        /// Imports the standalone variable from its module: with ConsolidateStandAlones every value
        /// comes from "&lt;task&gt;Params", e.g. task "Calibrate" gives "from CalibrateParams
        /// import &lt;name&gt;"; otherwise from the module's own name.
        /// </summary>
        protected override void WriteIncludeStandAloneModule(ProcedureCallCodeBuilder builder, ICodeTask task, CodeModule module, Func<string> standAloneVariableName, Type parameterType, object obj)
        {
            var moduleName = ConsolidateStandAlones ? task.Name + "Params" : module.Name;
            builder.AddCodeSnippet(new CodeSnippet(
                "from " + moduleName + " import " + standAloneVariableName(),
                CodeSnippetType.Holder,
                0
            ));
        }

        /// <summary>
        /// Writes everything that precedes the procedure calls, in the order the snippets are added
        /// below; BuildModule and GetConnectionCodeModule both rely on it.
        /// </summary>
        public override void WriteContext(ICodeTask task, ProcedureCallCodeBuilder builder, Dictionary<object, string> namedDevices, IEnumerable<Assembly> otherNecessaryAssemblyImports = null)
        {
            // The set is mutable, and the connection assemblies and any extra assemblies are
            // merged into it before WriteIncludes reads it.
            HashSet<Assembly> assembliesUsedInLog = AllAssembliesUsedInLog(task);
            // The connection code wraps the board in its wrapper class, so the wrapped assemblies it uses are imported too.
            assembliesUsedInLog.UnionWith(ConnectionCodeProvider.GetAssemblies().Where(a => a.ExportedTypes.Any(Ophis.TypeDiscriminator.IsWrapped)));
            // GetConnectionCodeModule passes the assemblies of all tasks here, since one
            // connection module serves every task module.
            if (otherNecessaryAssemblyImports != null)
            {
                foreach (var otherNecessaryAssemblyImport in otherNecessaryAssemblyImports)
                {
                    assembliesUsedInLog.Add(otherNecessaryAssemblyImport);
                }
            }

            WriteDocumentationHeader(builder);

            // Standalone values are written before the consolidated module is registered below, so
            // ConsolidateStandAloneModules can gather them.
            WriteStandAlones(builder, task, namedDevices);

            if (ConsolidateStandAlones)
            {
                // A fresh object is used as the key, so it can never collide with a key for a real
                // value; the module name matches the "<task>Params" name that
                // WriteIncludeStandAloneModule imports from.
                standAloneModules.Add(new object(), new PythonModule(task.Name + "Params", ConsolidateStandAloneModules()));
            }

            // Needed by the time.sleep calls that Sleep generates.
            builder.AddCodeSnippet(new CodeSnippet("import time", CodeSnippetType.Include, 0));
            WriteIncludes(builder, assembliesUsedInLog);
            // WriteConnection puts the sys.path setup and clr.AddReference lines after the package
            // imports from WriteIncludes.
            WriteConnection(builder);

            if (WrapTaskInFunction)
            {
                // The function takes no parameters; devices are created inside its body by the
                // connection and device context code that follows.
                builder.AddCodeSnippet(new CodeSnippet("def " + task.Name + "():", CodeSnippetType.FunctionHeader, 0));
            }

            StringBuilder sb = new StringBuilder();
            ConnectionCodeProvider.WriteClientConnectionCode(sb);

            // Written at startingIndent so the connection code falls inside the function body when
            // the task is wrapped, or at module level when it is not.
            builder.AddCodeSnippet(new CodeSnippet(sb.ToString(), CodeSnippetType.Holder, startingIndent));
            WriteDeviceContexts(builder, namedDevices, startingIndent);
        }

        /// <summary>
        /// The non-generic interface method forwards to the PythonModule overload.
        /// </summary>
        CodeModule IProceduralGrafeas.BuildModule(ICodeTask task)
        {
            return BuildModule(task);
        }

        /// <summary>
        /// Builds one complete runnable script for a single task; CleanSlate first clears state
        /// left over from a previous build.
        /// </summary>
        public PythonModule BuildModule(ICodeTask task)
        {
            CleanSlate();

            ProcedureCallCodeBuilder builder;
            using (CreateNewScopedProcedureCallCodeBuilder(out builder))
            {
                // Client DLLs built for .NET Framework get the pythonnet load import and the coreclr
                // load line written ahead of everything else in the script.
                if (DotNetVersion.DotNetFramework == ClientDLLsDotNetVersion)
                {
                    // Both lines are Include snippets at indent 0, added before WriteContext adds
                    // its own includes.
                    builder.AddCodeSnippet(new CodeSnippet[] {
                        new CodeSnippet("from pythonnet import load", CodeSnippetType.Include, 0),
                        new CodeSnippet("load(\"coreclr\")", CodeSnippetType.Include, 0)
                    });
                }

                // Names every parent context object found in the log; the same mapping is passed
                // to the context, call and device writers so they all refer to the same variable
                // names.
                var namedDevices = GetNamedDevices(AllParentContextObjectsInLog(task));

                WriteContext(task, builder, namedDevices);

                // Globals come before the calls so the "global" lines open the function body,
                // ahead of any statement that uses those names.
                WriteDeclareGlobals(builder, task);
                WriteProcedureCalls(builder, task, namedDevices);

                WriteCloseoutContext(task, builder);
            }

            // The module is built after the using block has ended, from the builder that block
            // filled.
            return new PythonModule(task.Name, builder);
        }

        /// <summary>
        /// Adds the provider's closeout code at the body indent and, when wrapped, a __main__ guard
        /// that calls the task function.
        /// </summary>
        public override void WriteCloseoutContext(ICodeTask task, ProcedureCallCodeBuilder builder)
        {
            StringBuilder sb = new StringBuilder();
            ConnectionCodeProvider.WriteCloseoutCode(sb);
            builder.AddCodeSnippet(new CodeSnippet(sb.ToString(), CodeSnippetType.Postamble, WrapTaskInFunction ? 1 : 0));

            if (WrapTaskInFunction)
            {
                StringBuilder taskInvocationSB = new StringBuilder();
                // Two blank lines separate the guard from the function, e.g. output "\n\nif
                // __name__ == '__main__':\n    Calibrate()\n".
                taskInvocationSB.Append(Environment.NewLine + Environment.NewLine);
                taskInvocationSB.AppendLine("if __name__ == '__main__':");
                taskInvocationSB.AppendLine(Indenter.Indent(1) + task.Name + "()");
                taskInvocationSB.AppendLine();

                builder.AddCodeSnippet(new CodeSnippet(taskInvocationSB.ToString(), CodeSnippetType.MainBlock, 0));
            }
        }

        /// <summary>
        /// Declares as global each standalone value imported at module level, so an assignment to
        /// that name inside the task function rebinds the module-level name instead of making it a
        /// local, which in Python would break earlier reads of it in the same function.
        /// </summary>
        protected void WriteDeclareGlobals(ProcedureCallCodeBuilder builder, ICodeTask task)
        {
            List<object> usedObjectsInStandalones = new List<object>();
            // Counts every flattened invocation, including ones with no standalone arguments, and
            // is passed as the index to MethodParameterVariableName so the name matches the one
            // generated for that call.
            Int32 methodInvocationIndex = 0;
            foreach (IMethodInvocationLogEntry invocation in FlattenAsNeeded(task.Procedure).OfType<IMethodInvocationLogEntry>())
            {
                foreach (KeyValuePair<ParameterInfo, Object> kvp in invocation.ArgumentsBefore)
                {
                    ParameterInfo paramInfo = kvp.Key;
                    Object obj = kvp.Value;

                    // Only values that are standalone and also have an entry in standAloneModules
                    // get a declaration.
                    if (IsStandAlone(paramInfo, obj) && standAloneModules.ContainsKey(obj))
                    {
                        // The same object passed to several invocations is declared once; Contains
                        // compares with Equals.
                        if (!usedObjectsInStandalones.Contains(obj))
                        {
                            // Indent 1 places the line inside the wrapping function body.
                            builder.AddCodeSnippet(new CodeSnippet("global " + MethodParameterVariableName(task, invocation, paramInfo, obj, false, methodInvocationIndex), CodeSnippetType.ProcedureProlog, 1));
                            usedObjectsInStandalones.Add(obj);
                            GlobalParameters.Add(paramInfo);
                        }
                    }
                }
                methodInvocationIndex++;
            }
        }
        #region New module building logic

        /// <summary>
        /// Builds the shared connection module: a connect function (from WriteContext with an empty
        /// task named ConnectionConnectFunctionName) that returns the devices, followed by a
        /// closeout function.
        /// </summary>
        public virtual PythonModule GetConnectionCodeModule(IEnumerable<ICodeTask> tasks, string joinedDevices, Dictionary<object, string> namedDevices = null)
        {
            // A null mapping is computed from the parent context objects of all tasks, so callers
            // can omit it.
            if (namedDevices == null)
            {
                namedDevices = GetNamedDevices(AllParentContextObjectsInMultipleLogs(tasks));
            }

            ProcedureCallCodeBuilder builder;
            using (CreateNewScopedProcedureCallCodeBuilder(out builder))
            {
                // WriteContext includes the creation of context objects
                WriteContext(
                    new CodeTask(ConnectionConnectFunctionName, new List<ILogEntry>()), 
                    builder, 
                    namedDevices,
                    // we don't know which stand alone valued objects are used by which tasks, so
                    // we need to import all of them for all of the task parameters
                    otherNecessaryAssemblyImports: AllAssembliesUsedInMultipleLogs(tasks));

                // joinedDevices is the comma-separated list, e.g. "board_0, board_1", so the
                // function returns a tuple that the caller unpacks in the same order.
                builder.AddCodeSnippet(new CodeSnippet("return " + joinedDevices, CodeSnippetType.Holder, 1));
                builder.AddCodeSnippet(new CodeSnippet("def " + ConnectionCloseoutFunctionName + "():", CodeSnippetType.FunctionHeader, 0));

                StringBuilder sb = new StringBuilder();
                ConnectionCodeProvider.WriteCloseoutCode(sb);
                // The trailing return keeps the closeout function body non-empty even when the
                // provider writes no closeout code, since Python rejects a def with no body.
                sb.AppendLine("return");
                builder.AddCodeSnippet(new CodeSnippet(sb.ToString(), CodeSnippetType.Holder, 1));
            }

            return new PythonModule(ConnectionFileName, builder);
        }

        /// <summary>
        /// Builds the module for one task as a function that receives its devices as parameters; it
        /// writes no connection code, because the main module obtains the devices from the
        /// connection module and passes them in.
        /// </summary>
        public virtual PythonModule GetTaskCodeModule(ICodeTask task, Dictionary<object, string> namedDevices)
        {
            // A fresh store, so objects recorded while a previous task module was written are not
            // reused for this one.
            objectStore = new Dictionary<object, string>();

            ProcedureCallCodeBuilder builder;
            using (CreateNewScopedProcedureCallCodeBuilder(out builder))
            {
                WriteDocumentationHeader(builder);

                WriteStandAlones(builder, task, namedDevices);

                WriteIncludes(builder, AllAssembliesUsedInLog(task));
                
                // Header, globals, then calls, so the global declarations open the function body.
                WriteDeclareTask(builder, task, namedDevices);
                
                WriteDeclareGlobals(builder, task);
                
                WriteProcedureCalls(builder, task, namedDevices);
            }

            return new PythonModule(task.Name, builder);
        }

        /// <summary>
        /// Builds connection, task and main modules and returns them with the connection module
        /// first and the main module last.
        /// </summary>
        public virtual CodeModuleCollection<PythonModule> BuildTaskModules(IEnumerable<ICodeTask> tasks)
        {
            CleanSlate();

            bool didWrapTaskInFunction = false;
            // Function headers and parameter passing between modules require wrapping, so the flag
            // is flipped to true for this build and flipped back at the end.
            if (!WrapTaskInFunction)
            {
                System.Console.WriteLine("WrapTaskInFunction not supported for building multiple modules");
                WrapTaskInFunction = !WrapTaskInFunction;
                didWrapTaskInFunction = true;
            }

            List<PythonModule> modules = new List<PythonModule>();
            ProcedureCallCodeBuilder builder;
            using (CreateNewScopedProcedureCallCodeBuilder(out builder))
            {
                WriteDocumentationHeader(builder);

                // One device mapping for all tasks, passed to the connection module and to every
                // task module, so parameter names agree.
                Dictionary<Object, String> namedDevices = GetNamedDevices(AllParentContextObjectsInMultipleLogs(tasks));

                // Write include statements
                StringBuilder foundationIncludesSb = new StringBuilder();
                // Same pythonnet load lines that BuildModule writes for .NET Framework client
                // DLLs.
                if (DotNetVersion.DotNetFramework == ClientDLLsDotNetVersion)
                {
                    foundationIncludesSb.AppendLine("from pythonnet import load");
                    foundationIncludesSb.AppendLine("load(\"coreclr\")");
                }
                foreach (ICodeTask task in tasks)
                {
                    // Each task module is imported by task.Name, the same name GetTaskCodeModule
                    // gives the module and WriteInvokeTask uses as the qualifier.
                    foundationIncludesSb.AppendLine("import " + task.Name);
                }
                foundationIncludesSb.AppendLine("import " + ConnectionFileName);

                builder.AddCodeSnippet(new CodeSnippet(foundationIncludesSb.ToString(), CodeSnippetType.Include, 0));

                // Define Main()
                StringBuilder mainBldr = new StringBuilder();

                mainBldr.AppendLine("def " + MainFunctionName + "():");
                // Distinct device names joined with ", "; the same string is the unpacking target
                // here and the returned tuple in the connection module, so both sides list the
                // names in the same order.
                String orderedDevices = String.Join(", ", new HashSet<String>(namedDevices.Select(kvp => kvp.Value)));

                // E.g. devices board_0 and board_1 give "    board_0, board_1 =
                // <ConnectionFile>.<connect>()".
                mainBldr.AppendLine(Indenter.Indent(1) + orderedDevices + " = " + ConnectionFileName + "." + ConnectionConnectFunctionName + "()" + Environment.NewLine);

                builder.AddCodeSnippet(new CodeSnippet(mainBldr.ToString(), CodeSnippetType.Preamble, 0));

                // The main builder's own snippets are added before, between and after the other
                // modules are built, so the main module holds the connect line, one invocation per
                // task and the closeout.
                modules.Add(GetConnectionCodeModule(tasks, orderedDevices, namedDevices));

                foreach (ICodeTask task in tasks)
                {
                    PythonModule module = GetTaskCodeModule(task, namedDevices);

                    modules.Add(module);

                    if (ConsolidateStandAlones)
                    {
                        // Built right after its task module, so ConsolidateStandAloneModules
                        // collects the standalone values just written for that task.
                        modules.Add(new PythonModule(task.Name + "Params", ConsolidateStandAloneModules()));
                    }

                    WriteInvokeTask(builder, task, namedDevices);
                }
                // Optional user text placed after all task invocations and before the closeout
                // call.
                if (!string.IsNullOrWhiteSpace(CustomCloseoutSection))
                {
                    builder.AddCodeSnippet(new CodeSnippet(CustomCloseoutSection, CodeSnippetType.Holder, 0));
                }

                // Indent 1 keeps the closeout call inside the main function.
                builder.AddCodeSnippet(new CodeSnippet(ConnectionFileName + "." + ConnectionCloseoutFunctionName + "()", CodeSnippetType.Holder, 1));

                // Module-level call that runs the main function when the script executes.
                builder.AddCodeSnippet(new CodeSnippet(MainFunctionName + "()", CodeSnippetType.MainBlock, 0));
            }


            modules.Add(new PythonModule(MainFileName, builder));

            // Restores the caller's false setting only when this method changed it.
            if (didWrapTaskInFunction)
            {
                WrapTaskInFunction = !WrapTaskInFunction;
            }

            return new CodeModuleCollection<PythonModule>(modules);
        }
#endregion

        #region Method Invocations
        /// <summary>
        /// Struct constructions pass 80 to Breakup, the same width that method calls use in
        /// MethodInvocation.
        /// </summary>
        protected override void StructBuilder(StringBuilder builder, String prefix, String[] passToStruct, String suffix)
        {
            builder.Append(Breakup(80, prefix, passToStruct, suffix));
        }
        /// <summary>
        /// Produces "&lt;returns&gt; = &lt;target.method&gt;(&lt;args&gt;)\n" at startingIndent;
        /// with no return values ReturnSignature yields an empty string and the " = " part is left
        /// out.
        /// </summary>
        protected override MethodInvocationCodeSnippet MethodInvocation(ICodeTask task, IMethodInvocationLogEntry logEntry, Dictionary<object, string> namedDevices, string[] methodSignature, int indexer)
        {
            var returnSignature = ReturnSignature(task, logEntry, indexer);
            if (!string.IsNullOrWhiteSpace(returnSignature))
            {
                returnSignature += " = ";
            }

            var methodTemplate = returnSignature + ContextualizeMethod(logEntry, namedDevices) + "(";
            string methodText = Breakup(80, methodTemplate, methodSignature, ")") + "\n";

            return new MethodInvocationCodeSnippet(logEntry.Method, methodText, startingIndent, false);
        }
        #endregion

        public override IEnumerable<ParameterInfo> GetInParametersForFunctionCall(MethodInfo methodInfo)
        {
            return Ophis.MethodInParameterEnumerator.GetParameters(methodInfo);
        }

        /// <summary>
        /// Turns a byte buffer into text by decoding it as UTF-8 and stripping trailing NUL
        /// characters, e.g. bytes 72,105,0,0 give "Hi".
        /// </summary>
        protected override string StringDereferencer(Type type, string variableName)
        {
            return $"bytes({variableName}).decode('utf-8').rstrip('\\x00')";
        }

        /// <summary>
        /// The prompt goes through ToExplicitValue, so it is emitted as a Python string literal.
        /// </summary>
        protected override string AwaitInput(string text)
        {
            return $"input({ToExplicitValue(typeof(string), null, text)})";
        }

        protected override string Print(string printText)
        {
            return $"print({ToExplicitValue(typeof(string), null, printText)})";
        }

        /// <summary>
        /// InvariantCulture keeps the decimal point a dot whatever the host culture, e.g. 0.5 gives
        /// "time.sleep(0.5)".
        /// </summary>
        protected override string Sleep(double sleepTime_s)
        {
            return $"time.sleep({sleepTime_s.ToString(CultureInfo.InvariantCulture)})";
        }

        /// <summary>
        /// Emits code that reads length bytes into a list of ints (list() over Python bytes gives
        /// ints); it relies on the "import os" that WriteIncludes always writes.
        /// </summary>
        protected override void WriteReadBinaryFile(ProcedureCallCodeBuilder builder, string variableName, string fileName, int length, int indents)
        {
            StringBuilder sb = new StringBuilder();
            // KARABO resolves the file next to the generated script, every other context uses the
            // process working directory.
            var cwd = Context == PythonContext.KARABO ? "os.path.dirname(os.path.abspath(__file__))" : "os.getcwd()";
            sb.AppendLine($"binary_file_path = os.path.join({cwd}, '{fileName}')");
            sb.AppendLine("file = open(binary_file_path, 'rb')");
            sb.AppendLine($"{variableName} = list(file.read({length}))");
            sb.AppendLine("file.close()");
            builder.AddCodeSnippet(new CodeSnippet(sb.ToString(), CodeSnippetType.Sizer, indents));
        }

        protected override string ArrayOpener()
        {
            return "[ ";
        }

        protected override string ArrayCloser()
        {
            return " ]";
        }

        /// <summary>
        /// Python's range excludes the upper bound, e.g. start 0 and end 3 iterate 0, 1, 2,
        /// matching an exclusive end in the base loop.
        /// </summary>
        protected override string ForLoop(string indexerVariableName, Int32 start, Int32 end)
        {
            // a python for loop includes the iteration conditions by default
            return $"for {indexerVariableName} in range({start}, {end}):";
        }

        protected override string CloseLoop(int indents)
        {
            // no end brace to close
            return string.Empty;
        }

        /// <summary>
        /// Null arrays become an empty list; null class values become "&lt;TypeName&gt;(None)" when
        /// WrapNullValuesWithOphis is set; everything else becomes None. string is a class too, so
        /// it takes the wrapped form as well.
        /// </summary>
        protected override string Null(Type type, object obj)
        {
            if (type.IsArray)
            {
                return "[]";
            }
            else if (type.IsClass && WrapNullValuesWithOphis)
            {
                return TypeName(type, obj) + "(None)";
            }
            else
            {
                return "None";
            }
        }


        #region Not Yet Categorized

        /// <summary>
        /// Writes the sys.path setup, then one clr.AddReference per distinct connection assembly
        /// and one star import per distinct namespace, all as Include snippets.
        /// </summary>
        protected void WriteConnection(ProcedureCallCodeBuilder builder)
        {
            WritePrepareToImportDlls(builder, new HashSet<Assembly>(ConnectionCodeProvider.GetAssemblies()));

            StringBuilder connectionIncludesBuilder = new StringBuilder();
            // Remove duplicate FOUNDATION includes
            ConnectionCodeProvider.GetAssemblies().ToList().Distinct().ToList().ForEach(x => 
            {
                // The text before the first comma of an assembly's FullName is its simple name,
                // which is the form passed to clr.AddReference.
                connectionIncludesBuilder.AppendFormat("clr.AddReference(\"{0}\"){1}", x.FullName.Split(',').First(), Environment.NewLine);
            });

            // Remove duplicate FOUNDATION includes
            ConnectionCodeProvider.GetNamespaces().Distinct().ToList().ForEach(space =>
            {
                connectionIncludesBuilder.AppendLine("from " + space + " import *");
            });
            builder.AddCodeSnippet(new CodeSnippet(connectionIncludesBuilder.ToString(), CodeSnippetType.Include, 0));
        }

        /// <summary>
        /// Builds the left side of an assignment from the method's return values, reusing argument
        /// values from ArgumentsBefore when present and null otherwise; several returns give "a, b"
        /// for tuple unpacking, none gives "".
        /// </summary>
        protected string ReturnSignature(ICodeTask task, IMethodInvocationLogEntry logEntry, int indexer)
        {
            IEnumerable<(string, Type, ParameterInfo)> functionReturnValues = Ophis.ReturnValueEnumerator.GetFunctionReturnValuesWithParameters(logEntry.Method);
            IEnumerable<String> returnStrings = functionReturnValues.Select(param => MethodParameterVariableName(task, logEntry, param.Item3, logEntry.ArgumentsBefore.ContainsKey(param.Item3) ? logEntry.ArgumentsBefore[param.Item3] : null, false, indexer));

            // When a method has a single output, prepend type hint
            if (IncludeTypeHints && returnStrings.Count() == 1)
            {
                (string, Type, ParameterInfo) first = functionReturnValues.First();

                // Names declared global cannot carry a Python annotation, and values that need
                // prior initialization are already declared elsewhere, so both get a plain name.
                if (!GlobalParameters.Contains(functionReturnValues.First().Item3))
                {
                    if (!MethodParameterRequiresPriorInitialization(first.Item3, logEntry.ArgumentsBefore.ContainsKey(first.Item3) ? logEntry.ArgumentsBefore[first.Item3] : null))
                    {
                        // E.g. a single returned name "count" gives "count : <qualified hint>".
                        return $"{returnStrings.First()} : {Ophis.TypeHintProvider.GetQualifiedHint(first.Item2)}";
                    }
                }
            }

            return string.Join(", ", returnStrings);
        }

        /// <summary>
        /// Always writes "import os", then one aliased import per assembly, skipping any assembly
        /// that exports BaseDevice or RootExecutionContext.
        /// </summary>
        protected override void WriteIncludes(ProcedureCallCodeBuilder builder, HashSet<Assembly> assemblies)
        {
            StringBuilder includesBuilder = new StringBuilder();
            includesBuilder.AppendLine("import os");
            // Avoids a leading dot when there is no root package, e.g. root "pkg" gives "import
            // pkg.<long> as <short>", no root gives "import <long> as <short>".
            var optionalDot = string.IsNullOrWhiteSpace(RootPackageName) ? "" : ".";
            assemblies.Where(a => !a.ExportedTypes.Any(t => 
                t.IsEquivalentTo(typeof(BaseDevice)) || t.IsEquivalentTo(typeof(RootExecutionContext))
            )).ToList().ForEach(a =>
            {
                // The package of the assembly's first exported type stands for the whole assembly.
                includesBuilder.AppendLine("import " + RootPackageName + optionalDot + GetLongPackageName(a.ExportedTypes.First())
                                                     + " as " + GetShortPackageName(a.ExportedTypes.First())
                );

            });

            if (!string.IsNullOrWhiteSpace(RootPackageName))
            {
                // Only written when a root package exists; the generated code sets DEEP_PRINT on
                // that package's flags module.
                includesBuilder.AppendLine($"from {RootPackageName} import flags");
                includesBuilder.AppendLine($"flags.DEEP_PRINT = True");
            }
            builder.AddCodeSnippet(new CodeSnippet(includesBuilder.ToString(), CodeSnippetType.Include, 0));
        }

        protected override void WriteDeclareTask(ProcedureCallCodeBuilder taskBuilder, ICodeTask task, Dictionary<object, string> namedDevices)
        {
            if (WrapTaskInFunction)
            {
                // The function name is the snake-cased task name, with the devices as parameters,
                // which is the exact form WriteInvokeTask calls.
                taskBuilder.AddCodeSnippet(new CodeSnippet("def " + task.Name.ToSnakeCase() + "(" + DevicesToSignature(task, namedDevices) + "):", CodeSnippetType.FunctionHeader, 0));
            }
        }

        protected override void WriteInvokeTask(ProcedureCallCodeBuilder main, ICodeTask task, Dictionary<object, string> namedDevices)
        {
            // Calls "<TaskModule>.<snake_task>(<devices>)" at startingIndent, which is 1 inside
            // the main function since BuildTaskModules forces wrapping.
            main.AddCodeSnippet(new CodeSnippet(task.Name + "." + task.Name.ToSnakeCase() + "(" + DevicesToInvocation(task, namedDevices) + ")" + Environment.NewLine, CodeSnippetType.TopLayerMainInvocation, startingIndent));
        }

        /// <summary>
        /// Snake-casing device names keeps parameter, argument and unpacking names identical across
        /// all generated modules.
        /// </summary>
        protected override String NamedDevice(Object deviceContext, Int32 index)
        {
            return base.NamedDevice(deviceContext, index).ToSnakeCase();
        }

        public override string GetMethodName(MethodInfo method)
        {
            return Ophis.MethodNamingConvention.GetName(method, null);
        }

        protected override string VariableNameLookup(String variableName, Object obj, Boolean isFirstDeclaration)
        {
            // All variable names are snake-cased after the base lookup, so repeat lookups for the
            // same object give the same Python name.
            var varName = base.VariableNameLookup(variableName, obj, isFirstDeclaration).ToSnakeCase();
            return varName;
        }

        protected override String VariableDeclaration(String variableName, Type type, Object obj, Int32 indents)
        {
            if (IncludeTypeHints)
            {
                // The hint is appended after whatever the base declaration returns, e.g. "x :
                // <hint>".
                return $"{base.VariableDeclaration(variableName, type, obj, indents)} : {Ophis.TypeHintProvider.GetQualifiedHint(type)}";
            }
            else
            {
                return base.VariableDeclaration(variableName, type, obj, indents);
            }

        }

        /// <summary>
        /// Strips a by-ref type to its element type, then prefixes the class name with the short
        /// package alias, e.g. alias "dev" and class Foo give "dev.Foo".
        /// </summary>
        public override string TypeName(System.Type type, object obj)
        {
            if (type.IsByRef)
            {
                // pull off by ref suffix
                type = type.GetElementType();
            }

            return (GetShortPackageName(type) + "." + Ophis.ClassNamingConvention.GetName(type));
        }

        protected override string NoncompliantEnumToExplicitValue(System.Type type, object obj)
        {
            // Emits a call of the enum type with the raw value, e.g. "dev.Mode(3)".
            return $"{TypeName(type, obj)}({obj})";
        }
        public override string StructDereferencer(System.Type type, Object obj, string variableName)
        {
            // Emits a concatenation that evaluates to "<TypeName> : " followed by the variable's
            // str() text.
            return $"\"{TypeName(type, obj)} : \" + str({variableName})";
        }

        /// <summary>
        /// Python statements need no terminator.
        /// </summary>
        protected override string LineSuffix()
        {
            return "";
        }

        /// <summary>
        /// Returns a Python expression that formats a nested list of rank arrayRank as text. Each
        /// rank level is a generator joined with a separator that closes a bracket, adds a comma
        /// and a line break (a space when newLines is false) and opens the next bracket. Loop
        /// variables are named &lt;alias&gt;_0 for elements up to &lt;alias&gt;_(rank-1) for the
        /// rows of variableName.
        /// </summary>
        protected override string MultiDimensionalArrayPrint(Type elementType, Array arr, string variableName, int arrayRank, bool newLines = true)
        {
            // Column width per element for ranks above 1, e.g. int is padded with ljust(8); types
            // not listed keep width 0 and so get no padding.
            int primitiveWidth = 0;
            if (elementType == typeof(byte) || elementType == typeof(sbyte)) primitiveWidth = 4;
            if (elementType == typeof(short) || elementType == typeof(ushort)) primitiveWidth = 6;
            if (elementType == typeof(int) || elementType == typeof(uint)) primitiveWidth = 8;
            if (elementType == typeof(long) || elementType == typeof(ulong) || elementType == typeof(double) || elementType == typeof(float)) primitiveWidth = 10;

            // The last segment of a dotted name gives the comprehension variable base, e.g.
            // "dev.data" gives "data_value".
            var variableAlias = variableName.Split('.').Last() + "_value";
            var newLineCharacter = newLines ? "\\n" : " ";

            Func<int, string> indentation = (arrayRankForFunc) =>
            {
                if (arrayRankForFunc <= 0) return "";
                return String.Concat(Enumerable.Repeat("    ", arrayRankForFunc)) ?? "";
            };

            Func<int, string> newLineFunc = arrayRankForFunc => arrayRankForFunc > 0 ? newLineCharacter : "";

            Func<int, string> arrayOpener = arrayRankForFunc =>
            {
                var ret = "";
                for (var i = 0; i < arrayRankForFunc; i++)
                {
                    var newLine = i == arrayRankForFunc - 1 ? "" : newLineCharacter;
                    ret += indentation(arrayRank - arrayRankForFunc + i) + "[" + newLine;
                }
                return ret;
            };

            Func<int, string> arrayCloser = arrayRankForFunc =>
            {
                var ret = "";
                for (var i = arrayRankForFunc - 1; i >= 0; i--)
                {
                    var newLine = i == 0 ? " " : newLineCharacter;
                    ret += newLine + indentation(arrayRank - arrayRankForFunc + i - 1) + "]";
                }
                return ret;
            };

            // For ranks above 1 a comma follows each element except the last in its row, using the
            // index i from enumerate.
            var elementDivider = arrayRank > 1 ? $" + (',' if i != len({variableAlias}_{1})-1 else '')" : "";
            var elementSpaceFormatter = arrayRank > 1 ? $".ljust({primitiveWidth})" : "";
            // Rank 1 example, with D the element dereference: "\"[\"+','.join(((' ' + D)) for
            // data_value_0 in data)+\" ]\"", which for elements 1, 2, 3 evaluates to "[ 1, 2, 3
            // ]".
            var prefix = $"((' ' + " + Dereference(elementType, Activator.CreateInstance(elementType), variableAlias + "_0") + $"{elementDivider})" + elementSpaceFormatter + ")";



            if (arrayRank > 1)
            {
                // Innermost rows of a multi-rank array are built with enumerate so the divider can
                // compare i with the row length.
                prefix = $"\"{indentation(arrayRank - 1) + arrayOpener(0)} \"+''.join({prefix} for i, {variableAlias}_{0} in enumerate({variableAlias}_{1}))+\" {arrayCloser(0)}\"";
            }

            // Wraps one generator level for each middle rank; nothing runs here for ranks 1 and 2.
            for (var i = 1; i < arrayRank - 1; i++)
            {
                prefix = $"'{arrayCloser(i)},{newLineFunc(i)}{arrayOpener(i)}'.join({prefix} for {variableAlias}_{i} in {variableAlias}_{i + 1})";
            }

            prefix = $"'{arrayCloser(arrayRank - 1)},{newLineFunc(arrayRank - 1)}{arrayOpener(arrayRank - 1)}'.join({prefix} for {variableAlias}_{arrayRank - 1} in {variableName})";
            prefix = $"\"{arrayOpener(arrayRank)}\"+{prefix}+\"{arrayCloser(arrayRank)}\"";
            return prefix;
        }

        /// <summary>
        /// Builds a Python expression that creates a list of array's shape filled with
        /// defaultValue, starting at the outermost rank.
        /// </summary>
        protected override string SuccinctArrayInitializer(Array array, Type elementType, Object defaultValue, Func<Boolean, String> defaultVariableName)
        {
            return succinctArrayRecursion(array, elementType, defaultValue, defaultVariableName, array.Rank, 0);
        }

        /// <summary>
        /// Outer ranks use comprehensions, so each row is a new list; e.g. int[2,3] with default 0
        /// gives "[[0] * 3 for _ in range(2)]".
        /// </summary>
        private string succinctArrayRecursion(Array array, Type elementType, object defaultValue, Func<bool, string> defaultVariableName, int rankTotal, int rankAscent)
        {
            if (rankAscent + 1 == rankTotal)
            {
                // An empty innermost rank gives "[]", e.g. int[2,0] gives "[[] for _ in
                // range(2)]".
                if (array.GetLength(rankAscent) == 0)
                {
                    return "[]";
                }
                else if (elementType.IsClass)
                {
                    String defaultString = "";
                    if (defaultValue == null)
                    {
                        defaultString = Null(elementType, defaultValue);
                    }
                    else
                    {
                        String defaultVariableNameString = defaultVariableName(false);
                        if (String.IsNullOrEmpty(defaultVariableNameString))
                        {
                            defaultString = StructOpener(elementType, defaultValue) + StructCloser(0);
                        }
                        else
                        {
                            defaultString = defaultVariableNameString;
                        }
                    }
                    // A comprehension evaluates the default once per slot, so class elements are
                    // separate objects instead of n references to one object, which "[x] * n"
                    // would give.
                    return $"[{defaultString} for _ in range({array.GetLength(rankAscent)})]";
                }
                else
                {
                    // List multiplication is used only for non-class elements.
                    return $"[{PrimitiveToExplicitValue(elementType, defaultValue)}] * {array.GetLength(rankAscent)}";
                }
            }
            else
            {
                return $"[{succinctArrayRecursion(array, elementType, defaultValue, defaultVariableName, rankTotal, rankAscent + 1)} for _ in range({array.GetLength(rankAscent)})]";
            }
        }
        /// <summary>
        /// Renders a value as a Python literal after stripping any by-ref wrapper; null goes to
        /// Null, and unhandled types fall through to ToString.
        /// </summary>
        protected override string PrimitiveToExplicitValue(Type type, object obj)
        {
            // pull off by ref suffix if it exists
            if (type.IsByRef)
            {
                type = type.GetElementType();
            }

            if (obj == null)
            {
                return Null(type, obj);
            }
            else if (type.IsEnum)
            {
                int dummyInt = 0;
                // Enum.ToString gives digits only when the value matches no named member, and such
                // values become "<TypeName>(n)"; any named result goes to Maskable.
                if (int.TryParse(obj.ToString(), out dummyInt)) // a non-bit flag value
                {
                    return NoncompliantEnumToExplicitValue(type, obj);
                }
                else // a bit flag value
                {
                    return Maskable(obj);
                }
            }
            else if (type.Equals(typeof(float)) || type.Equals(typeof(double)))
            {
                string primitiveString = obj.ToString();
                // Adds ".0" so Python reads the literal as a float, e.g. 3 gives "3.0"; text with
                // a '.' or an exponent is kept as it is.
                if (!primitiveString.Contains(".") && !primitiveString.Contains("E"))
                {
                    return primitiveString + ".0";
                }
            }
            else if (type.Equals(typeof(bool)))
            {
                // .NET prints "True" and "False", which are Python literals; non-zero Double or
                // Int32 values map to True, zero to False.
                if (obj is Boolean) return obj.ToString();
                if (obj is Double) return ((Double)obj == 0 ? false : true).ToString();
                if (obj is Int32) return ((Int32)obj == 0 ? false : true).ToString();
            }

            return obj.ToString();
        }

        protected override string ArrayPrefix(Type elementType, Array array)
        {
            return string.Empty;
        }

        protected override string ArraySuffix(Type elementType, Array array)
        {
            return string.Empty;
        }

        /// <summary>
        /// Nested Python lists are indexed one level at a time, e.g. indices i and j give "[i][j]".
        /// </summary>
        protected override string ArrayDereference(params string[] indices)
        {
            return string.Join(string.Empty, indices.Select(i => "[" + i + "]"));
        }
        protected override String EnumDereferencer(Type type, String variableName)
        {
            return "str(" + variableName + ")";
        }

        protected override String FieldInfoName(FieldInfo fieldInfo)
        {
            return Ophis.FieldNamingConvention.GetName(fieldInfo);
        }

        override public String PropertyInfoName(PropertyInfo propertyInfo)
        {
            return Ophis.PropertyNamingConvention.GetName(propertyInfo);
        }

        protected override String FieldDereferencer(FieldInfo fieldInfo, String variableName)
        {
            return variableName + "." + Ophis.FieldNamingConvention.GetName(fieldInfo);
        }

        protected override String BooleanDereferencer(String variableName)
        {
            // Converts the value with a conditional expression, so the printed text is "True" or
            // "False".
            return "(\"True\" if " + variableName + " else \"False\")";
        }

        protected override String SignedDereferencer(Type type, String variableName)
        {
            return "str(" + variableName + ")";
        }

        protected override String UnsignedDereferencer(Type type, String variableName)
        {
            return "str(" + variableName + ")";
        }

        protected override String FloatDereferencer(Type type, String variableName)
        {
            return "str(" + variableName + ")";
        }

        public override bool MethodParameterIsAssignedTo(ParameterInfo paramInfo, object obj)
        {
            // True when the return value enumerator lists this parameter among the values its
            // method returns, meaning the generated call assigns to it.
            return Ophis.ReturnValueEnumerator.GetFunctionReturnValuesWithParameters(paramInfo.Member as MethodInfo).Select(t => t.Item3).Contains(paramInfo);
        }
        #endregion

        /// <summary>
        /// Creates a new ProcedureCallCodeBuilder from Ophis DotNet utilities
        /// </summary>
        public override ProcedureCallCodeBuilder CreateNewProcedureCallCodeBuilder()
        {
            // Each builder receives this instance.
            return new PythonCodeBuilder(this);
        }
    }
}
