/*
 * Turns logged device method calls into C# console source. BuildModule emits a single class whose
 * Main connects, creates the devices, replays the calls and closes out. BuildTaskModules emits one
 * method of a partial tasks class per task, a Program whose Main connects and calls every task in
 * order, and a csproj. TypeName resolves every type written and records each outermost type's
 * namespace in _namespaces, so WriteUsings, called after the body, can emit the using directives.
 * _usingStatics collects static classes to be named unqualified. Both sets belong to the file
 * being written and are replaced before each file.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using DortaTor.Rosetta.CodeBuilderTypes;
using DortaTor.Rosetta.CodeProviders;
using DortaTor.Rosetta.Core;
using DortaTor.Rosetta.Utility;

namespace DortaTor.Rosetta.Grafoi
{
    /// <summary>
    /// C# sample code: a console program that connects through the client DLLs, creates the device objects
    /// and calls their methods. <see cref="BuildTaskModules"/> writes one file per task (a static method of
    /// <see cref="TasksClassName"/>), the main program calling them in order, and a project file.
    /// </summary>
    public class CSharpGrafeas : ClientSideGrafeasBase, IProceduralGrafeas<CSharpModule>, ITasksGrafeas<CSharpModule>
    {
        /// <summary>
        /// The namespace of the generated classes.
        /// </summary>
        public string Namespace { get; set; } = "SampleCode";

        /// <summary>
        /// Static partial class with one method per task; Main reaches these methods through a
        /// using static directive on Namespace plus this name.
        /// </summary>
        public string TasksClassName { get; set; } = "Tasks";

        /// <summary>
        /// Static partial class whose public static fields hold stand-alone values; each
        /// stand-alone declaration opens its own part of this class.
        /// </summary>
        public string StandAlonesClassName { get; set; } = "StandAlones";

        /// <summary>
        /// Copied verbatim into the TargetFramework element of the generated project file.
        /// </summary>
        public string TargetFramework { get; set; } = "net48";

        /// <summary>
        /// Written into the project file, inside its Project element.
        /// </summary>
        public List<CodeSnippet> SupplementalProjectFileSnippets { get; } = new List<CodeSnippet>();

        /// <summary>
        /// The namespaces of the types named in the file being written.
        /// </summary>
        private HashSet<string> _namespaces = new HashSet<string>();

        /// <summary>
        /// Fully qualified static classes written as "using static" lines, so task methods and
        /// stand-alone fields can be named without their class.
        /// </summary>
        private HashSet<string> _usingStatics = new HashSet<string>();

        /// <summary>
        /// TypeName returns these aliases before recording any namespace, so System.Int32 prints as
        /// "int" and adds no using directive.
        /// </summary>
        private static readonly Dictionary<Type, string> _keywords = new Dictionary<Type, string>
        {
            { typeof(bool), "bool" }, { typeof(byte), "byte" }, { typeof(sbyte), "sbyte" }, { typeof(char), "char" },
            { typeof(short), "short" }, { typeof(ushort), "ushort" }, { typeof(int), "int" }, { typeof(uint), "uint" },
            { typeof(long), "long" }, { typeof(ulong), "ulong" }, { typeof(float), "float" }, { typeof(double), "double" },
            { typeof(decimal), "decimal" }, { typeof(string), "string" }, { typeof(object), "object" }, { typeof(void), "void" },
        };

        protected override string PrintCommand => "Console.WriteLine";

        /// <summary>
        /// Passes the text through ToExplicitValue as a string value, rather than wrapping it in
        /// bare quotes as the base does.
        /// </summary>
        protected override string Print(string printText) => PrintCommand + "(" + ToExplicitValue(typeof(string), null, printText) + ")" + LineSuffix();

        protected override string IncludeFileExtension => "cs";

        /// <summary>
        /// Statements sit inside a method of a class of a namespace.
        /// </summary>
        public override int startingIndent => 3;

        /// <summary>
        /// Program is the main file, Main its entry method, and the initialization provider also
        /// formats the device parameters of each task method through DevicesToSignature.
        /// </summary>
        public CSharpGrafeas()
        {
            MainFileName = "Program";
            MainFunctionName = "Main";
            DeviceContextInitializationProvider = new CSharpDirectInitializationProvider();
        }

        #region Modules

        /// <summary>
        /// Explicit interface implementation, so callers holding the non-generic interface receive
        /// the CSharpModule as a CodeModule.
        /// </summary>
        CodeModule IProceduralGrafeas.BuildModule(ICodeTask task)
        {
            return BuildModule(task);
        }

        /// <summary>
        /// One program running the task from its Main.
        /// </summary>
        public virtual CSharpModule BuildModule(ICodeTask task)
        {
            // The sets are replaced rather than cleared, so no usings carry over from an earlier
            // build.
            CleanSlate();
            _namespaces = new HashSet<string>();
            _usingStatics = new HashSet<string>();

            ProcedureCallCodeBuilder builder;
            using (CreateNewScopedProcedureCallCodeBuilder(out builder))
            {
                // Devices are named from the context objects in this task's log only.
                var namedDevices = GetNamedDevices(AllParentContextObjectsInLog(task));

                // Writes the header, stand-alones, class opening, Main signature, connection and
                // devices; the calls must follow it, and the closeout must come after them to
                // close Main, the class and the namespace.
                WriteContext(task, builder, namedDevices);

                WriteProcedureCalls(builder, task, namedDevices);

                WriteCloseoutContext(task, builder);

                // Must run after every TypeName call made for the body; otherwise namespaces first
                // met inside the calls would have no using line.
                WriteUsings(builder);
            }
            return new CSharpModule(task.Name, builder);
        }

        public virtual CodeModuleCollection<CSharpModule> BuildTaskModules(IEnumerable<ICodeTask> tasks)
        {
            CleanSlate();
            // Materialized once because the sequence is enumerated several times below, and a lazy
            // query would be re-run on each pass.
            tasks = tasks.ToList();
            var modules = new List<CSharpModule>();
            // Naming the devices across all logs gives each device the same variable name in every
            // task file and in Main.
            var namedDevices = GetNamedDevices(AllParentContextObjectsInMultipleLogs(tasks));

            foreach (var task in tasks)
            {
                // each task starts with its own stand-alones and usings
                objectStore = new Dictionary<object, string>();
                _namespaces = new HashSet<string>();
                _usingStatics = new HashSet<string>();

                ProcedureCallCodeBuilder builder;
                using (CreateNewScopedProcedureCallCodeBuilder(out builder))
                {
                    WriteDocumentationHeader(builder);
                    WriteStandAlones(builder, task, namedDevices);
                    if (ConsolidateStandAlones)
                    {
                        // Stand-alones of this task are gathered into a separate module named
                        // after the task plus "Params", e.g. task "Setup" gives "SetupParams".
                        modules.Add(new CSharpModule(task.Name + "Params", ConsolidateStandAloneModules()));
                    }
                    // Partial, so each task file can declare its own part of the same tasks class.
                    WriteOpenClass(builder, TasksClassName, true);
                    WriteDeclareTask(builder, task, namedDevices);
                    WriteProcedureCalls(builder, task, namedDevices);
                    // Closes the task method opened by WriteDeclareTask, then the class and the
                    // namespace.
                    WriteCloseClass(builder);
                    WriteUsings(builder);
                }
                modules.Add(new CSharpModule(task.Name, builder));
            }

            _namespaces = new HashSet<string>();
            // Lets Main call each task by its bare name, in the form WriteInvokeTask writes.
            _usingStatics = new HashSet<string> { Namespace + "." + TasksClassName };
            ProcedureCallCodeBuilder main;
            using (CreateNewScopedProcedureCallCodeBuilder(out main))
            {
                WriteDocumentationHeader(main);
                WriteOpenClass(main, MainFileName, false);
                // The class sits at indent 1 inside the namespace, so the method opens at indent 2
                // and its statements use startingIndent 3.
                main.AddCodeSnippet(new CodeSnippet(Indenter.Indent(2) + "public static void " + MainFunctionName + "()" + Environment.NewLine + Indenter.Indent(2) + "{", CodeSnippetType.FunctionSignature, 0));
                WriteConnectionAndDevices(main, namedDevices);
                // Tasks run in their given order, and each receives only the devices its own log
                // uses.
                foreach (var task in tasks)
                {
                    WriteInvokeTask(main, task, namedDevices);
                }
                WriteCloseout(main);
                WriteCloseClass(main);
                WriteUsings(main);
            }
            modules.Add(new CSharpModule(MainFileName, main));
            // Shares MainFileName but uses the csproj extension, e.g. Program.csproj. Its
            // references come from the assemblies of all logs plus those of the device types.
            modules.Add(ProjectFile(AllAssembliesUsedInMultipleLogs(tasks), namedDevices.Keys));

            return new CodeModuleCollection<CSharpModule>(modules);
        }

        /// <summary>
        /// Used by BuildModule. The class is named after the task and is not partial, because the
        /// whole program fits in one file.
        /// </summary>
        public override void WriteContext(ICodeTask task, ProcedureCallCodeBuilder builder, Dictionary<object, string> namedDevices, IEnumerable<Assembly> otherNecessaryAssemblyImports = null)
        {
            WriteDocumentationHeader(builder);

            WriteStandAlones(builder, task, namedDevices);

            if (ConsolidateStandAlones)
            {
                // A new object as key makes every entry's key distinct, so repeated calls add
                // entries and never replace one.
                standAloneModules.Add(new object(), new CSharpModule(task.Name + "Params", ConsolidateStandAloneModules()));
            }

            WriteOpenClass(builder, task.Name, false);
            builder.AddCodeSnippet(new CodeSnippet(Indenter.Indent(2) + "public static void " + MainFunctionName + "()" + Environment.NewLine + Indenter.Indent(2) + "{", CodeSnippetType.FunctionSignature, 0));
            WriteConnectionAndDevices(builder, namedDevices);
        }

        /// <summary>
        /// Writes the connection closeout, then closes Main, the class and the namespace opened in
        /// WriteContext.
        /// </summary>
        public override void WriteCloseoutContext(ICodeTask task, ProcedureCallCodeBuilder builder)
        {
            WriteCloseout(builder);
            WriteCloseClass(builder);
        }

        /// <summary>
        /// The project file building the sample code against the client DLLs it uses.
        /// </summary>
        protected virtual CSharpModule ProjectFile(IEnumerable<Assembly> assembliesUsed, IEnumerable<object> devices)
        {
            var assemblies = new List<Assembly>();
            var loaded = AppDomain.CurrentDomain.GetAssemblies();
            // Seeds the walk with the logged assemblies, the assembly of every type in each
            // device's type hierarchy, and the connection provider's assemblies.
            var queue = new Queue<Assembly>(assembliesUsed
                .Concat(devices.SelectMany(d => d.GetType().GetTypeHierarchy()).Select(t => t.Assembly))
                .Concat(ConnectionCodeProvider?.GetAssemblies() ?? new Assembly[0]));
            // Breadth-first walk: each dequeued non-system assembly is kept once, and those of its
            // references already loaded in this AppDomain are queued. References that are not
            // loaded get no Reference entry.
            while (queue.Count > 0)
            {
                var assembly = queue.Dequeue();
                // The Contains check stops duplicates and cycles. If A references B and B
                // references A, then A is kept, B is queued and kept, and A is queued again and
                // skipped.
                if (assembly.IsSystemAssembly() || assemblies.Contains(assembly))
                {
                    continue;
                }
                assemblies.Add(assembly);
                foreach (var reference in assembly.GetReferencedAssemblies())
                {
                    // Matches on the simple name only, ignoring version; the first loaded match
                    // wins.
                    var referenced = loaded.FirstOrDefault(a => a.GetName().Name == reference.Name);
                    if (referenced != null)
                    {
                        queue.Enqueue(referenced);
                    }
                }
            }

            var project = new StringBuilder();
            project.AppendLine("<Project Sdk=\"Microsoft.NET.Sdk\">");
            project.AppendLine("  <PropertyGroup>");
            project.AppendLine("    <OutputType>Exe</OutputType>");
            project.AppendLine("    <TargetFramework>" + TargetFramework + "</TargetFramework>");
            project.AppendLine("  </PropertyGroup>");
            project.AppendLine("  <ItemGroup>");
            foreach (var assembly in assemblies)
            {
                string name = assembly.GetName().Name;
                // An assembly with no file location is hinted at INSTALL_DIRECTORY; otherwise its
                // own directory is used with slashes flipped, so "C:\lib" gives the HintPath
                // "C:/lib/Name.dll".
                string directory = string.IsNullOrEmpty(assembly.Location) ? INSTALL_DIRECTORY : Path.GetDirectoryName(assembly.Location).Replace('\\', '/');
                project.AppendLine("    <Reference Include=\"" + name + "\">");
                project.AppendLine("      <HintPath>" + directory + "/" + name + ".dll</HintPath>");
                project.AppendLine("    </Reference>");
            }
            project.AppendLine("  </ItemGroup>");
            // Supplemental snippets are written after the references and inside Project, as raw
            // text.
            foreach (var snippet in SupplementalProjectFileSnippets)
            {
                project.AppendLine(snippet.Code);
            }
            project.Append("</Project>");

            var builder = CreateNewProcedureCallCodeBuilder();
            builder.AddCodeSnippet(new CodeSnippet(project.ToString(), CodeSnippetType.ApplicationRoot, 0));
            return new CSharpModule(MainFileName, builder, "csproj");
        }

        #endregion

        #region Structure

        /// <summary>
        /// Leaves the class body open; WriteCloseClass later closes it together with the one method
        /// written inside it.
        /// </summary>
        private void WriteOpenClass(ProcedureCallCodeBuilder builder, string className, bool partial)
        {
            builder.AddCodeSnippet(new CodeSnippet("namespace " + Namespace + Environment.NewLine + "{" + Environment.NewLine
                + Indenter.Indent(1) + "public static " + (partial ? "partial " : "") + "class " + className + Environment.NewLine + Indenter.Indent(1) + "{",
                CodeSnippetType.FunctionHeader, 0));
        }

        private void WriteCloseClass(ProcedureCallCodeBuilder builder)
        {
            // Three braces close the method at indent 2, then the class, then the namespace. Each
            // call must follow one WriteOpenClass and one method signature.
            builder.AddCodeSnippet(new CodeSnippet(Indenter.Indent(2) + "}" + Environment.NewLine + Indenter.Indent(1) + "}" + Environment.NewLine + "}",
                CodeSnippetType.FunctionCallCollectionClose, 0));
        }

        /// <summary>
        /// The provider's connection code comes first, so the device creation written below can use
        /// the connection.
        /// </summary>
        private void WriteConnectionAndDevices(ProcedureCallCodeBuilder builder, Dictionary<object, string> namedDevices)
        {
            if (ConnectionCodeProvider != null)
            {
                var connection = new StringBuilder();
                ConnectionCodeProvider.WriteClientConnectionCode(connection);
                builder.AddCodeSnippet(new CodeSnippet(connection.ToString(), CodeSnippetType.ProcedureProlog, startingIndent));
            }
            foreach (var device in namedDevices.Keys)
            {
                // The result is discarded; the call registers each device type's namespace so the
                // usings cover the device declarations.
                TypeName(device.GetType(), device);
            }
            WriteDeviceContexts(builder, namedDevices, startingIndent);
        }

        private void WriteCloseout(ProcedureCallCodeBuilder builder)
        {
            var closeout = new StringBuilder();
            // Custom closeout text comes before the provider's disconnect code; nothing is added
            // when both are empty.
            if (!string.IsNullOrWhiteSpace(CustomCloseoutSection))
            {
                closeout.AppendLine(CustomCloseoutSection);
            }
            ConnectionCodeProvider?.WriteCloseoutCode(closeout);
            if (closeout.Length > 0)
            {
                builder.AddCodeSnippet(new CodeSnippet(closeout.ToString(), CodeSnippetType.Closeout, startingIndent));
            }
        }

        /// <summary>
        /// The using directives of the namespaces named in the file; added last, placed first.
        /// </summary>
        private void WriteUsings(ProcedureCallCodeBuilder builder)
        {
            // System is always included because Print and AwaitInput write Console calls
            // unqualified.
            var namespaces = new HashSet<string>(_namespaces) { "System" };
            if (ConnectionCodeProvider != null)
            {
                namespaces.UnionWith(ConnectionCodeProvider.GetNamespaces().Where(n => !string.IsNullOrEmpty(n)));
            }
            // The generated code's own namespace needs no using.
            namespaces.Remove(Namespace);
            var usings = new StringBuilder();
            // System namespaces first, then ordinal order: {"Zeta", "System.IO", "Alpha",
            // "System"} gives System, System.IO, Alpha, Zeta.
            foreach (var ns in namespaces.OrderBy(n => n == "System" || n.StartsWith("System.") ? 0 : 1).ThenBy(n => n, StringComparer.Ordinal))
            {
                usings.AppendLine("using " + ns + ";");
            }
            foreach (var usingStatic in _usingStatics.OrderBy(n => n, StringComparer.Ordinal))
            {
                usings.AppendLine("using static " + usingStatic + ";");
            }
            if (!string.IsNullOrEmpty(CustomIncludeSection))
            {
                usings.AppendLine(CustomIncludeSection);
            }
            builder.AddCodeSnippet(new CodeSnippet(usings.ToString(), CodeSnippetType.Includes, 0, true, 1));
        }

        protected override void WriteDeclareTask(ProcedureCallCodeBuilder taskBuilder, ICodeTask task, Dictionary<object, string> namedDevices)
        {
            // The parameters are the devices this task's log uses, in namedDevices order, each
            // formatted by the initialization provider when one is set.
            taskBuilder.AddCodeSnippet(new CodeSnippet(Indenter.Indent(2) + "public static void " + task.Name + "(" + DevicesToSignature(task, namedDevices) + ")" + Environment.NewLine + Indenter.Indent(2) + "{",
                CodeSnippetType.FunctionSignature, 0));
        }

        #endregion

        #region Stand-alone data

        protected override CodeModule BuildStandAloneModule(ICodeTask task, string name, Type type, object obj)
        {
            // Swaps in an empty set so type names met while building the stand-alone collect only
            // its own namespaces. Finally restores the file's set, even when building throws.
            var namespaces = _namespaces;
            _namespaces = new HashSet<string>();
            try
            {
                return base.BuildStandAloneModule(task, name, type, obj);
            }
            finally
            {
                _namespaces = namespaces;
            }
        }

        /// <summary>
        /// A static field of a partial class, so that stand-alone modules can be written one per file or together.
        /// </summary>
        protected override string StandAloneDeclaration(string name, Type type, object obj, string value)
        {
            string declaration = "public static " + VariableDeclaration(name, type, obj, 0) + " = " + value + LineSuffix();
            var builder = new StringBuilder();
            builder.AppendLine("namespace " + Namespace);
            builder.AppendLine("{");
            // The using lines go inside the namespace block, sorted ordinally, and come from the
            // set BuildStandAloneModule started empty for this stand-alone.
            foreach (var ns in _namespaces.OrderBy(n => n, StringComparer.Ordinal))
            {
                builder.AppendLine(Indenter.Indent(1) + "using " + ns + ";");
            }
            builder.AppendLine();
            builder.AppendLine(Indenter.Indent(1) + "public static partial class " + StandAlonesClassName);
            builder.AppendLine(Indenter.Indent(1) + "{");
            builder.AppendLine(Indenter.Indent(2) + declaration);
            builder.AppendLine(Indenter.Indent(1) + "}");
            builder.Append("}");
            return builder.ToString();
        }

        protected override void WriteIncludeStandAloneModule(ProcedureCallCodeBuilder builder, ICodeTask task, CodeModule module, Func<string> standAloneVariableName, Type parameterType, object obj)
        {
            // Nothing is written into the body; the file gains a using static of the stand-alones
            // class, so its fields can be named unqualified.
            _usingStatics.Add(Namespace + "." + StandAlonesClassName);
        }

        #endregion

        #region Calls

        protected override MethodInvocationCodeSnippet MethodInvocation(ICodeTask task, IMethodInvocationLogEntry logEntry, Dictionary<object, string> namedDevices, string[] methodSignature, int indexer)
        {
            // Calls wider than 120 columns are wrapped by Breakup, with continuation lines aligned
            // after the opening parenthesis.
            return new MethodInvocationCodeSnippet(logEntry.Method, Breakup(120, ContextualizeMethod(logEntry, namedDevices) + "(", methodSignature, ")" + LineSuffix()), startingIndent);
        }

        protected override string PassToMethodPrefix(ParameterInfo parameterInfo, object obj)
        {
            // Out is tested first because out parameters also have by-ref types; testing IsByRef
            // first would write "ref" for them.
            if (parameterInfo.IsOut)
            {
                return "out ";
            }
            return parameterInfo.ParameterType.IsByRef ? "ref " : string.Empty;
        }

        protected override string AwaitInput(string text)
        {
            return Print(text) + Environment.NewLine + "Console.ReadLine()" + LineSuffix();
        }

        protected override string Sleep(double sleepTime_s)
        {
            // Seconds become whole milliseconds, rounded to even on ties: 1.2345 s gives 1234.5,
            // which rounds to 1234, and 0.0004 s gives 0.
            return "System.Threading.Thread.Sleep(" + ((int)Math.Round(sleepTime_s * 1000)).ToString(CultureInfo.InvariantCulture) + ")" + LineSuffix();
        }

        protected override void WriteReadBinaryFile(ProcedureCallCodeBuilder builder, string variableName, string fileName, int length, int indents)
        {
            // Assigns the whole file's bytes to an already declared variable; no declaration is
            // written here.
            builder.AddCodeSnippet(new CodeSnippet(variableName + " = System.IO.File.ReadAllBytes(\"" + fileName + "\")" + LineSuffix(), CodeSnippetType.Sizer, indents));
        }

        #endregion

        #region Types and values

        public override string TypeName(Type type, object obj)
        {
            // Ref and out parameters are named by their element type; PassToMethodPrefix supplies
            // the modifier.
            if (type.IsByRef)
            {
                type = type.GetElementType();
            }
            string keyword;
            if (_keywords.TryGetValue(type, out keyword))
            {
                return keyword;
            }
            if (type.IsArray)
            {
                // Recurses on the element type and adds rank minus one commas: a rank 2 double
                // array gives "double[,]", and a jagged int array gives "int[][]".
                return TypeName(type.GetElementType(), null) + "[" + new string(',', type.GetArrayRank() - 1) + "]";
            }
            string name = type.Name;
            if (type.IsGenericType)
            {
                // Strips the arity suffix after the backtick and names each argument recursively,
                // which also records their namespaces: Dictionary`2 of string and int gives
                // "Dictionary<string, int>".
                name = name.Substring(0, name.IndexOf('`') < 0 ? name.Length : name.IndexOf('`'))
                    + "<" + string.Join(", ", type.GetGenericArguments().Select(t => TypeName(t, null))) + ">";
            }
            // Qualified by the declaring type, so the namespace is recorded once the recursion
            // reaches the outermost type.
            if (type.IsNested)
            {
                return TypeName(type.DeclaringType, null) + "." + name;
            }
            if (!string.IsNullOrEmpty(type.Namespace))
            {
                _namespaces.Add(type.Namespace);
            }
            return name;
        }

        protected override string TypeDeclaration(Type type, object obj)
        {
            return TypeName(type, obj) + " ";
        }

        protected override string NoncompliantEnumToExplicitValue(Type type, object obj)
        {
            // A value matching no named member is written as a cast of its integer, e.g.
            // "(Mode)12".
            return "(" + TypeName(type, obj) + ")" + Convert.ToInt64(obj).ToString(CultureInfo.InvariantCulture);
        }

        protected override string PrimitiveToExplicitValue(Type type, object obj)
        {
            // Suffixes give each literal its C# type. Float uses "R" so the value round-trips,
            // e.g. 0.1f gives "0.1f"; uint 5 gives "5U"; a quote char gives '\''. All other types
            // go to the base.
            switch (obj)
            {
                case float f:
                    return f.ToString("R", CultureInfo.InvariantCulture) + "f";
                case decimal m:
                    return m.ToString(CultureInfo.InvariantCulture) + "m";
                case uint u:
                    return u.ToString(CultureInfo.InvariantCulture) + "U";
                case long l:
                    return l.ToString(CultureInfo.InvariantCulture) + "L";
                case ulong ul:
                    return ul.ToString(CultureInfo.InvariantCulture) + "UL";
                case char c:
                    return "'" + (c == '\'' || c == '\\' ? "\\" + c : c.ToString()) + "'";
            }
            return base.PrimitiveToExplicitValue(type, obj);
        }

        protected override string Null(Type type, object obj)
        {
            // Value types cannot be null, so int gives "default(int)" while reference types give
            // "null".
            return type.IsValueType ? "default(" + TypeName(type, obj) + ")" : "null";
        }

        protected override string StructOpener(Type type, object obj)
        {
            // An object initializer replaces the base's constructor call form, e.g. "new Point { X
            // = 1, Y = 2 }".
            return "new " + TypeName(type, obj) + " { ";
        }

        protected override string StructCloser(int indents)
        {
            return " }";
        }

        protected override void StructBuilder(StringBuilder builder, string prefix, string[] passToStruct, string suffix)
        {
            // Wraps at 120 columns, the same as method calls.
            builder.Append(Breakup(120, prefix, passToStruct, suffix));
        }

        protected override string FieldInitializer(string fieldName, string fieldValue)
        {
            return fieldName + " = " + fieldValue;
        }

        protected override string ArrayPrefix(Type elementType, Array array)
        {
            // Followed by the brace initializer, e.g. a rank 2 int array starts "new int[,] ".
            return "new " + TypeName(elementType, null) + "[" + new string(',', array.Rank - 1) + "] ";
        }

        protected override string ArrayOpener()
        {
            return "{ ";
        }

        protected override string ArrayCloser()
        {
            return " }";
        }

        protected override string SuccinctArrayInitializer(Array array, Type elementType, object defaultValue, Func<bool, string> defaultVariableName)
        {
            // A sized array whose elements keep their defaults: a 3 by 4 int array gives "new
            // int[3, 4]".
            return "new " + TypeName(elementType, null) + "[" + string.Join(", ", Enumerable.Range(0, array.Rank).Select(array.GetLength)) + "]";
        }

        protected override string ArrayDereference(params string[] indices)
        {
            // Indices are joined into one rectangular access, e.g. "[i, j]".
            return "[" + string.Join(", ", indices) + "]";
        }

        protected override string LineSuffix()
        {
            return ";";
        }

        #endregion
    }
}
