/*
 * Turns recorded device-method logs into MATLAB code over the Morpheus wrappers. BuildModule
 * writes one script: header, connection, stand-alone data, device contexts, calls and closeout.
 * BuildTaskModules writes one function file per task, plus a main script that connects, creates
 * the device contexts and invokes each task in order. _inFunction is set only while task functions
 * are built and shifts statement indentation one level; _includedStandAloneModules, cleared per
 * module, keeps a stand-alone script from being run twice. The overrides below give MATLAB syntax:
 * primitives cast to their MATLAB class, arrays as cell arrays, structs through set_fields, and
 * several outputs as [a, b] = f(...).
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using DortaTor.Rosetta.CodeBuilderTypes;
using DortaTor.Rosetta.Core;
using DortaTor.Rosetta.Grafoi;
using DortaTor.Rosetta.Morpheus.CodeBuilderTypes;
using DortaTor.Rosetta.Morpheus.CodeProviders;
using DortaTor.Rosetta.Morpheus.HelperFunctions;

namespace DortaTor.Rosetta.Morpheus
{
    /// <summary>
    /// MATLAB sample code over the Morpheus wrappers of the client DLLs: the script loads the wrappers,
    /// connects, creates the device objects and calls their methods. Structs are wrapper objects made by
    /// their parameterless constructor with their fields set; arrays are cell arrays; out parameters and
    /// results are the outputs of the call.
    /// </summary>
    public class MorpheusGrafeas : ClientSideGrafeasBase, IProceduralGrafeas<MatlabModule>, ITasksGrafeas<MatlabModule>
    {
        /// <summary>
        /// Every wrapper name the script uses comes from this instance, along with the doc
        /// providers, parameter and return-value enumerators and package names.
        /// </summary>
        public readonly global::DortaTor.Morpheus.Morpheus Morpheus;

        /// <summary>
        /// The wrapper package; the script calls its init_ function, which loads the client DLLs.
        /// </summary>
        public string PackageName { get; set; }

        /// <summary>
        /// True only inside the try block of BuildTaskModules, and the finally resets it even when
        /// a task throws. startingIndent reads it, so every snippet written with startingIndent is
        /// one level deep there.
        /// </summary>
        private bool _inFunction;

        /// <summary>
        /// Names of stand-alone scripts already called in the module being built.
        /// WriteIncludeStandAloneModule emits a call only when Add returns true.
        /// </summary>
        private readonly HashSet<string> _includedStandAloneModules = new HashSet<string>();

        /// <summary>
        /// TypeName returns these class names for primitives, and PrimitiveToExplicitValue wraps
        /// literals in them as casts, e.g. a ushort literal inside uint16(...).
        /// </summary>
        private static readonly Dictionary<Type, string> _matlabClasses = new Dictionary<Type, string>
        {
            { typeof(bool), "logical" }, { typeof(byte), "uint8" }, { typeof(sbyte), "int8" }, { typeof(short), "int16" },
            { typeof(ushort), "uint16" }, { typeof(int), "int32" }, { typeof(uint), "uint32" }, { typeof(long), "int64" },
            { typeof(ulong), "uint64" }, { typeof(float), "single" }, { typeof(double), "double" }, { typeof(string), "string" },
            { typeof(char), "char" },
        };

        protected override string PrintCommand => "disp";

        /// <summary>
        /// MATLAB escapes a double quote inside a double-quoted string by doubling it, so quotes in
        /// the text are doubled before the base builds the print statement.
        /// </summary>
        protected override string Print(string printText) => base.Print(printText.Replace("\"", "\"\""));

        protected override string IncludeFileExtension => "m";

        /// <summary>
        /// Statements of a task function sit one level deep, those of a script at its top.
        /// </summary>
        public override int startingIndent => _inFunction ? 1 : 0;

        /// <summary>
        /// packageName may stay null; WriteConnection then emits no init_ call.
        /// </summary>
        public MorpheusGrafeas(global::DortaTor.Morpheus.Morpheus morpheus, string packageName = null)
        {
            Morpheus = morpheus;
            PackageName = packageName;
            // % starts a MATLAB comment.
            CommentPrefix = "% ";
            ClassDocStringProvider = morpheus.ClassDocProvider;
            MethodDocStringProvider = morpheus.MethodDocProvider;
            EnumDocStringProvider = morpheus.EnumDocProvider;
            ConstructorDocStringProvider = morpheus.ConstructorDocProvider;
            DeviceContextInitializationProvider = new MorpheusInitializationProvider(morpheus);
            // The connection provider is fixed here; WriteConnection and WriteCloseout take its
            // assemblies, namespaces, connection code and closeout code.
            ConnectionCodeProvider = new MorpheusWebRpcOfflineDirectClientConnectionCodeProvider();
        }

        public override ProcedureCallCodeBuilder CreateNewProcedureCallCodeBuilder()
        {
            // Each builder is bound to this grafeas; MatlabModule reads the Indenter through
            // Builder.Grafeas when rendering.
            return new MatlabCodeBuilder(this);
        }

        #region Modules

        CodeModule IProceduralGrafeas.BuildModule(ICodeTask task)
        {
            // Forwards to the typed overload so the non-generic interface gets the same
            // MatlabModule.
            return BuildModule(task);
        }

        /// <summary>
        /// One script running the task.
        /// </summary>
        public virtual MatlabModule BuildModule(ICodeTask task)
        {
            // Resets shared state so that a script built after BuildTaskModules starts at indent
            // zero and remembers no earlier stand-alone calls.
            CleanSlate();
            _includedStandAloneModules.Clear();
            _inFunction = false;

            ProcedureCallCodeBuilder builder;
            using (CreateNewScopedProcedureCallCodeBuilder(out builder))
            {
                // One device naming, built from every parent context object in the log, is passed
                // to context, calls and closeout so each device keeps a single variable name.
                var namedDevices = GetNamedDevices(AllParentContextObjectsInLog(task));
                WriteContext(task, builder, namedDevices);
                WriteProcedureCalls(builder, task, namedDevices);
                WriteCloseoutContext(task, builder);
            }
            // The builder is wrapped only after the scope is disposed, when all snippets have been
            // written.
            return new MatlabModule(task.Name, builder);
        }

        /// <summary>
        /// A function file per task and a main script that connects and calls them in order.
        /// </summary>
        public virtual CodeModuleCollection<MatlabModule> BuildTaskModules(IEnumerable<ICodeTask> tasks)
        {
            CleanSlate();
            // Materialized because tasks are enumerated four times: for device names, for the
            // function files, for assemblies and for the invocations in main.
            tasks = tasks.ToList();
            var modules = new List<MatlabModule>();
            // The naming covers all tasks, so the function arguments and the main script agree on
            // each device's variable.
            var namedDevices = GetNamedDevices(AllParentContextObjectsInMultipleLogs(tasks));

            _inFunction = true;
            try
            {
                foreach (var task in tasks)
                {
                    // Each function file gets a fresh object-to-name map and stand-alone set, so
                    // names and stand-alone calls from an earlier task do not carry over.
                    objectStore = new Dictionary<object, string>();
                    _includedStandAloneModules.Clear();

                    ProcedureCallCodeBuilder builder;
                    using (CreateNewScopedProcedureCallCodeBuilder(out builder))
                    {
                        WriteDocumentationHeader(builder);
                        WriteDeclareTask(builder, task, namedDevices);
                        WriteStandAlones(builder, task, namedDevices);
                        // When consolidated, the task's stand-alone data goes into one extra
                        // module named <task>Params, the same name WriteIncludeStandAloneModule
                        // calls.
                        if (ConsolidateStandAlones)
                        {
                            modules.Add(new MatlabModule(task.Name + "Params", ConsolidateStandAloneModules()));
                        }
                        WriteProcedureCalls(builder, task, namedDevices);
                        // Closes the function opened by WriteDeclareTask; at indent 0, like the
                        // header.
                        builder.AddCodeSnippet(new CodeSnippet("end", CodeSnippetType.FunctionCallCollectionClose, 0));
                    }
                    modules.Add(new MatlabModule(task.Name, builder));
                }
            }
            finally
            {
                _inFunction = false;
            }

            // _inFunction is false again here, so the main script's snippets sit at indent 0.
            ProcedureCallCodeBuilder main;
            using (CreateNewScopedProcedureCallCodeBuilder(out main))
            {
                WriteDocumentationHeader(main);
                // The connection uses the assemblies of all tasks, so the main script loads
                // everything any task function needs.
                WriteConnection(main, AllAssembliesUsedInMultipleLogs(tasks));
                WriteDeviceContexts(main, namedDevices, startingIndent);
                foreach (var task in tasks)
                {
                    // Tasks are invoked in the order they were given.
                    WriteInvokeTask(main, task, namedDevices);
                }
                WriteCloseout(main);
            }
            modules.Add(new MatlabModule(MainFileName, main));

            return new CodeModuleCollection<MatlabModule>(modules);
        }

        public override void WriteContext(ICodeTask task, ProcedureCallCodeBuilder builder, Dictionary<object, string> namedDevices, IEnumerable<Assembly> otherNecessaryAssemblyImports = null)
        {
            // The returned set is extended in place; UnionWith skips assemblies already in it.
            var assemblies = AllAssembliesUsedInLog(task);
            if (otherNecessaryAssemblyImports != null)
            {
                assemblies.UnionWith(otherNecessaryAssemblyImports);
            }
            WriteDocumentationHeader(builder);
            WriteConnection(builder, assemblies);
            WriteStandAlones(builder, task, namedDevices);
            if (ConsolidateStandAlones)
            {
                // A new object() key cannot equal any existing key, so each consolidated module is
                // added as its own entry.
                standAloneModules.Add(new object(), new MatlabModule(task.Name + "Params", ConsolidateStandAloneModules()));
            }
            WriteDeviceContexts(builder, namedDevices, startingIndent);
        }

        public override void WriteCloseoutContext(ICodeTask task, ProcedureCallCodeBuilder builder)
        {
            WriteCloseout(builder);
        }

        /// <summary>
        /// Loads the wrappers and the DLLs of the connection code, imports their namespaces and connects.
        /// </summary>
        protected void WriteConnection(ProcedureCallCodeBuilder builder, HashSet<Assembly> assemblies)
        {
            // De-duplicated once because the list feeds both the client directory and the
            // addAssembly lines.
            var connectionAssemblies = ConnectionCodeProvider.GetAssemblies().Distinct().ToList();
            var sb = new StringBuilder();
            if (ClientDLLsDotNetVersion == DotNetVersion.DotNetV2)
            {// client DLLs built for .NET (Core) need its runtime, chosen before any .NET call
                sb.AppendLine("dotnetenv(\"core\");");
            }
            sb.AppendLine("INSTALL_DIRECTORY = '" + INSTALL_DIRECTORY + "';");
            // The client directory is chosen from the log's assemblies together with the
            // connection assemblies, so one directory serves init_ and addAssembly.
            sb.AppendLine("CLIENT_DIRECTORY = '" + GetClientDirectory(new HashSet<Assembly>(assemblies.Concat(connectionAssemblies))) + "';");
            sb.AppendLine("addpath(INSTALL_DIRECTORY);");
            if (!string.IsNullOrWhiteSpace(PackageName))
            {
                // e.g. a package named dev gives init_dev(CLIENT_DIRECTORY);
                sb.AppendLine("init_" + PackageName + "(CLIENT_DIRECTORY);");
            }
            foreach (var assembly in connectionAssemblies)
            {
                // Each connection assembly is loaded by its simple name plus .dll; fullfile joins
                // the directory and file name with the platform separator.
                sb.AppendLine("NET.addAssembly(fullfile(CLIENT_DIRECTORY, '" + assembly.GetName().Name + ".dll'));");
            }
            foreach (var space in ConnectionCodeProvider.GetNamespaces().Distinct())
            {
                // import with .* makes every class of the namespace usable without its prefix.
                sb.AppendLine("import " + space + ".*;");
            }
            if (!string.IsNullOrEmpty(CustomIncludeSection))
            {
                sb.AppendLine(CustomIncludeSection);
            }
            // The include block is one snippet at indent 0, followed by one empty line. The
            // connection code follows it as a prolog at the current starting indent.
            builder.AddCodeSnippet(new CodeSnippet(sb.ToString(), CodeSnippetType.Include, 0, true, 1));

            var connection = new StringBuilder();
            ConnectionCodeProvider.WriteClientConnectionCode(connection);
            builder.AddCodeSnippet(new CodeSnippet(connection.ToString(), CodeSnippetType.ProcedureProlog, startingIndent));
        }

        private void WriteCloseout(ProcedureCallCodeBuilder builder)
        {
            var closeout = new StringBuilder();
            if (!string.IsNullOrWhiteSpace(CustomCloseoutSection))
            {
                closeout.AppendLine(CustomCloseoutSection);
            }
            ConnectionCodeProvider.WriteCloseoutCode(closeout);
            // If neither the custom section nor the provider wrote anything, no Closeout snippet
            // is added.
            if (closeout.Length > 0)
            {
                builder.AddCodeSnippet(new CodeSnippet(closeout.ToString(), CodeSnippetType.Closeout, startingIndent));
            }
        }

        /// <summary>
        /// The head of a task's function, with an arguments block typing the devices.
        /// </summary>
        protected override void WriteDeclareTask(ProcedureCallCodeBuilder taskBuilder, ICodeTask task, Dictionary<object, string> namedDevices)
        {
            // The head is function <task name>(<device invocation list>), followed by a newline.
            var head = new StringBuilder("function " + task.Name + "(" + DevicesToInvocation(task, namedDevices) + ")" + Environment.NewLine);
            string signature = DevicesToSignature(task, namedDevices);
            if (signature.Length > 0)
            {
                head.AppendLine(Indenter.Indent(1) + "arguments");
                // The signature text is split on ", ", and each entry gets its own line at indent
                // 2 between arguments and end at indent 1; a signature of two comma-separated
                // entries gives two lines. With an empty signature the block is left out.
                foreach (var element in signature.Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries))
                {
                    head.AppendLine(Indenter.Indent(2) + element);
                }
                head.AppendLine(Indenter.Indent(1) + "end");
            }
            // The header sits at indent 0 even while _inFunction is true, because it encloses the
            // body.
            taskBuilder.AddCodeSnippet(new CodeSnippet(head.ToString(), CodeSnippetType.FunctionHeader, 0));
        }

        #endregion

        #region Stand-alone data

        protected override CodeModule BuildStandAloneModule(ICodeTask task, string name, Type type, object obj)
        {
            var module = base.BuildStandAloneModule(task, name, type, obj);
            // Only the name and builder of the base module are kept, rewrapped so the module
            // renders as an .m file.
            return new MatlabModule(module.Name, module.Builder);
        }

        /// <summary>
        /// Runs the stand-alone script, which defines its variable.
        /// </summary>
        protected override void WriteIncludeStandAloneModule(ProcedureCallCodeBuilder builder, ICodeTask task, CodeModule module, Func<string> standAloneVariableName, Type parameterType, object obj)
        {
            // When consolidated, every stand-alone of the task lives in <task>Params, so all its
            // includes share that name and the set keeps only the first; two parameters of task T
            // give one line, TParams;.
            var moduleName = ConsolidateStandAlones ? task.Name + "Params" : module.Name;
            if (_includedStandAloneModules.Add(moduleName))
            {
                // The line is the script name plus ;, which runs the script and defines its
                // variables in the calling workspace.
                builder.AddCodeSnippet(new CodeSnippet(moduleName + LineSuffix(), CodeSnippetType.Holder, startingIndent));
            }
        }

        #endregion

        #region Calls

        public override string GetMethodName(MethodInfo method)
        {
            // This and the next three members defer to the Morpheus naming conventions and
            // parameter enumerator, so generated names match the wrappers.
            return Morpheus.MethodNamingConvention.GetName(method);
        }

        public override string PropertyInfoName(PropertyInfo propertyInfo)
        {
            return Morpheus.PropertyNamingConvention.GetName(propertyInfo);
        }

        protected override string FieldInfoName(FieldInfo fieldInfo)
        {
            return Morpheus.FieldNamingConvention.GetName(fieldInfo);
        }

        public override IEnumerable<ParameterInfo> GetInParametersForFunctionCall(MethodInfo methodInfo)
        {
            return Morpheus.MethodParameterEnumerator.GetParameters(methodInfo);
        }

        /// <summary>
        /// A parameter is assigned to when the wrapper hands it back among the outputs of the call.
        /// </summary>
        public override bool MethodParameterIsAssignedTo(ParameterInfo paramInfo, object obj)
        {
            // True when any output tuple of the parameter's method carries this same ParameterInfo
            // as Item3.
            return Morpheus.ReturnValueEnumerator.GetFunctionReturnValuesWithParameters(paramInfo.Member as MethodInfo).Any(t => t.Item3 == paramInfo);
        }

        protected override MethodInvocationCodeSnippet MethodInvocation(ICodeTask task, IMethodInvocationLogEntry logEntry, Dictionary<object, string> namedDevices, string[] methodSignature, int indexer)
        {
            // Each output tuple yields one variable name.
            var outputs = Morpheus.ReturnValueEnumerator.GetFunctionReturnValuesWithParameters(logEntry.Method).Select(t =>
            {
                // A negative Position marks the return value, since ParameterInfo.ReturnParameter
                // has Position -1.
                if (t.Item3.Position < 0)
                {// the method's own result, named by the wrapper
                    return t.Item1;
                }
                object before;
                // The argument's value before the call picks its variable; TryGetValue leaves null
                // when nothing was logged.
                logEntry.ArgumentsBefore.TryGetValue(t.Item3, out before);
                // An out or ref parameter is named as its argument variable.
                return MethodParameterVariableName(task, logEntry, t.Item3, before, false, indexer);
            }).ToList();

            // No outputs gives a bare call, one gives x = f(...), and several give [a, b] =
            // f(...), MATLAB's multiple-output form, in the enumerator's order.
            string assignment = outputs.Count == 0 ? string.Empty
                : outputs.Count == 1 ? outputs[0] + " = "
                : "[" + string.Join(", ", outputs) + "] = ";
            string code = assignment + ContextualizeMethod(logEntry, namedDevices) + "(" + string.Join(", ", methodSignature) + ")" + LineSuffix();
            return new MethodInvocationCodeSnippet(logEntry.Method, code, startingIndent);
        }

        protected override string AwaitInput(string text)
        {
            // With 's', input returns the typed text as text instead of evaluating it; quotes in
            // the prompt are doubled to stay inside the double-quoted string.
            return "input(\"" + text.Replace("\"", "\"\"") + "\", 's')" + LineSuffix();
        }

        protected override string Sleep(double sleepTime_s)
        {
            // The R format with the invariant culture gives a round-trippable value with a dot
            // decimal separator, e.g. 0.25 gives pause(0.25);.
            return "pause(" + sleepTime_s.ToString("R", CultureInfo.InvariantCulture) + ")" + LineSuffix();
        }

        protected override void WriteReadBinaryFile(ProcedureCallCodeBuilder builder, string variableName, string fileName, int length, int indents)
        {
            var sb = new StringBuilder();
            // The file is opened relative to the current folder.
            sb.AppendLine("binary_file = fopen(fullfile(pwd, '" + fileName + "'), 'r');");
            // fread reads length bytes as uint8, the transpose makes them a row, and num2cell
            // turns that into a 1-by-length cell array, the array form used throughout.
            sb.AppendLine(variableName + " = num2cell(fread(binary_file, " + length + ", 'uint8=>uint8')');");
            sb.AppendLine("fclose(binary_file);");
            builder.AddCodeSnippet(new CodeSnippet(sb.ToString(), CodeSnippetType.Sizer, indents));
        }

        protected override string VariableNameLookup(string variableName, object obj, bool isFirstDeclaration)
        {
            // Base names are cut to MaxVariableNameLength by TruncateLongName.
            return base.VariableNameLookup(variableName, obj, isFirstDeclaration).TruncateLongName(Morpheus.MaxVariableNameLength);
        }

        #endregion

        #region Types and values

        public override string TypeName(Type type, object obj)
        {
            if (type.IsByRef)
            {
                // A ref or out type such as Int32& is named by its element type.
                type = type.GetElementType();
            }
            string matlabClass;
            // The primitive table is checked first, so string maps to MATLAB string and not to a
            // wrapper class.
            if (_matlabClasses.TryGetValue(type, out matlabClass))
            {
                return matlabClass;
            }
            if (type.IsArray)
            {
                // Every array type, of any rank and including jagged arrays, becomes cell.
                return "cell";
            }
            string name = type.IsEnum ? Morpheus.EnumNamingConvention.GetName(type) : Morpheus.ClassNamingConvention.GetName(type);
            // Other types become <package>.<enum or class name>, each part taken from the Morpheus
            // conventions.
            return Morpheus.PackageNameGetter.GetPackageName(type) + "." + name;
        }

        protected override string EnumFromTypeAndName(Type type, string valueName)
        {
            // The value name is trimmed before the wrapper formats it.
            return Morpheus.MatlabEnumValueWrapper.WrapValue(type, valueName.Trim());
        }

        protected override string NoncompliantEnumToExplicitValue(Type type, object obj)
        {
            // An enum value with no named member is written as a call of the enum type on its
            // integer value, e.g. 5 gives <type>(5).
            return TypeName(type, obj) + "(" + Convert.ToInt64(obj).ToString(CultureInfo.InvariantCulture) + ")";
        }

        protected override string PrimitiveToExplicitValue(Type type, object obj)
        {
            if (type.IsByRef)
            {
                type = type.GetElementType();
            }
            if (obj == null || type.IsEnum || obj.GetType().IsEnum)
            {
                // Null and enum values are left to the base.
                return base.PrimitiveToExplicitValue(type, obj);
            }
            string value = base.PrimitiveToExplicitValue(type, obj);
            string matlabClass;
            // The value's runtime type, not the declared type, picks the cast. A string value
            // becomes string(...), and a type missing from the table, such as decimal, stays bare.
            if (obj is bool || obj is double || !_matlabClasses.TryGetValue(obj.GetType(), out matlabClass))
            {// logical literals and doubles are MATLAB's own
                return value;
            }
            return matlabClass + "(" + value + ")";
        }

        protected override string Null(Type type, object obj)
        {
            // A null array becomes an empty cell {}; any other null becomes the empty matrix [].
            return type.IsArray ? "{}" : "[]";
        }

        /// <summary>
        /// The struct made by its parameterless constructor, its fields set by the set_fields helper.
        /// </summary>
        protected override string StructOpener(Type type, object obj)
        {
            var constructor = type.GetConstructor(Type.EmptyTypes);
            // Without a parameterless constructor, the type name is called with (); with one, its
            // wrapper name is called on the type, as <type>.<constructor name>().
            return TypeName(type, obj) + (constructor == null ? "()" : "." + Morpheus.ConstructorNamingConvention.GetName(constructor) + "()");
        }

        protected override string StructCloser(int indents)
        {
            // Closes the set_fields call opened by StructBuilder, whatever the indentation.
            return ")";
        }

        protected override void StructBuilder(StringBuilder builder, string prefix, string[] passToStruct, string suffix)
        {
            // With no fields the struct is just the constructor expression, and set_fields is not
            // required.
            if (passToStruct.Length == 0)
            {
                builder.Append(prefix);
                return;
            }
            var setFields = new SetFields();
            // Registering the helper lets MatlabModule append set_fields after the script code.
            RequireHelperFunction(setFields);
            // The output has the form set_fields(<constructor>, 'X', <value>, 'Y', <value>
            // followed by the suffix; the helper's loop consumes these name/value pairs two at a
            // time.
            builder.Append(setFields.FunctionName() + "(" + prefix + ", " + string.Join(", ", passToStruct) + suffix);
        }

        protected override string FieldInitializer(string fieldName, string fieldValue)
        {
            // Name and value are a pair of arguments for set_fields.
            return "'" + fieldName + "', " + fieldValue;
        }

        protected override string ArrayOpener()
        {
            return "{";
        }

        protected override string ArrayCloser()
        {
            return "}";
        }

        protected override string SuccinctArrayInitializer(Array array, Type elementType, object defaultValue, Func<bool, string> defaultVariableName)
        {
            // A 1-D array becomes a 1-by-n cell; higher ranks keep their lengths. A 2x3 array
            // gives repmat({<default>}, 2, 3), and 5 elements give repmat({<default>}, 1, 5).
            var dimensions = array.Rank == 1 ? new[] { 1, array.Length } : Enumerable.Range(0, array.Rank).Select(array.GetLength).ToArray();
            return "repmat({" + PrimitiveToExplicitValue(elementType, defaultValue) + "}, " + string.Join(", ", dimensions) + ")";
        }

        protected override string ArrayDereference(params string[] indices)
        {
            // Cell contents are indexed with braces, e.g. x{1, 2}.
            return "{" + string.Join(", ", indices) + "}";
        }

        protected override string LineSuffix()
        {
            return ";";
        }

        protected override string ForLoop(string indexerVariableName, int start, int end)
        {
            // The end bound comes in exclusive, while MATLAB ranges include both ends, so end - 1
            // is written: start 1 and end 4 give for i = 1:3.
            return $"for {indexerVariableName} = {start}:{end - 1}";
        }

        protected override string CloseLoop(int indents)
        {
            // One end closes both loops and blocks.
            return "end";
        }

        protected override string EnumDereferencer(Type type, string variableName)
        {
            // This and every dereferencer below convert the value with string(...), whatever its
            // type.
            return "string(" + variableName + ")";
        }

        protected override string BooleanDereferencer(string variableName)
        {
            return "string(" + variableName + ")";
        }

        protected override string SignedDereferencer(Type type, string variableName)
        {
            return "string(" + variableName + ")";
        }

        protected override string UnsignedDereferencer(Type type, string variableName)
        {
            return "string(" + variableName + ")";
        }

        protected override string FloatDereferencer(Type type, string variableName)
        {
            return "string(" + variableName + ")";
        }

        #endregion
    }
}
