using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using DortaTor.CodeGeneration.Strings;
using DortaTor.Rosetta;
using DortaTor.Rosetta.CodeBuilderTypes;
using DortaTor.Rosetta.Core;
using DortaTor.Rosetta.Grafoi;

namespace DortaTor.Rosetta.C
{
    /// <summary>
    /// C code gen for C compilers (not C++).
    /// </summary>
    public abstract class CGrafeasBase : GrafeasBase, IManagedScopeCodeBuilderFactory
    {
        /// <summary>
        /// Backing field left null until the property is set; a null or whitespace value means no
        /// error-handling macro is defined and no per-call check is emitted.
        /// </summary>
        private string customErrorHandling;

        /// <summary>
        /// The method name provider.
        /// </summary>
        protected IMethodNameProvider methodNameProvider;

        /// <summary>
        /// The field by-ref discriminator.
        /// </summary>
        protected ICFieldByRefDiscriminator fieldByRefDiscriminator;

        /// <summary>
        /// Gets or sets the custom error handling.
        /// If not specified, no RALDAREN_HANDLE_ERROR macro will be defined & no error handling macros emitted.
        /// </summary>
        public string CustomErrorHandling
        {
            get
            {
                return customErrorHandling;
            }

            set
            {
                // Null is rejected here, so "no custom handling" can only be the initial null
                // value or a whitespace-only string.
                ExceptionHelpers.AssertNotNull(value, "CustomErrorHandling");

                // The value is pasted verbatim after "#define RALDAREN_HANDLE_ERROR(...) ", so any '#'
                // would start a new directive inside the macro body.
                if (value.Contains("#"))
                {// ensure that pasting the macro value directly in the rendered snippet does not introduce a new precompiler nesting/restructuring
                    throw new ArgumentException("Invalid custom error handling macro: \n\n'" + value + "'." +
                        "\n\nAvoid introducing new preprocessor directives inside the #define.");
                }

                // Splitting on '\n' leaves '\r' on CRLF lines, which is why each line is trimmed
                // before the backslash test.
                var lineSplit = value.Split('\n');

                // Every line except the last must end in a backslash continuation. For example,
                // three lines need two trailing backslashes, and a single-line value passes
                // because zero of zero are required.
                if (lineSplit.Where((x, ii) => ii < (lineSplit.Length - 1)).Select(x => x.Trim()).Where(x => x.EndsWith(@"\")).ToArray().Length !=
                   (lineSplit.Length - 1))
                {// ensure that pasting the macro value directly in the rendered snippet is a valid #define
                    throw new ArgumentException("Invalid custom error handling macro: \n\n'" + value + "'." +
                        "\n\nEnsure every macro line ends with a backslash.");
                }

                customErrorHandling = value;
            }
        }
        /// <summary>
        /// C-specific name mangling from the initial / declaring assembly name (as reported by <see cref="MethodInfo.Name"/>) to the server-side method name.
        /// </summary>
        public IMethodNameProvider MethodNameProvider
        {
            get
            {
                return methodNameProvider;
            }
            set
            {
                ExceptionHelpers.AssertNotNull(value, "MethodNameProvider");

                methodNameProvider = value;
            }
        }

        /// <summary>
        /// Pass struct fields by reference (ie "&thing.hello") instead of copying to a new location (ie "thing.hello").
        /// </summary>
        public ICFieldByRefDiscriminator FieldByRefDiscriminator
        {
            get
            {
                return fieldByRefDiscriminator;
            }
            set
            {
                ExceptionHelpers.AssertNotNull(value, "FieldByRefDiscriminator");

                fieldByRefDiscriminator = value;
            }
        }

        /// <summary>
        /// Gets or sets whether or not generated struct initializers omit the field names
        /// (ie "value" as opposed to ".field = value").
        /// </summary>
        public bool IsoCppCompliant
        {
            get;
            set;
        }

        /// <summary>
        /// The <see cref="IClassNameProvider"/> for this kernel
        /// </summary>
        public IClassNameProvider ClassNameProvider
        {
            get;
            set;
        } = new RaldarenDefaultClassNameProvider();

        /// <summary>
        /// Gets the enum format specifier.
        /// </summary>
        /// <value>
        /// The enum format specifier.
        /// </value>
        protected virtual string EnumFormatSpecifier
        {
            get
            {
                return "%X";
            }
        }

        /// <summary>
        /// Gets the string format specifier.
        /// </summary>
        /// <value>
        /// The string format specifier.
        /// </value>
        protected virtual string StringFormatSpecifier
        {
            get
            {
                return "%s";
            }
        }

        /// <summary>
        /// Gets the boolean format specifier.
        /// </summary>
        /// <value>
        /// The boolean format specifier.
        /// </value>
        protected virtual string BooleanFormatSpecifier
        {
            get
            {
                return "%s";
            }
        }

        /// <summary>
        /// Gets the unsigned format specifier.
        /// </summary>
        /// <value>
        /// The unsigned format specifier.
        /// </value>
        protected virtual string UnsignedFormatSpecifier
        {
            get
            {
                return "%lu";
            }
        }

        /// <summary>
        /// Gets the signed format specifier.
        /// </summary>
        /// <value>
        /// The signed format specifier.
        /// </value>
        protected virtual string SignedFormatSpecifier
        {
            get
            {
                return "%ld";
            }
        }

        /// <summary>
        /// Gets the float format specifier.
        /// </summary>
        /// <value>
        /// The float format specifier.
        /// </value>
        protected virtual string FloatFormatSpecifier
        {
            get
            {
                return "%f";
            }
        }

        /// <summary>
        /// Gets the string through which to concatenate all print outputs.
        /// </summary>
        protected override string PrintStringConcatenator
        {
            get
            {
                return ", ";
            }
        }

        /// <summary>
        /// Gets the include file extension.
        /// </summary>
        /// <value>
        /// The include file extension.
        /// </value>
        protected override string IncludeFileExtension
        {
            get
            {
                return "c";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CGrafeasBase"/> class.
        /// </summary>
        public CGrafeasBase()
            : base()
        {
            Indenter = new TabIndenter();

            CommentPrefix = "/* ";

            CommentSuffix = " */";

            FieldByRefDiscriminator = new TrivialCFieldByRefDiscriminator();

            MethodNameProvider = new DefaultMethodNameProvider();

            DeviceContextInitializationProvider = new CInitializationProvider();

            IsoCppCompliant = false;

            PriorInitializationDiscriminator = new CPriorInitializationDiscriminator(this);

            EnumValueProviders.Add(new CCastAmbiguousEnumValueProvider());
        }

        /// <summary>
        /// Writes the standard includes that must be included in every procedure.
        /// </summary>
        /// <param name="task">The task.</param>
        /// <param name="builder">The builder.</param>
        /// <param name="standAloneObject">The standAloneObject.</param>
        protected override void WriteIncludes(ICodeTask task, ProcedureCallCodeBuilder builder, object standAloneObject)
        {
            WriteIncludes(builder, Interfaces(task));
        }

        /// <summary>
        /// Writes the includes.
        /// </summary>
        /// <param name="builder">The builder.</param>
        /// <param name="interfaces">The interfaces.</param>
        protected virtual void WriteIncludes(ProcedureCallCodeBuilder builder, HashSet<Type> interfaces)
        {
            StringBuilder includesBuilder = new StringBuilder();

            /**
             * Sort the includes prior to emission, rather than relying on the 
             * <see cref="HashSet{T}">HashSet's</see> enumeration ordering.
             * 
             * This results in deterministic compilation (always produces the same code, 
             * leading to (often critical) changes in a diff being easily identifiable).
             */
            List<Type> sortedInterfaces = interfaces.ToList();
            // Sorting by the short type name with culture-sensitive string.Compare gives the same
            // include order on every run, whatever order the HashSet enumerates in.
            sortedInterfaces.Sort((Type x, Type y) => string.Compare(x.Name, y.Name));

            // Each interface type "Foo" becomes #include "raldaren_foo.h", lower-cased; two types whose
            // names differ only in case produce the same include line twice.
            sortedInterfaces.ForEach(x => includesBuilder.AppendFormat("#include \"raldaren_{0}.h\"{1}", x.Name.ToLower(), Environment.NewLine));

            // Custom includes always follow the generated ones, so they can depend on declarations
            // from the raldaren_ headers.
            includesBuilder.Append(CustomIncludeSection);

            builder.AddCodeSnippet(new CodeSnippet(includesBuilder.ToString(), CodeSnippetType.IncludeDirective, 0, true));
        }

        /// <summary>
        /// Initializes a call to a method
        /// </summary>
        /// <param name="task">The task.</param>
        /// <param name="builder">The builder.</param>
        /// <param name="namedDevices">The named devices.</param>
        /// <param name="logEntry">The <see cref="ILogEntry"/>.</param>
        /// <param name="indexer">The indexer.</param>
        protected override void WriteProcedureCall(ICodeTask task, ProcedureCallCodeBuilder builder,
            Dictionary<object, string> namedDevices, ILogEntry logEntry, int indexer)
        {
            // The base call writes the invocation itself; the check snippet below has to follow it
            // so that it reads the error_code just assigned.
            base.WriteProcedureCall(task, builder, namedDevices, logEntry, indexer);

            var methodInvocationLogEntry = logEntry as IMethodInvocationLogEntry;

            if (methodInvocationLogEntry != null && IsViable(methodInvocationLogEntry, namedDevices))
            {
                // With no custom handling an empty line is still emitted, so each viable call gets
                // one trailing snippet either way.
                string optionalCheckErrorMacro = string.IsNullOrWhiteSpace(CustomErrorHandling) ? "" :
                    "RALDAREN_HANDLE_ERROR(error_code, " + ContextObjectVariableName(
                        methodInvocationLogEntry.ExecutionContext, namedDevices) + ");";

                builder.AddCodeSnippet(new CodeSnippet(optionalCheckErrorMacro + Environment.NewLine,
                    CodeSnippetType.MethodInvocation | CodeSnippetType.External, 1, true));
            }
        }

        /// <summary>
        /// Writes the include stand alone module.
        /// </summary>
        /// <param name="builder">The builder.</param>
        /// <param name="task">The task.</param>
        /// <param name="module">The module.</param>
        /// <param name="standAloneVariableName">Name of the stand alone variable.</param>
        /// <param name="parameterType">Type of the parameter.</param>
        /// <param name="obj">The object.</param>
        protected override void WriteIncludeStandAloneModule(ProcedureCallCodeBuilder builder, ICodeTask task, CodeModule module,
            Func<string> standAloneVariableName, Type parameterType, object obj)
        {          
            builder.AddCodeSnippet(new CodeSnippet("extern " + TypeName(parameterType, null) +
                " " + standAloneVariableName() + DeclaringBrackets(parameterType, obj) + ";", CodeSnippetType.IncludeDirective, 0, true));
        }

        /// <summary>
        /// Gets the interfaces used within the scope of a task
        /// </summary>
        /// <param name="task"></param>
        /// <returns></returns>
        protected virtual HashSet<Type> Interfaces(ICodeTask task)
        {
            // One include per distinct runtime type of execution context among the invocations in
            // the flattened procedure; entries that are not method invocations contribute nothing.
            return new HashSet<Type>(FlattenAsNeeded(task.Procedure).OfType<IMethodInvocationLogEntry>().Select(x => x.ExecutionContext.GetType()));
        }

        /// <summary>
        /// Writes the error handler.
        /// </summary>
        public void WriteErrorHandler(ProcedureCallCodeBuilder builder)
        {
            if (!string.IsNullOrWhiteSpace(CustomErrorHandling))
            {// rendered once per procedure
                // This expands into the RALDAREN_HANDLE_ERROR(error_code, ...) calls emitted after each
                // invocation, so it has to be placed ahead of them in the output.
                builder.AddCodeSnippet(new CodeSnippet("#define RALDAREN_HANDLE_ERROR(error_code, device_context) " +
                    CustomErrorHandling, CCodeSnippetTypes.ErrorHandlingMacro, 0, true));
            }
        }

        /// <summary>
        /// Emits the signature of the method invocation
        /// (as if in a method signature directly following the device argument: foo(device, --&gt;&lt;-- baz, bar);)
        /// as one need not supply the number of valid bytes in an array
        /// for embedded targets with no dynamic memory allocation.
        /// </summary>
        /// <param name="task"></param>
        /// <param name="builder"></param>
        /// <param name="logEntry"></param>
        /// <param name="indexer"></param>
        /// <returns>
        /// MethodAssignmentCode
        /// </returns>
        protected override IEnumerable<string> MethodSignature(ICodeTask task, ProcedureCallCodeBuilder builder, IMethodInvocationLogEntry logEntry, int indexer)
        {
            // Overloads are matched by name only, and the one with the most parameters is chosen
            // as the signature to render.
            List<MethodInfo> matchingMethods = logEntry.Method.DeclaringType.GetMethods().Where(a => a.Name == logEntry.Method.Name).ToList();

            matchingMethods.Sort((a, b) => b.GetParameters().Length.CompareTo(a.GetParameters().Length));

            MethodInfo MethodInfo = matchingMethods.FirstOrDefault();
            // When the recorded method is not the widest overload, its arguments are re-keyed onto
            // the widest one's parameters by parameter name.
            if (MethodInfo != logEntry.Method)
            {// map any extra arguments on new signature onto the original signature for proper signature rendering
                //note - unavoidable duplication of ParameterInfos when mapping to new dictionary - ReadOnlyDictionary does not allow setting a key
                var dictA = new Dictionary<ParameterInfo, object>();
                var dictB = new Dictionary<ParameterInfo, object>();
                ParameterInfo[] parameters = MethodInfo.GetParameters();
                int parameterIx = 0;
                foreach (var kvp in logEntry.ArgumentsBefore)
                {
                    // If no parameter of the widest overload has this name, the key is null and
                    // the Dictionary indexer throws.
                    var parameter = parameters.FirstOrDefault(p => p.Name == kvp.Key.Name);
                    dictA[parameter] = kvp.Value;
                    dictB[parameter] = logEntry.ArgumentsAfter[kvp.Key];
                    // An array argument followed in the widest overload by a uint parameter has
                    // that parameter filled with the array length. For example, a 16-byte buffer
                    // gives the next argument 16, in both the before and after maps.
                    if (kvp.Key.ParameterType.IsArray)
                    {// this is a C-specific hack to support an additional "length" arg for arrays
                        var arr = kvp.Value as Array;
                        // parameterIx counts positions in the recorded arguments but indexes into
                        // the widest overload's parameters, so the "next" parameter is positional,
                        // not by name.
                        if (arr != null && parameters.Count() > (parameterIx + 1))
                        {
                            ParameterInfo parameterInfo = parameters.ElementAt(parameterIx + 1);
                            if (parameterInfo != null && parameterInfo.ParameterType == typeof(uint))
                            {
                                dictA[parameterInfo] = arr.Length;
                                dictB[parameterInfo] = arr.Length;
                            }
                        }
                    }
                    parameterIx++;
                }
                return base.MethodSignature(task, builder, new MethodInvocationLogEntry(logEntry.ExecutionContext, MethodInfo, new System.Collections.ObjectModel.ReadOnlyDictionary<ParameterInfo, object>(dictA), new System.Collections.ObjectModel.ReadOnlyDictionary<ParameterInfo, object>(dictB)), indexer);
            }

            return base.MethodSignature(task, builder, logEntry, indexer);
        }

        /// <summary>
        /// Invokes the client side method associated with this log entry
        /// (as if in an assignment: foo(device, baz, bar); )
        /// </summary>
        /// <param name="task"></param>
        /// <param name="logEntry"></param>
        /// <param name="namedDevices"></param>
        /// <param name="methodSignature"></param>
        /// <param name="indexer"></param>
        /// <returns>
        /// MethodAssignmentCode
        /// </returns>
        protected override MethodInvocationCodeSnippet MethodInvocation(ICodeTask task, IMethodInvocationLogEntry logEntry,
            Dictionary<object, string> namedDevices, string[] methodSignature, int indexer)
        {
            string contextObjectVariableName = ContextObjectVariableName(logEntry.ExecutionContext, namedDevices);

            // The device context variable is always the first C argument, followed by the rendered
            // signature pieces.
            IEnumerable<string> profemaMethodArguments = (new string[] { contextObjectVariableName }).Concat(methodSignature);

            // Every call assigns its status to error_code, the variable RALDAREN_HANDLE_ERROR is handed
            // afterwards.
            string body = Indenter.Indent(1) + @"error_code = " + GetServerSideMethodName(logEntry) + @"(" + string.Join(", ", profemaMethodArguments) + ");";

            return new MethodInvocationCodeSnippet(logEntry.Method, body, 0, true);
        }

        /// <summary>
        /// Gets the server side method name.
        /// </summary>
        /// <param name="logEntry">The log entry.</param>
        /// <returns></returns>
        protected string GetServerSideMethodName(IMethodInvocationLogEntry logEntry)
        {
            return MethodNameProvider.GetMethodName(logEntry.Method);
        }

        /// <summary>
        /// Inserts a external call to retrieve user input
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        protected override string AwaitInput(string text)
        {
            // Prints the prompt, then blocks on getchar() until a character arrives on stdin.
            return Print(text) + Environment.NewLine + "getchar();";
        }

        /// <summary>
        /// Inserts a statement to print by external syscall
        /// </summary>
        /// <param name="printText">
        /// The text to print
        /// </param>
        /// <returns></returns>
        protected override string Print(string printText)
        {
            // The text is placed inside a C string literal, with quotes and backslashes escaped.
            return "printf(\"%s\", " + ToExplicitValue(typeof(string), null, printText) + ");";
        }

        /// <summary>
        /// Inserts a code snippet to sleep this thread of execution.
        /// </summary>
        /// <param name="sleepTime_s">The sleep time (in seconds)</param>
        /// <returns></returns>
        protected override string Sleep(double sleepTime_s)
        {
            // C's sleep takes whole seconds, so any fractional part is emitted as a usleep in
            // microseconds. For example, 1.5 renders as sleep(1); usleep(500000);.
            long sleepTime_us = (long)Math.Round(sleepTime_s * 1000000);
            if (sleepTime_us % 1000000 == 0)
            {
                return string.Format(CultureInfo.InvariantCulture, "sleep({0});", sleepTime_us / 1000000);
            }
            return string.Format(CultureInfo.InvariantCulture, "sleep({0}); usleep({1});", sleepTime_us / 1000000, sleepTime_us % 1000000);
        }

        /// <summary>
        /// Dereferences a struct field.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="obj">The object.</param>
        /// <param name="variableName">Name of the variable.</param>
        /// <returns></returns>
        public override string StructDereferencer(Type type, object obj, string variableName)
        {
            // Each field is rendered through its own dereferencer and joined with ", ", so the
            // order matches the field order used by the struct format specifier.
            return string.Join(PrintStringConcatenator, StructFieldProvider.FieldEnumerator(obj).Select(fieldInfo => Dereference(fieldInfo.FieldType, fieldInfo.GetValue(obj), FieldDereferencer(fieldInfo, variableName))));
        }

        /// <summary>
        /// Function to provide a prefix to an object being provided to a method parameter.
        /// </summary>
        /// <param name="parameterInfo"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override string PassToMethodPrefix(ParameterInfo parameterInfo, object obj)
        {
            // Ref parameters and class-typed (struct) parameters are both passed by address in C.
            if (IsCsRefParameter(parameterInfo) || IsStruct(parameterInfo.ParameterTypeNotByRef()))
            {
                return "&";
            }
            return string.Empty;
        }

        /// <summary>
        /// Function to provide a prefix to an object being provided to a struct.
        /// </summary>
        /// <param name="fieldInfo"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override string PassToStructPrefix(FieldInfo fieldInfo, object obj)
        {
            if (FieldByRefDiscriminator.IsByRef(fieldInfo))
            {
                return "&";
            }
            return string.Empty;
        }

        /// <summary>
        /// Provides the type declaration of a particular type
        /// </summary>
        /// <param name="type"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override string TypeDeclaration(Type type, object obj)
        {
            return TypeName(type, obj) + " ";
        }

        /// <summary>
        /// Gets the variable name declaring brackets, if any
        /// </summary>
        /// <param name="type"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override string DeclaringBrackets(Type type, object obj)
        {
            if (IsBinaryFile(type, obj))
            {// eliminate the brackets, will work without them
                return string.Empty;
            }
            if (IsArray(type, obj))
            {
                Array arr = obj as Array;
                // Only one-dimensional arrays get explicit sizes. For example, a 4-element array
                // renders as "[4]"; any other shape falls back to "[]".
                if (arr != null && GetArrayShape(arr, type.GetElementType()) == Rosetta.ArrayShapeDiscriminators.ArrayShapes.OneDimensional)
                {
                    return ArrayDereference(ArrayExtensions.Dimensions(obj as Array));
                }
                return "[]";
            }
            return string.Empty;
        }

        /// <summary>
        /// Determines whether the specified <see cref="Type" /> is a struct.
        /// </summary>
        /// <param name="type">The <see cref="Type" />.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="Type" /> is a struct; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsStruct(Type type)
        {
            if (type.IsByRef)
            {
                type = type.GetElementType();
            }
            // Any class that is not an array counts as a struct here, and strings are classes too.
            return type.IsClass && !type.IsArray;
        }

        /// <summary>
        /// Provides the type name of a particular type.
        /// </summary>
        /// <param name="type">The <see cref="Type" />.</param>
        /// <param name="obj">The object to provide the name for.</param>
        /// <returns></returns>
        public override string TypeName(Type type, object obj)
        {
            if (type.IsByRef)
            {
                type = type.GetElementType();
            }
            // Binary-file data is declared as a byte pointer, since its contents are loaded at run
            // time by WriteReadBinaryFile.
            if (obj != null && IsBinaryFile(type, obj))
            {
                return "uint8_t*";
            }
            if (type.IsArray)
            {
                type = type.GetElementType();
            }
            // Classes and enums take the provider's name, by default "raldaren_" plus the type name.
            if (type.IsClass || type.IsEnum)
            {
                return ClassNameProvider.GetClassName(type);
            }
            if (typeof(Byte) == type || typeof(Byte) == type) { return "uint8_t"; }
            if (typeof(SByte) == type || typeof(SByte) == type) { return "int8_t"; }
            if (typeof(Single) == type || typeof(Single) == type) { return "float"; }
            if (typeof(Double) == type || typeof(Double) == type) { return "double"; }
            if (typeof(Boolean) == type || typeof(Boolean) == type) { return "bool"; }
            // Fallback naming such as UInt32 becomes "uint32_t" and Int16 becomes "int16_t"; this
            // matches C stdint names only for the sized integer types.
            return type.Name.ToLower() + "_t";
        }

        /// <summary>
        /// Gets the format specifier matched to a particular type.
        /// </summary>
        /// <param name="type">The specified <see cref="Type"/>.</param>
        /// <param name="obj">The object to get the format specifier for.</param>
        /// <param name="indents">The number of indents.</param>
        /// <returns></returns>
        protected virtual string FormatSpecifier(Type type, object obj, int indents = 2)
        {
            if (type.IsByRef)
            {
                type = type.GetElementType();
            }
            if (type.IsArray)
            {
                // An array gives one specifier per element inside braces. For example, a 3-element
                // uint array gives "{ %lu, %lu, %lu }"; obj must be a non-null Array here.
                return ArrayOpener() + " " + string.Join(", ", Enumerable.Repeat(FormatSpecifier(type.GetElementType(), null, indents),
                    ((obj as Array).Length))) + " " + ArrayCloser();
            }
            if (type.IsEnum)
            {
                return EnumFormatSpecifier;
            }
            if (typeof(Boolean) == type || typeof(Boolean) == type)
            {
                return BooleanFormatSpecifier;
            }
            if (type.IsClass)
            {
                // "\\t" and "\\n" put C escape sequences into the generated format string, and
                // nesting adds one tab per level.
                string indentString = String.Concat(Enumerable.Repeat(("\\t"), indents));
                return StructOpener(type, obj) + "\\n" + indentString +
                    String.Join(", \\n" + indentString, StructFieldProvider.FieldEnumerator(obj).Select(fieldInfo => 
                    fieldInfo.Name + ": " + FormatSpecifier(fieldInfo.FieldType, fieldInfo.GetValue(obj), indents + 1))) + 
                    "\\n" + StructCloser(indents);
            }
            if (unsigned.Contains(type))
            {
                return UnsignedFormatSpecifier;
            }
            if (signed.Contains(type))
            {
                return SignedFormatSpecifier;
            }
            if (fltPnt.Contains(type))
            {
                return FloatFormatSpecifier;
            }
            // What is left is chiefly char (char_t), printed as a character.
            return "%c";
        }

        /// <summary>
        /// Writes a print statement
        /// </summary>
        /// <param name="task">The task.</param>
        /// <param name="builder">The builder.</param>
        /// <param name="logEntry">The <see cref="IMethodInvocationLogEntry"/>.</param>
        /// <param name="variableName">Name of the variable.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="obj">The object.</param>
        /// <param name="indexer">The indexer.</param>
        /// <param name="indents">The indents.</param>
        protected override void WritePrintF(ICodeTask task, ProcedureCallCodeBuilder builder, IMethodInvocationLogEntry logEntry,
            Func<bool, string> variableName, ParameterInfo parameter, object obj, int indexer, int indents)
        {
            Type type = parameter.ParameterTypeNotByRef();
            StringBuilder printfBuilder = new StringBuilder();
            printfBuilder.Append("printf(\"" + GetServerSideMethodName(logEntry) + " parameter '" + parameter.Name + "' read back as '");
            if (IsArray(type, obj))
            {
                Array arr = obj as Array;
                // An empty array prints "{ }" without indexing, so no [0] access is generated.
                if (arr.Length == 0)
                {
                    printfBuilder.AppendLine("{ }'\");");
                }
                else
                {
                    string varName = variableName(false);
                    printfBuilder.AppendLine("\");");

                    // The element format is taken from the first element and reused for all of
                    // them.
                    string fs = FormatSpecifier(type.GetElementType(), arr.GetValue(0), 2);

                    printfBuilder.AppendLine("printf(\"{ " + fs + "\", " + varName + "[0]);");
                    if (1 < arr.Length)
                    {
                        string loopVar = varName + "_indexer";
                        printfBuilder.AppendLine(TypeName(typeof(int), null) + " " + loopVar + " = 1;");
                        // The loop bound is the recorded array length baked in as a constant, and
                        // index 0 was already printed before the loop.
                        printfBuilder.AppendLine(string.Format("for ({0} = 1; {1} < {2}; {3}++)", loopVar, loopVar, (obj as Array).Length, loopVar));
                        printfBuilder.AppendLine("{");
                        printfBuilder.AppendLine(Indenter.Indent(1) + "printf(\", " + fs + "\", " + varName + "[" + loopVar + "]);");
                        printfBuilder.AppendLine("}");
                    }
                    printfBuilder.AppendLine("printf(\" }'\\n\");");
                }
            }
            else
            {
                // Scalars use a single printf, with the specifier and the dereferenced value in
                // matching positions.
                printfBuilder.AppendLine(FormatSpecifier(type, obj) + "' \\n\", " + Dereference(type, obj, variableName(false)) + ");");
            }

            builder.AddCodeSnippet(new CodeSnippet(printfBuilder.ToString(), CodeSnippetType.MethodResultAssignment, indents, true));
        }

        /// <summary>
        /// Dereferences a type
        /// </summary>
        /// <param name="type"></param>
        /// <param name="fieldInfo"></param>
        /// <param name="obj"></param>
        /// <param name="variableName"></param>
        /// <returns></returns>
        protected override string FieldDereferencer(Type type, FieldInfo fieldInfo, object obj, string variableName)
        {
            return Dereference(fieldInfo.FieldType, fieldInfo.GetValue(obj), FieldDereferencer(fieldInfo, variableName));
        }

        /// <summary>
        /// Converts the provided into to a consumable enumerated value string.
        /// Note this does not render the 'pro' API
        /// </summary>
        /// <param name="type"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override string NoncompliantEnumToExplicitValue(Type type, object obj)
        {
            return string.Format("({0}) {1}", TypeName(type, obj), obj);
        }

        /// <summary>
        /// Provides a fully qualified, consumable representation of an enumeration from a <see cref="Type"/> and value name.
        /// </summary>
        /// <param name="type">The <see cref="Type"/>.</param>
        /// <param name="valueName">The value name.</param>
        /// <returns>
        /// Legal code representing the value of a <see cref="Enum"/>
        /// </returns>
        protected override string EnumFromTypeAndName(Type type, string valueName)
        {
            return "RALDAREN_" + valueName.Trim();
        }

        /// <summary>
        /// Converts the provided object to something that will compile explicitly
        /// </summary>
        /// <param name="type"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override string PrimitiveToExplicitValue(Type type, object obj)
        {
            if (type.IsEnum)
            {
                int v = 0;
                // An enum value with no named member ToStrings as a number and is emitted as a
                // cast; named values go through Maskable.
                if (int.TryParse(obj.ToString(), out v))
                {
                    return NoncompliantEnumToExplicitValue(type, obj);
                }
                return Maskable(obj);
            }
            if (typeof(Boolean) == type || typeof(Boolean) == type)
            {
                // C# prints "True" and "False", while C's bool needs lower case.
                return obj.ToString().ToLower();
            }
            return obj.ToString();
        }

        /// <summary>
        /// Renders a field initializer within a struct initializer (if non-dynamic, statically initialized scope cfg)
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="fieldValue"></param>
        /// <returns></returns>
        protected override string FieldInitializer(string fieldName, string fieldValue)
        {
            // With IsoCppCompliant set, designators are dropped, so the values must appear in
            // declaration order.
            return IsoCppCompliant ? Environment.NewLine + Indenter.Indent(2) + fieldValue :
                Environment.NewLine + Indenter.Indent(2) + @"." + fieldName + @" = " + fieldValue;
        }

        /// <summary>
        /// Statements to read an array of bytes from a file.
        /// </summary>
        /// <param name="builder"></param>
        /// <param name="variableName"></param>
        /// <param name="fileName"></param>
        /// <param name="length"></param>
        /// <param name="indents"></param>
        protected override void WriteReadBinaryFile(ProcedureCallCodeBuilder builder, string variableName, string fileName, int length, int indents)
        {
            string fileHandleName = variableName + @"_FILE";
            string fileSizeName = variableName + @"_FILE_SIZE";
            StringBuilder binaryFileInitialization = new StringBuilder();
            // The file is opened in binary mode to read bytes unchanged; the emitted code does not
            // check the fopen result.
            binaryFileInitialization.AppendLine(@"FILE *" + fileHandleName + @" = fopen(""" + fileName + @""", ""rb"");");
            binaryFileInitialization.AppendLine(@"fseek(" + fileHandleName + @", 0, SEEK_END);");
            // Seeking to the end and calling ftell yields the file size in bytes, then the
            // position is rewound before reading.
            binaryFileInitialization.AppendLine(@"int64_t " + fileSizeName + @" = ftell(" + fileHandleName + @");");
            binaryFileInitialization.AppendLine(@"fseek(" + fileHandleName + @", 0, SEEK_SET);");
            binaryFileInitialization.AppendLine(variableName + @" = (uint8_t *) malloc(" + fileSizeName + @" * sizeof(uint8_t));");
            binaryFileInitialization.AppendLine(@"fread(" + variableName + @", sizeof(uint8_t), " + fileSizeName + @", " + fileHandleName + @");");
            binaryFileInitialization.AppendLine(@"fclose(" + fileHandleName + @");");
            builder.AddCodeSnippet(new CodeSnippet(binaryFileInitialization.ToString(), CodeSnippetType.InitializationStatement, indents, true));
        }

        /// <summary>
        /// No need to provide any initializer for binary files in C
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        protected override string BinaryFileInitializer(Array array)
        {
            return String.Empty;
        }

        /// <summary>
        /// No-loop unit initialization
        /// </summary>
        /// <param name="array"></param>
        /// <param name="elementType"></param>
        /// <param name="defaultValue"></param>
        /// <param name="defaultVariableName"></param>
        /// <returns></returns>
        protected override string SuccinctArrayInitializer(Array array, Type elementType, object defaultValue, Func<bool, string> defaultVariableName)
        {
            // "{ 0 }" zero-fills the whole array whatever its length or default value.
            return "{ 0 }";
        }

        /// <summary>
        /// Provides an array initializer prefix of the given type
        /// </summary>
        /// <param name="elementType"></param>
        /// <param name="array"></param>
        /// <returns></returns>
        protected override string ArrayPrefix(Type elementType, Array array)
        {
            return string.Empty;
        }

        /// <summary>
        /// Provides an array initializer opener
        /// </summary>
        /// <returns></returns>
        protected override string ArrayOpener()
        {
            return "{ ";
        }

        /// <summary>
        /// Provides an array initializer closer
        /// </summary>
        /// <returns></returns>
        protected override string ArrayCloser()
        {
            return " }";
        }

        /// <summary>
        /// Provides an array initializer suffix of the given type
        /// </summary>
        /// <param name="elementType"></param>
        /// <param name="array"></param>
        /// <returns></returns>
        protected override string ArraySuffix(Type elementType, Array array)
        {
            return string.Empty;
        }

        /// <summary>
        /// Dereferences an array, at location {@indices}
        /// </summary>
        /// <param name="indices"></param>
        /// <returns></returns>      
        protected override string ArrayDereference(params string[] indices)
        {
            return string.Join("", indices.Select(i => @"[" + i + @"]"));
        }

        /// <summary>
        /// Stringifies a string type
        /// </summary>
        /// <param name="type"></param>
        /// <param name="variableName"></param>
        /// <returns></returns>
        protected override string StringDereferencer(Type type, string variableName)
        {
            return variableName ?? "";
        }

        /// <summary>
        /// Stringifies a enum type
        /// </summary>
        /// <param name="type"></param>
        /// <param name="variableName"></param>
        /// <returns></returns>
        protected override string EnumDereferencer(Type type, string variableName)
        {
            return variableName ?? "";
        }

        /// <summary>
        /// Stringifies a boolean value with a ternary operator.
        /// </summary>
        /// <param name="variableName"></param>
        /// <returns></returns>
        protected override string BooleanDereferencer(string variableName)
        {
            return "(" + variableName + " ? \"true\" : \"false\")";
        }

        /// <summary>
        /// Gets the struct opener.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override string StructOpener(Type type, object obj)
        {
            return "{ ";
        }

        /// <summary>
        /// Gets the struct closer.
        /// </summary>
        /// <param name="indents"></param>
        /// <returns></returns>
        protected override string StructCloser(int indents)
        {
            return " }";
        }

        /// <summary>
        /// Ends a line of code
        /// </summary>
        /// <returns></returns>
        protected override string LineSuffix()
        {
            return ";";
        }

        /// <summary>
        /// Gets the C code to represent a null object.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="obj">The object.</param>
        /// <returns></returns>
        protected override string Null(Type type, object obj)
        {
            return "NULL";
        }

        /// <summary>
        /// Creates a new call code builder for C.
        /// </summary>
        /// <returns></returns>
        public override ProcedureCallCodeBuilder CreateNewProcedureCallCodeBuilder()
        {
            return new CCodeBuilder(this);
        }

        /// <summary>
        /// Default implementation of the <see cref="IClassNameProvider"/>.
        /// </summary>
        internal class RaldarenDefaultClassNameProvider : IClassNameProvider
        {
            /// <summary>
            /// Gets the name of the class.
            /// </summary>
            /// <param name="type">The specified <see cref="Type"/>.</param>
            /// <returns></returns>
            public string GetClassName(Type type)
            {
                return "raldaren_" + type.Name;
            }
        }

        /// <summary>
        /// Default implementation of the <see cref="ICFieldByRefDiscriminator"/>.
        /// </summary>
        internal class TrivialCFieldByRefDiscriminator : ICFieldByRefDiscriminator
        {
            /// <summary>
            /// Determines whether the specified field is passed by reference.
            /// </summary>
            /// <param name="fieldInfo">The proposed <see cref="FieldInfo"/>.</param>
            /// <returns></returns>
            public bool IsByRef(FieldInfo fieldInfo)
            {
                return false;
            }
        }

        /// <summary>
        /// Default implementation of the <see cref="IMethodNameProvider"/>.
        /// </summary>
        internal class DefaultMethodNameProvider : IMethodNameProvider
        {
            /// <summary>
            /// Provides a method name for a given <see cref="MethodInfo"/>.
            /// </summary>
            /// <param name="method">The <see cref="MethodInfo"/>.</param>
            /// <returns></returns>
            public string GetMethodName(MethodInfo method)
            {
                return method.Name;
            }
        }
    }
}
