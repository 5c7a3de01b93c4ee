/*
 * Turns recorded device logs into source code for a target language, with the language's syntax
 * supplied by the abstract and virtual template members that a subclass overrides.
 * BuildProcedureCall, or a subclass through WriteProcedureCalls, flattens higher-layer entries,
 * names the devices and sends each entry through WriteProcedureCall. A method invocation then
 * passes through MethodSignature and MethodArgument, which either inline each argument with
 * ToExplicitValue or declare a variable for it with DeclareVariable; after that the call and its
 * read-backs are written. Name counters, reusable values, objectStore and standAloneModules
 * persist across calls until CleanSlate. WriteStandAlones must fill objectStore before the calls
 * are written, so that arguments find their stand-alone names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using DortaTor.CodeGeneration.Strings;
using DortaTor.Rosetta.ArrayShapeDiscriminators;
using DortaTor.Rosetta.BinaryFileDiscriminators;
using DortaTor.Rosetta.CodeBuilderTypes;
using DortaTor.Rosetta.Core;
using DortaTor.Rosetta.HelperFunctions;
using DortaTor.Rosetta.SpecialEntries;
using DortaTor.Rosetta.StandAloneDiscriminators;
using DortaTor.Rosetta.Utility;
using DortaTor.Rosetta.VariableNameProviders;

namespace DortaTor.Rosetta.Grafoi
{
    /// <summary>
    /// Turns recorded logs (<see cref="ICodeTask"/>) into code. The walk over the log, the naming, declaration and
    /// initialization of the values passed to each call and the stand-alone data are done here; the language
    /// is given by the template members a subclass overrides.
    /// </summary>
    public abstract class GrafeasBase : IManagedScopeCodeBuilderFactory
    {
        #region Settings

        /// <summary>
        /// Used when BuildProcedureCall appends each snippet to the returned text.
        /// </summary>
        public IIndenter Indenter { get; set; } = new FourSpaceIndenter();

        /// <summary>
        /// Comment wraps text as prefix + text + suffix, so the defaults turn "x" into "// x".
        /// </summary>
        public string CommentPrefix { get; set; } = "// ";

        public string CommentSuffix { get; set; } = "";

        /// <summary>
        /// Written at the top of every module.
        /// </summary>
        public string CustomCommentSection { get; set; } = "";

        /// <summary>
        /// Written after the generated includes.
        /// </summary>
        public string CustomIncludeSection { get; set; } = "";

        /// <summary>
        /// Written after the device contexts are declared.
        /// </summary>
        public string CustomDeviceInitializationSection { get; set; } = "";

        /// <summary>
        /// Written before a procedure returns.
        /// </summary>
        public string CustomCloseoutSection { get; set; } = "";

        public string MainFunctionName { get; set; } = "main";

        public string MainFileName { get; set; } = "main";

        /// <summary>
        /// FlattenAsNeeded keeps a higher-layer entry whole only for Opaque and BoardLayer. The
        /// default, Abstracted, like every other value, replaces the entry with its inner log.
        /// </summary>
        public HigherLayerBehavior HigherLayerBehavior { get; set; } = HigherLayerBehavior.Abstracted;

        /// <summary>
        /// A value passed again later reuses the variable that already holds it instead of declaring a new one.
        /// </summary>
        public bool ReuseObjects { get; set; }

        /// <summary>
        /// With Inert, WriteReadbacks returns at once. PrintStatements goes through WritePrintF,
        /// and any other value writes a comment after the call.
        /// </summary>
        public GetterReadbackMode GetterReadbackMode { get; set; } = GetterReadbackMode.Inert;

        /// <summary>
        /// Only consulted for non-null values that the binary file discriminator has already
        /// rejected; see IsStandAlone.
        /// </summary>
        public IStandAloneDiscriminator StandAloneDiscriminator { get; set; } = new TrivialStandAloneDiscriminator();

        /// <summary>
        /// The stand-alone data of one task goes into one module ("{task}Params") instead of one module per value.
        /// </summary>
        public bool ConsolidateStandAlones { get; set; }

        /// <summary>
        /// When this says yes, DeclareVariable casts the value to byte[], so it must accept only
        /// byte arrays.
        /// </summary>
        public IBinaryFileDiscriminator BinaryFileDiscriminator { get; set; } = new TrivialBinaryFileDiscriminator();

        /// <summary>
        /// Given its default in the constructor, because that default needs the instance and a
        /// field initializer cannot reference this.
        /// </summary>
        public IPriorInitializationDiscriminator PriorInitializationDiscriminator { get; set; }

        /// <summary>
        /// Supplies the base name of a parameter's variable. VariableNameLookup then cleans it and
        /// makes it unique.
        /// </summary>
        public IVariableNameProvider VariableNameProvider { get; set; } = new ElementsVariableNameProvider(VariableNameElements.MethodParameterName);

        /// <summary>
        /// Its root-object mapping and comparer decide device identity in every device set and
        /// dictionary of this class.
        /// </summary>
        public IContextObjectProvider ContextObjectProvider { get; set; } = new DefaultContextObjectProvider();

        /// <summary>
        /// Lets a parameter count as written-to in MethodParameterIsAssignedTo even when reflection
        /// shows neither out nor by-ref.
        /// </summary>
        public IParameterDirectionProvider ParameterDirectionProvider { get; set; } = new DefaultParameterDirectionProvider();

        /// <summary>
        /// Picks which parameters with a variable get a read-back after the call.
        /// </summary>
        public IGetterDiscriminator GetterDiscriminator { get; set; } = new OutParameterGetterDiscriminator();

        /// <summary>
        /// May be null, in which case WriteDeviceContexts writes only
        /// CustomDeviceInitializationSection.
        /// </summary>
        public IDeviceContextInitializationProvider DeviceContextInitializationProvider { get; set; }

        /// <summary>
        /// Supplies, in order, the fields written into a struct initializer by
        /// StructToExplicitValue.
        /// </summary>
        public IStructFieldProvider StructFieldProvider { get; set; } = new PublicFieldsStructFieldProvider();

        /// <summary>
        /// When it returns null, GetArrayShape asks a fresh DefaultArrayShapeDiscriminator instead.
        /// </summary>
        public IArrayShapeDiscriminator ArrayShapeDiscriminator { get; set; } = new DefaultArrayShapeDiscriminator();

        /// <summary>
        /// Consulted, in order, before an enum value is rendered by <see cref="PrimitiveToExplicitValue"/>.
        /// </summary>
        public List<IEnumValueProvider> EnumValueProviders { get; } = new List<IEnumValueProvider>();

        /// <summary>
        /// Indentation of the statements of a procedure.
        /// </summary>
        public virtual int startingIndent
        {
            // Procedure statements sit one level in; a subclass whose statements are top-level can
            // return 0.
            get { return 1; }
        }

        #endregion

        #region State

        /// <summary>
        /// Stand-alone values and the names of the variables that hold them.
        /// </summary>
        protected Dictionary<object, string> objectStore = new Dictionary<object, string>();

        /// <summary>
        /// Stand-alone data and binary files, by the value they hold.
        /// </summary>
        protected Dictionary<object, CodeModule> standAloneModules = new Dictionary<object, CodeModule>();

        /// <summary>
        /// Modules already merged by ConsolidateStandAloneModules. They are skipped by
        /// RetrieveStandAloneModules and by later merges.
        /// </summary>
        private readonly HashSet<CodeModule> _consolidatedModules = new HashSet<CodeModule>();
        /// <summary>
        /// For each cleaned base name, how many first declarations it has had; drives the numeric
        /// suffix in VariableNameLookup.
        /// </summary>
        private Dictionary<string, int> _variableNameCounts = new Dictionary<string, int>();
        /// <summary>
        /// For each cleaned base name, the name most recently declared, returned by lookups that
        /// are not first declarations.
        /// </summary>
        private Dictionary<string, string> _latestVariableNames = new Dictionary<string, string>();
        /// <summary>
        /// Maps a ReuseKey string to the variable already holding that value. It is filled only
        /// when ReuseObjects is set.
        /// </summary>
        private Dictionary<string, string> _reusableValues = new Dictionary<string, string>();
        /// <summary>
        /// The variable name given to each parameter of the invocation being written; rebuilt at
        /// the start of every WriteMethodInvocation.
        /// </summary>
        private Dictionary<ParameterInfo, string> _argumentVariables = new Dictionary<ParameterInfo, string>();
        /// <summary>
        /// Where struct fields needing their own variable are declared, ahead of the statement
        /// being built. When null, such fields are inlined instead.
        /// </summary>
        private ProcedureCallCodeBuilder _priorInitializationBuilder;
        /// <summary>
        /// Indentation of the declarations made through _priorInitializationBuilder.
        /// </summary>
        private int _priorInitializationIndents;

        /// <summary>
        /// The builder of the innermost open scope, if any.
        /// </summary>
        protected ProcedureCallCodeBuilder CurrentBuilder { get; private set; }

        /// <summary>
        /// Primitive numeric types grouped into unsigned, signed and floating-point sets.
        /// </summary>
        protected static readonly HashSet<Type> unsigned = new HashSet<Type> { typeof(byte), typeof(ushort), typeof(uint), typeof(ulong) };
        protected static readonly HashSet<Type> signed = new HashSet<Type> { typeof(sbyte), typeof(short), typeof(int), typeof(long) };
        protected static readonly HashSet<Type> fltPnt = new HashSet<Type> { typeof(float), typeof(double), typeof(decimal) };

        #endregion

        protected GrafeasBase()
        {
            PriorInitializationDiscriminator = new DefaultPriorInitializationDiscriminator(this);
        }

        /// <summary>
        /// Forgets the names, stand-alone data and reusable values of earlier builds.
        /// </summary>
        protected void CleanSlate()
        {
            // After this, naming starts over, so a base name "gain" is declared as "gain" again
            // rather than "gain_2".
            objectStore = new Dictionary<object, string>();
            standAloneModules = new Dictionary<object, CodeModule>();
            _consolidatedModules.Clear();
            _variableNameCounts = new Dictionary<string, int>();
            _latestVariableNames = new Dictionary<string, string>();
            _reusableValues = new Dictionary<string, string>();
        }

        #region Builders and scopes

        /// <summary>
        /// Virtual so a subclass can return a builder of its own type; every builder here, scoped
        /// or not, is made through it.
        /// </summary>
        public virtual ProcedureCallCodeBuilder CreateNewProcedureCallCodeBuilder()
        {
            return new ProcedureCallCodeBuilder(this);
        }

        /// <summary>
        /// The returned object makes the builder current until it is disposed; it is meant for a
        /// using block.
        /// </summary>
        public IDisposable CreateNewScopedProcedureCallCodeBuilder(out ProcedureCallCodeBuilder builder)
        {
            builder = CreateNewProcedureCallCodeBuilder();
            return new BuilderScope(this, builder);
        }

        /// <summary>
        /// Restores the builder that was current before it, so nested scopes unwind in reverse
        /// order.
        /// </summary>
        private sealed class BuilderScope : IDisposable
        {
            private readonly GrafeasBase _grafeas;
            private readonly ProcedureCallCodeBuilder _previous;
            private bool _disposed;

            public BuilderScope(GrafeasBase grafeas, ProcedureCallCodeBuilder builder)
            {
                _grafeas = grafeas;
                _previous = grafeas.CurrentBuilder;
                grafeas.CurrentBuilder = builder;
            }

            public void Dispose()
            {
                // A second Dispose must not restore again, or it could overwrite the builder of a
                // scope opened after this one.
                if (!_disposed)
                {
                    _grafeas.CurrentBuilder = _previous;
                    _disposed = true;
                }
            }
        }

        #endregion

        #region Public calls

        /// <summary>
        /// Translates one recorded entry into code, keeping the names of earlier translations
        /// (the driver debugger feeds the entries one at a time).
        /// </summary>
        /// <param name="logEntry">The entry.</param>
        /// <param name="index">The running number of the entry.</param>
        /// <param name="helperFunctions">The helper functions the code calls.</param>
        public string BuildProcedureCall(ILogEntry logEntry, int index, out IEnumerable<HelperFunctionCodeSnippet> helperFunctions)
        {
            // Each call gets a new builder, but names, objectStore and reusable values carry over,
            // so numbering continues from one entry to the next.
            ProcedureCallCodeBuilder builder;
            using (CreateNewScopedProcedureCallCodeBuilder(out builder))
            {
                // Wrapping the single entry in a task named "procedure" lets the log-walking
                // helpers run on it unchanged.
                var task = new CodeTask("procedure", new[] { logEntry });
                // Devices are named from this entry alone. A single device of its type therefore
                // always gets index 0, for example "foo_0".
                var namedDevices = GetNamedDevices(AllParentContextObjectsInLog(task));
                // A flattened higher-layer entry writes all of its inner calls under the same
                // index.
                foreach (var entry in FlattenAsNeeded(new[] { logEntry }))
                {
                    WriteProcedureCall(task, builder, namedDevices, entry, index);
                }
            }
            // Helper functions are handed back separately and left out of the returned code.
            helperFunctions = builder.HelperFunctions.ToList();
            var code = new StringBuilder();
            foreach (var snippet in builder.OrderedSnippets().Where(s => !(s is HelperFunctionCodeSnippet)))
            {
                ProcedureCallCodeBuilder.AppendSnippet(code, snippet, Indenter);
            }
            return code.ToString();
        }

        /// <summary>
        /// The stand-alone data and binary files of the last build.
        /// </summary>
        public CodeModuleCollection<CodeModule> RetrieveStandAloneModules()
        {
            // Distinct collapses a module stored under more than one value; merged modules are
            // left out.
            return new CodeModuleCollection<CodeModule>(standAloneModules.Values.Distinct().Where(m => !_consolidatedModules.Contains(m)));
        }

        #endregion

        #region Template members

        /// <summary>
        /// Writes the code around a task's procedure, using the device names from GetNamedDevices.
        /// </summary>
        public abstract void WriteContext(ICodeTask task, ProcedureCallCodeBuilder builder, Dictionary<object, string> namedDevices, IEnumerable<Assembly> otherNecessaryAssemblyImports = null);

        public abstract void WriteCloseoutContext(ICodeTask task, ProcedureCallCodeBuilder builder);

        /// <summary>
        /// Writes the includes of a stand-alone module holding the object.
        /// </summary>
        protected abstract void WriteIncludes(ICodeTask task, ProcedureCallCodeBuilder builder, object standAloneObject);

        /// <summary>
        /// Makes a stand-alone module's variable known to the procedure being written.
        /// </summary>
        protected abstract void WriteIncludeStandAloneModule(ProcedureCallCodeBuilder builder, ICodeTask task, CodeModule module, Func<string> standAloneVariableName, Type parameterType, object obj);

        /// <summary>
        /// The call itself, given the rendered arguments.
        /// </summary>
        protected abstract MethodInvocationCodeSnippet MethodInvocation(ICodeTask task, IMethodInvocationLogEntry logEntry, Dictionary<object, string> namedDevices, string[] methodSignature, int indexer);

        /// <summary>
        /// Also used to build reuse keys and enum names, so it must render the same type the same
        /// way each time.
        /// </summary>
        public abstract string TypeName(Type type, object obj);

        protected abstract string AwaitInput(string text);

        protected abstract string Print(string printText);

        protected abstract string Sleep(double sleepTime_s);

        /// <summary>
        /// An enum value given by its type and name.
        /// </summary>
        protected virtual string EnumFromTypeAndName(Type type, string valueName)
        {
            // For an enum type rendered "Mode" and the name "Fast", gives "Mode.Fast"; Trim
            // removes the spaces left by splitting flag lists.
            return TypeName(type, null) + "." + valueName.Trim();
        }

        /// <summary>
        /// Used by PrimitiveToExplicitValue for enum values that have no name, that is, whose text
        /// is a bare number.
        /// </summary>
        protected abstract string NoncompliantEnumToExplicitValue(Type type, object obj);

        /// <summary>
        /// Called by DeclareVariable right after a binary variable is declared, with the ".bin"
        /// file name and the byte count.
        /// </summary>
        protected abstract void WriteReadBinaryFile(ProcedureCallCodeBuilder builder, string variableName, string fileName, int length, int indents);

        /// <summary>
        /// Used at every dimension of an array initializer and in the succinct form.
        /// </summary>
        protected abstract string ArrayOpener();

        protected abstract string ArrayCloser();

        protected abstract string ArrayDereference(params string[] indices);

        /// <summary>
        /// Appended to every declaration statement built here.
        /// </summary>
        protected abstract string LineSuffix();

        /// <summary>
        /// What ToExplicitValue writes for a null value of the declared type.
        /// </summary>
        protected abstract string Null(Type type, object obj);

        /// <summary>
        /// Extension given to every stand-alone module built by BuildStandAloneModule.
        /// </summary>
        protected abstract string IncludeFileExtension { get; }

        protected virtual string PrintStringConcatenator
        {
            get { return ", "; }
        }

        protected virtual string Comment(string text)
        {
            // With the defaults, "done" becomes "// done".
            return CommentPrefix + text + CommentSuffix;
        }

        protected virtual string TypeDeclaration(Type type, object obj)
        {
            // The trailing space keeps the type apart from the variable name in
            // VariableDeclaration.
            return TypeName(type, obj) + " ";
        }

        protected virtual string DeclaringBrackets(Type type, object obj)
        {
            // A subclass can return array brackets written after the name; ReuseKey includes them
            // too.
            return string.Empty;
        }

        /// <summary>
        /// The left-hand side of a declaration: type, name and brackets.
        /// </summary>
        protected virtual string VariableDeclaration(string variableName, Type type, object obj, int indents)
        {
            // With a type rendered "int", name "x" and no brackets, gives "int x".
            return TypeDeclaration(type, obj) + variableName + DeclaringBrackets(type, obj);
        }

        protected virtual string PassToMethodPrefix(ParameterInfo parameterInfo, object obj)
        {
            // Written before the argument in the call, for example to mark a variable passed by
            // reference.
            return string.Empty;
        }

        protected virtual string PassToStructPrefix(FieldInfo fieldInfo, object obj)
        {
            return string.Empty;
        }

        protected virtual string StructOpener(Type type, object obj)
        {
            // With the default closer, fields "a = 1" and "b = 2" become "{ a = 1,b = 2 }".
            return "{ ";
        }

        protected virtual string StructCloser(int indents)
        {
            return " }";
        }

        protected virtual void StructBuilder(StringBuilder builder, string prefix, string[] passToStruct, string suffix)
        {
            // Fields are joined with a bare comma, so any spacing must come from the field text or
            // an override.
            builder.Append(prefix + string.Join(",", passToStruct) + suffix);
        }

        protected virtual string FieldInitializer(string fieldName, string fieldValue)
        {
            // For field "Gain" and value "3", gives "Gain = 3".
            return fieldName + " = " + fieldValue;
        }

        protected virtual string FieldInfoName(FieldInfo fieldInfo)
        {
            return fieldInfo.Name;
        }

        public virtual string PropertyInfoName(PropertyInfo propertyInfo)
        {
            return propertyInfo.Name;
        }

        protected virtual string ArrayPrefix(Type elementType, Array array)
        {
            // Written only before the outermost opener; inner dimensions get just ArrayOpener.
            return string.Empty;
        }

        protected virtual string ArraySuffix(Type elementType, Array array)
        {
            return string.Empty;
        }

        /// <summary>
        /// The initializer of an array whose elements all hold the element type's default value.
        /// </summary>
        protected virtual string SuccinctArrayInitializer(Array array, Type elementType, object defaultValue, Func<bool, string> defaultVariableName)
        {
            // The default value is rendered once and repeated Length times. For a zeroed int[3]
            // the result is "0, 0, 0" between opener and closer. Length counts every element of
            // every dimension, so a 2×3 array gives six items in one flat list.
            return ArrayPrefix(elementType, array) + ArrayOpener() + string.Join(", ", Enumerable.Repeat(ToExplicitValue(elementType, defaultVariableName, defaultValue), array.Length)) + ArrayCloser() + ArraySuffix(elementType, array);
        }

        /// <summary>
        /// The initializer of a variable whose content is read from a binary file.
        /// </summary>
        protected virtual string BinaryFileInitializer(Array array)
        {
            // Empty by default. DeclareVariable then writes a bare declaration and relies on
            // WriteReadBinaryFile, and ToExplicitValue renders the value as an empty string.
            return string.Empty;
        }

        protected virtual string PrimitiveToExplicitValue(Type type, object obj)
        {
            // An enum's text is a number only when no name matches it. In a non-flags enum with
            // A=1 and B=2, the value 3 prints "3" and goes to NoncompliantEnumToExplicitValue. In
            // a flags enum, 3 prints "A, B" and goes to Maskable.
            if (type.IsEnum)
            {
                int v;
                if (int.TryParse(obj.ToString(), out v))
                {
                    return NoncompliantEnumToExplicitValue(type, obj);
                }
                return Maskable(obj);
            }
            if (obj is bool b)
            {
                return b ? "true" : "false";
            }
            if (obj is float f)
            {
                // "R" gives text that parses back to the same value, and the invariant culture
                // keeps "." as the decimal point whatever the thread culture is; 0.1f gives "0.1".
                return f.ToString("R", CultureInfo.InvariantCulture);
            }
            if (obj is double d)
            {
                return d.ToString("R", CultureInfo.InvariantCulture);
            }
            if (obj is IFormattable formattable)
            {
                // Covers the integer types and decimal, again using the invariant culture.
                return formattable.ToString(null, CultureInfo.InvariantCulture);
            }
            return obj.ToString();
        }

        protected virtual string StringDereferencer(Type type, string variableName)
        {
            // These dereferencers return the name unchanged; Dereference picks one by type so that
            // a subclass can wrap a variable for printing.
            return variableName;
        }

        protected virtual string EnumDereferencer(Type type, string variableName)
        {
            return variableName;
        }

        protected virtual string BooleanDereferencer(string variableName)
        {
            return variableName;
        }

        protected virtual string SignedDereferencer(Type type, string variableName)
        {
            return variableName;
        }

        protected virtual string UnsignedDereferencer(Type type, string variableName)
        {
            return variableName;
        }

        protected virtual string FloatDereferencer(Type type, string variableName)
        {
            return variableName;
        }

        public virtual string StructDereferencer(Type type, object obj, string variableName)
        {
            return variableName;
        }

        protected virtual string FieldDereferencer(FieldInfo fieldInfo, string variableName)
        {
            // For variable "cfg" and field "Gain", gives "cfg.Gain".
            return variableName + "." + FieldInfoName(fieldInfo);
        }

        protected virtual string FieldDereferencer(Type type, FieldInfo fieldInfo, object obj, string variableName)
        {
            // Recurses on the field's own type and value, so a nested struct or enum field gets
            // its matching dereferencer.
            return Dereference(fieldInfo.FieldType, fieldInfo.GetValue(obj), FieldDereferencer(fieldInfo, variableName));
        }

        /// <summary>
        /// Code that prints a value read back into a variable.
        /// </summary>
        protected virtual void WritePrintF(ICodeTask task, ProcedureCallCodeBuilder builder, IMethodInvocationLogEntry logEntry,
            Func<bool, string> variableName, ParameterInfo parameter, object obj, int indexer, int indents)
        {
            // Text such as "Read parameter 'level' read back as '5'". Unlike the Wrapped path,
            // this runs with the prior-initialization builder still set, so rendering a struct
            // here can add field declarations.
            builder.AddCodeSnippet(new CodeSnippet(Print(logEntry.Method.Name + " parameter '" + parameter.Name + "' read back as '" + ToExplicitValue(parameter.ParameterTypeNotByRef(), variableName, obj) + "'"),
                CodeSnippetType.MethodResultAssignment, indents));
        }

        /// <summary>
        /// Whether a recorded call is written at all.
        /// </summary>
        protected virtual bool IsViable(IMethodInvocationLogEntry methodInvocation, Dictionary<object, string> namedDevices)
        {
            // A call is written only if it has a method and its root device is among the named
            // devices, compared with the provider's comparer.
            var root = ContextObjectProvider.GetRootContextObject(methodInvocation.ExecutionContext);
            return methodInvocation.Method != null && namedDevices.Keys.Any(k => ContextObjectProvider.ContextObjectComparer.Equals(k, root));
        }

        /// <summary>
        /// Whether the call writes into the argument, so that it must be a variable.
        /// </summary>
        public virtual bool MethodParameterIsAssignedTo(ParameterInfo paramInfo, object obj)
        {
            // Out parameters, by-ref parameters and whatever the direction provider flags all need
            // a variable.
            return paramInfo.IsOut || paramInfo.ParameterType.IsByRef || ParameterDirectionProvider.IsOutParameter(paramInfo);
        }

        /// <summary>
        /// The parameters whose values are passed in the call.
        /// </summary>
        public virtual IEnumerable<ParameterInfo> GetInParametersForFunctionCall(MethodInfo methodInfo)
        {
            // By default every parameter; an override can leave some out of the call.
            return methodInfo.GetParameters();
        }

        /// <summary>
        /// The device's variable name: its type, taken up to the last base type declared in the same assembly
        /// (variants of one device share a name), and its number.
        /// </summary>
        protected virtual string NamedDevice(object deviceContext, int index)
        {
            // Walks up while the base type is in the same assembly and is not object. For Dmm34401
            // : DmmBase : object, all in one assembly, the name is built from "DmmBase" and the
            // index, giving "…_0" for index 0.
            var type = deviceContext.GetType();
            while (type.BaseType != null && type.BaseType.Assembly == type.Assembly && type.BaseType != typeof(object))
            {
                type = type.BaseType;
            }
            return type.Name.UnCapitalize() + "_" + index;
        }

        #endregion

        #region Type tests

        public bool IsBinaryFile(Type type, object obj)
        {
            // Null is never a binary file, so the discriminator never sees it.
            return obj != null && BinaryFileDiscriminator.IsBinaryFile(type, obj);
        }

        public bool IsArray(Type type, object obj)
        {
            // By-ref types are unwrapped first. An object-typed parameter holding an array still
            // counts because of the runtime check.
            if (type.IsByRef)
            {
                type = type.GetElementType();
            }
            return type.IsArray || obj is Array;
        }

        public virtual bool IsStruct(Type type, object obj)
        {
            if (type.IsByRef)
            {
                type = type.GetElementType();
            }
            // Decided by the declared type: any class other than string or an array counts, while
            // a parameter declared as a value type does not.
            return type.IsClass && !type.IsArray && type != typeof(string) && !(obj is Array) && !(obj is string);
        }

        protected bool IsCsRefParameter(ParameterInfo parameterInfo)
        {
            // Reflection marks both ref and out parameters as by-ref.
            return parameterInfo.ParameterType.IsByRef;
        }

        protected bool IsStandAlone(ParameterInfo parameterInfo, object obj)
        {
            // Binary files are tested first, so they never become stand-alone modules.
            return obj != null && !IsBinaryFile(parameterInfo.ParameterTypeNotByRef(), obj) && StandAloneDiscriminator.IsStandAlone(this, parameterInfo.ParameterTypeNotByRef(), obj);
        }

        protected ArrayShapes GetArrayShape(Array array, Type elementType)
        {
            // The configured discriminator wins when it answers.
            return ArrayShapeDiscriminator.GetArrayShape(array, elementType) ?? new DefaultArrayShapeDiscriminator().GetArrayShape(array, elementType).Value;
        }

        protected bool MethodParameterRequiresPriorInitialization(ParameterInfo paramInfo, object obj)
        {
            return PriorInitializationDiscriminator.MethodParameterRequiresPriorInitialization(paramInfo, obj);
        }

        protected virtual bool StructFieldRequiresPriorInitialization(FieldInfo fieldInfo, object obj)
        {
            return PriorInitializationDiscriminator.StructFieldRequiresPriorInitialization(fieldInfo, obj);
        }

        #endregion

        #region Devices and logs

        /// <summary>
        /// The log with the calls of higher layers replaced by the calls they made, as <see cref="HigherLayerBehavior"/> asks.
        /// </summary>
        protected IEnumerable<ILogEntry> FlattenAsNeeded(IEnumerable<ILogEntry> log)
        {
            // Recursive and lazy: nested higher-layer entries are flattened through every level,
            // and other entries pass through unchanged.
            foreach (var entry in log)
            {
                if (entry is HigherLayerLogEntry higherLayer && HigherLayerBehavior != HigherLayerBehavior.Opaque && HigherLayerBehavior != HigherLayerBehavior.BoardLayer)
                {
                    foreach (var inner in FlattenAsNeeded(higherLayer.InnerLog))
                    {
                        yield return inner;
                    }
                }
                else
                {
                    yield return entry;
                }
            }
        }

        protected virtual HashSet<object> AllParentContextObjectsInLogEntry(ILogEntry logEntry)
        {
            // The provider's comparer makes two context objects it treats as equal count as one
            // device.
            var result = new HashSet<object>(ContextObjectProvider.ContextObjectComparer);
            if (logEntry is IMethodInvocationLogEntry methodInvocation && methodInvocation.ExecutionContext != null)
            {
                // Only method invocations with a context add a device; every other entry gives an
                // empty set.
                result.Add(ContextObjectProvider.GetRootContextObject(methodInvocation.ExecutionContext));
            }
            return result;
        }

        public HashSet<object> AllParentContextObjectsInLog(ICodeTask task)
        {
            var result = new HashSet<object>(ContextObjectProvider.ContextObjectComparer);
            foreach (var entry in FlattenAsNeeded(task.Procedure))
            {
                result.UnionWith(AllParentContextObjectsInLogEntry(entry));
            }
            return result;
        }

        public HashSet<object> AllParentContextObjectsInMultipleLogs(IEnumerable<ICodeTask> tasks)
        {
            var result = new HashSet<object>(ContextObjectProvider.ContextObjectComparer);
            foreach (var task in tasks)
            {
                result.UnionWith(AllParentContextObjectsInLog(task));
            }
            return result;
        }

        /// <summary>
        /// The assemblies declaring the devices called and the types of the values passed.
        /// </summary>
        public HashSet<Assembly> AllAssembliesUsedInLog(ICodeTask task)
        {
            // Collects the device's assembly and, for each recorded argument, its type's assembly.
            var result = new HashSet<Assembly>();
            foreach (var invocation in FlattenAsNeeded(task.Procedure).OfType<IMethodInvocationLogEntry>())
            {
                result.Add(invocation.ExecutionContext.GetType().Assembly);
                foreach (var argument in invocation.ArgumentsBefore)
                {
                    var type = argument.Key.ParameterTypeNotByRef();
                    // Arrays are unwrapped to their element type, so Foo[][] contributes Foo's
                    // assembly.
                    while (type.IsArray)
                    {
                        type = type.GetElementType();
                    }
                    // Primitives, string and core-library types add no import.
                    if (!type.IsPrimitive && type != typeof(string) && type.Assembly != typeof(object).Assembly)
                    {
                        result.Add(type.Assembly);
                    }
                }
            }
            return result;
        }

        public HashSet<Assembly> AllAssembliesUsedInMultipleLogs(IEnumerable<ICodeTask> tasks)
        {
            var result = new HashSet<Assembly>();
            foreach (var task in tasks)
            {
                result.UnionWith(AllAssembliesUsedInLog(task));
            }
            return result;
        }

        /// <summary>
        /// Names each device: its type name and its number among the devices of that type.
        /// </summary>
        protected Dictionary<object, string> GetNamedDevices(HashSet<object> contextObjects)
        {
            // Uses the provider's comparer, so later lookups with an equal root find the name.
            var result = new Dictionary<object, string>(ContextObjectProvider.ContextObjectComparer);
            var perType = new Dictionary<Type, int>();
            foreach (var contextObject in contextObjects)
            {
                int index;
                // The index is the count before this device: the first Foo gets 0 and the second
                // gets 1. Order follows the set's enumeration.
                perType.TryGetValue(contextObject.GetType(), out index);
                perType[contextObject.GetType()] = index + 1;
                // Keeps the first name if an equal device shows up again.
                if (!result.ContainsKey(contextObject))
                {
                    result[contextObject] = NamedDevice(contextObject, index);
                }
            }
            return result;
        }

        public virtual string ContextObjectVariableName(object executionContext, Dictionary<object, string> namedDevices)
        {
            var root = ContextObjectProvider.GetRootContextObject(executionContext);
            // Scanned with the comparer against the root of the given context.
            foreach (var kvp in namedDevices)
            {
                if (ContextObjectProvider.ContextObjectComparer.Equals(kvp.Key, root))
                {
                    return kvp.Value;
                }
            }
            // A device left out of the dictionary still gets a name, with index 0.
            return NamedDevice(root, 0);
        }

        /// <summary>
        /// Declares and initializes the device contexts, followed by <see cref="CustomDeviceInitializationSection"/>.
        /// </summary>
        protected void WriteDeviceContexts(ProcedureCallCodeBuilder builder, Dictionary<object, string> namedDevices, int indents = 0)
        {
            var deviceBuilder = new StringBuilder();
            // Without a provider, only the custom section is written.
            if (DeviceContextInitializationProvider != null)
            {
                foreach (var kvp in namedDevices)
                {
                    DeviceContextInitializationProvider.InitializeDevice(deviceBuilder, kvp.Key, kvp.Value);
                }
            }
            deviceBuilder.Append(CustomDeviceInitializationSection);
            // Nothing is added when neither source produced text.
            if (deviceBuilder.Length > 0)
            {
                builder.AddCodeSnippet(new CodeSnippet(deviceBuilder.ToString(), CodeSnippetType.DeviceInitialization, indents));
            }
        }

        protected void WriteDocumentationHeader(ProcedureCallCodeBuilder builder)
        {
            // The header is written only when a custom comment is set.
            if (!string.IsNullOrEmpty(CustomCommentSection))
            {
                builder.AddCodeSnippet(new CodeSnippet(CustomCommentSection, CodeSnippetType.DocumentationHeader, 0, true, 0));
            }
        }

        #endregion

        #region Procedure

        /// <summary>
        /// Writes every entry of the task, numbering the method invocations from zero.
        /// </summary>
        protected void WriteProcedureCalls(ProcedureCallCodeBuilder builder, ICodeTask task, Dictionary<object, string> namedDevices)
        {
            // Counts method invocations only, including non-viable ones, so each call keeps its
            // position in the log. For comment, A, sleep, B, A gets 0 and B gets 1.
            // WriteStandAlones counts the same way, so the names from both agree.
            int indexer = 0;
            foreach (var entry in FlattenAsNeeded(task.Procedure))
            {
                WriteProcedureCall(task, builder, namedDevices, entry, indexer);
                if (entry is IMethodInvocationLogEntry)
                {
                    indexer++;
                }
            }
        }

        protected virtual void WriteProcedureCall(ICodeTask task, ProcedureCallCodeBuilder builder, Dictionary<object, string> namedDevices, ILogEntry logEntry, int indexer)
        {
            // The first matching case wins. Entries matching none add no code here, and a subclass
            // can override to handle them.
            switch (logEntry)
            {
                case IAwaitInputLogEntry awaitInput:
                    builder.AddCodeSnippet(new CodeSnippet(AwaitInput(awaitInput.CommentText), CodeSnippetType.AwaitInput, startingIndent));
                    break;
                case IPrintLogEntry print:
                    builder.AddCodeSnippet(new CodeSnippet(Print(print.CommentText), CodeSnippetType.Print, startingIndent));
                    break;
                case ICommentLogEntry comment:
                    builder.AddCodeSnippet(new CodeSnippet(Comment(comment.CommentText), CodeSnippetType.Comment, startingIndent));
                    break;
                case ISleepLogEntry sleep:
                    builder.AddCodeSnippet(new CodeSnippet(Sleep(sleep.SleepTime_s), CodeSnippetType.Sleep, startingIndent));
                    break;
                case IMethodInvocationLogEntry methodInvocation:
                    if (IsViable(methodInvocation, namedDevices))
                    {
                        WriteMethodInvocation(task, builder, namedDevices, methodInvocation, indexer);
                    }
                    break;
            }
        }

        /// <summary>
        /// Declares what the arguments need, writes the call, then the read-back of what it returned.
        /// </summary>
        protected virtual void WriteMethodInvocation(ICodeTask task, ProcedureCallCodeBuilder builder, Dictionary<object, string> namedDevices, IMethodInvocationLogEntry logEntry, int indexer)
        {
            // The current prior-initialization target is saved so that a nested invocation
            // restores it afterwards.
            var previousBuilder = _priorInitializationBuilder;
            var previousIndents = _priorInitializationIndents;
            _priorInitializationBuilder = builder;
            _priorInitializationIndents = startingIndent;
            // Starts empty for each call, so read-backs see only this call's variables.
            _argumentVariables = new Dictionary<ParameterInfo, string>();
            try
            {
                // The signature is built first because building it adds declaration snippets,
                // which must come before the call.
                string[] signature = MethodSignature(task, builder, logEntry, indexer).ToArray();
                builder.AddCodeSnippet(MethodInvocation(task, logEntry, namedDevices, signature, indexer));

                // Runs after the call, for each parameter that got a variable.
                foreach (var kvp in _argumentVariables)
                {
                    object before = Argument(logEntry.ArgumentsBefore, kvp.Key);
                    if (!MethodParameterIsAssignedTo(kvp.Key, before))
                    {
                        continue;
                    }
                    // the variable now holds what the call wrote into it
                    foreach (var stale in _reusableValues.Where(r => r.Value == kvp.Value).Select(r => r.Key).ToList())
                    {
                        _reusableValues.Remove(stale);
                    }
                    object after = Argument(logEntry.ArgumentsAfter, kvp.Key);
                    // The variable is then registered under its new content, so a later argument
                    // equal to {3,4} reuses buffer.
                    if (ReuseObjects && after != null)
                    {
                        _reusableValues[ReuseKey(kvp.Key.ParameterTypeNotByRef(), after)] = kvp.Value;
                    }
                }

                // Read-backs come after the call they report on.
                WriteReadbacks(task, builder, logEntry, indexer);
            }
            finally
            {
                // Restored even when writing fails, so an outer invocation keeps its own target.
                _priorInitializationBuilder = previousBuilder;
                _priorInitializationIndents = previousIndents;
            }
        }

        /// <summary>
        /// Renders the arguments of the call, declaring beforehand the variables that need one.
        /// </summary>
        protected virtual IEnumerable<string> MethodSignature(ICodeTask task, ProcedureCallCodeBuilder builder, IMethodInvocationLogEntry logEntry, int indexer)
        {
            var arguments = new List<string>();
            foreach (var parameter in GetInParametersForFunctionCall(logEntry.Method))
            {
                object obj;
                // A parameter missing from the record leaves obj null, which is rendered as Null
                // or declared without an initializer.
                logEntry.ArgumentsBefore.TryGetValue(parameter, out obj);
                arguments.Add(MethodArgument(task, builder, logEntry, parameter, obj, indexer));
            }
            return arguments;
        }

        private string MethodArgument(ICodeTask task, ProcedureCallCodeBuilder builder, IMethodInvocationLogEntry logEntry, ParameterInfo parameter, object obj, int indexer)
        {
            Type type = parameter.ParameterTypeNotByRef();
            string name;
            // A value WriteStandAlones already stored is passed by its module variable's name,
            // without a new declaration.
            if (obj != null && IsStandAlone(parameter, obj) && objectStore.TryGetValue(obj, out name))
            {
                _argumentVariables[parameter] = name;
                return PassToMethodPrefix(parameter, obj) + name;
            }
            // Arguments needing neither a prior declaration nor write-back are inlined; the int 5
            // becomes "5".
            if (!MethodParameterRequiresPriorInitialization(parameter, obj) && !MethodParameterIsAssignedTo(parameter, obj))
            {
                return ToExplicitValue(type, first => MethodParameterVariableName(task, logEntry, parameter, obj, first, indexer), obj);
            }
            object declared = obj;
            object after;
            // An out array recorded as null before the call is declared at the size that came
            // back. If int[4] came back, a zeroed int[4] is declared, so the declaration carries
            // the size.
            if (declared == null && type.IsArray && logEntry.ArgumentsAfter.TryGetValue(parameter, out after) && after is Array afterArray)
            {// an out array: declare one of the size that came back
                declared = Array.CreateInstance(type.GetElementType(), Enumerable.Range(0, afterArray.Rank).Select(afterArray.GetLength).ToArray());
            }
            // The name is asked for as a first declaration, which moves the name counter on.
            name = DeclareVariable(builder, first => MethodParameterVariableName(task, logEntry, parameter, obj, first, indexer), type, declared, startingIndent);
            _argumentVariables[parameter] = name;
            return PassToMethodPrefix(parameter, obj) + name;
        }

        /// <summary>
        /// Declares a variable holding the value (reusing one that already holds it when <see cref="ReuseObjects"/> is set).
        /// </summary>
        protected string DeclareVariable(ProcedureCallCodeBuilder builder, Func<bool, string> variableName, Type type, object obj, int indents)
        {
            string key = null;
            string existing;
            // With reuse on, an equal value already held by a variable returns that variable and
            // writes nothing.
            if (ReuseObjects && obj != null)
            {
                key = ReuseKey(type, obj);
                if (_reusableValues.TryGetValue(key, out existing))
                {
                    return existing;
                }
            }

            // Requested only after the reuse check, so a reused value never uses up a name number.
            string name = variableName(true);
            if (obj == null)
            {
                // A null value gets a declaration with no initializer.
                builder.AddCodeSnippet(new CodeSnippet(VariableDeclaration(name, type, obj, indents) + LineSuffix(), CodeSnippetType.Declaration, indents));
            }
            else if (IsBinaryFile(type, obj))
            {
                // The file takes the variable's name, as in "buffer_1.bin".
                var bytes = (byte[])obj;
                string fileName = name + ".bin";
                string initializer = BinaryFileInitializer(bytes);
                builder.AddCodeSnippet(new CodeSnippet(VariableDeclaration(name, type, obj, indents) + (string.IsNullOrEmpty(initializer) ? "" : " = " + initializer) + LineSuffix(),
                    CodeSnippetType.Declaration, indents));
                WriteReadBinaryFile(builder, name, fileName, bytes.Length, indents);
                // Arrays compare by reference here, so each byte array gets one module however
                // often it is passed.
                if (!standAloneModules.ContainsKey(obj))
                {
                    standAloneModules[obj] = new BinaryFileModule(fileName, bytes);
                }
            }
            else
            {
                // The value is rendered with this name so that nested parts can derive theirs from
                // it, such as "cfg_Gain".
                string value = ToExplicitValue(type, first => name, obj);
                builder.AddCodeSnippet(new CodeSnippet(VariableDeclaration(name, type, obj, indents) + " = " + value + LineSuffix(), CodeSnippetType.InitializationStatement, indents));
            }

            if (key != null)
            {
                // Registered only after the declaration has been written.
                _reusableValues[key] = name;
            }
            return name;
        }

        /// <summary>
        /// The argument of the parameter, or of the parameter of the same name (the call may be rendered through
        /// another overload than the one recorded).
        /// </summary>
        private static object Argument(IReadOnlyDictionary<ParameterInfo, object> arguments, ParameterInfo parameter)
        {
            object value;
            // Falls back to a parameter of the same name; gives null when there is none.
            if (arguments.TryGetValue(parameter, out value))
            {
                return value;
            }
            return arguments.FirstOrDefault(kvp => kvp.Key.Name == parameter.Name).Value;
        }

        private string ReuseKey(Type type, object obj)
        {
            // The prior-initialization builder is cleared so that building a key never declares
            // field variables. An empty name makes struct fields fall back to type-based names;
            // with a type rendered "int", the value 5 gives "int=5".
            var previousBuilder = _priorInitializationBuilder;
            _priorInitializationBuilder = null;
            try
            {
                return TypeName(type, obj) + DeclaringBrackets(type, obj) + "=" + ToExplicitValue(type, first => string.Empty, obj);
            }
            finally
            {
                _priorInitializationBuilder = previousBuilder;
            }
        }

        private void WriteReadbacks(ICodeTask task, ProcedureCallCodeBuilder builder, IMethodInvocationLogEntry logEntry, int indexer)
        {
            // Inert writes nothing after the call.
            if (GetterReadbackMode == GetterReadbackMode.Inert)
            {
                return;
            }
            foreach (var kvp in _argumentVariables.ToList())
            {
                var parameter = kvp.Key;
                string name = kvp.Value;
                // Uses the parameter's own method when it has one, and otherwise the logged
                // method.
                if (!GetterDiscriminator.IsGetter(parameter.Member as MethodInfo ?? logEntry.Method, parameter))
                {
                    continue;
                }
                object after = Argument(logEntry.ArgumentsAfter, parameter);
                // Nothing is reported for a value that came back null.
                if (after == null)
                {
                    continue;
                }
                if (GetterReadbackMode == GetterReadbackMode.PrintStatements)
                {
                    WritePrintF(task, builder, logEntry, first => name, parameter, after, indexer, startingIndent);
                }
                else
                {
                    // A comment must not declare anything, so struct fields are inlined here; the
                    // result reads like "// level read back as 5".
                    var previousBuilder = _priorInitializationBuilder;
                    _priorInitializationBuilder = null;
                    string value = ToExplicitValue(parameter.ParameterTypeNotByRef(), first => name, after);
                    _priorInitializationBuilder = previousBuilder;
                    builder.AddCodeSnippet(new CodeSnippet(Comment(name + " read back as " + value), CodeSnippetType.MethodResultAssignment, startingIndent));
                }
            }
        }

        #endregion

        #region Names

        protected string MethodParameterVariableName(ICodeTask task, IMethodInvocationLogEntry logEntry, ParameterInfo parameter, object obj, bool isFirstDeclaration, int indexer)
        {
            string name;
            // Value types are skipped because boxed values compare by value, and an unrelated
            // equal number would otherwise take a stored name.
            if (obj != null && !obj.GetType().IsValueType && objectStore.TryGetValue(obj, out name))
            {
                return name;
            }
            // Otherwise the provider's base name goes through the uniqueness lookup.
            return VariableNameLookup(VariableNameProvider.MethodParameterVariableName(task, logEntry, parameter, obj, indexer), obj, isFirstDeclaration);
        }

        /// <summary>
        /// Makes names unique: a first declaration of a name already used gets a number appended; any other
        /// lookup gives the name last declared.
        /// </summary>
        protected virtual string VariableNameLookup(string variableName, object obj, bool isFirstDeclaration)
        {
            // Characters other than letters, digits and '_' become '_', so "my-value" becomes
            // "my_value".
            variableName = new string(variableName.Select(c => char.IsLetterOrDigit(c) || c == '_' ? c : '_').ToArray());
            // A leading digit or an empty name gets a '_' in front: "3dB" becomes "_3dB" and ""
            // becomes "_".
            if (variableName.Length == 0 || char.IsDigit(variableName[0]))
            {
                variableName = "_" + variableName;
            }
            string latest;
            // A later reference returns the newest name declared from the base. After "gain" and
            // "gain_1" it gives "gain_1"; an unknown base comes back as it is.
            if (!isFirstDeclaration)
            {
                return _latestVariableNames.TryGetValue(variableName, out latest) ? latest : variableName;
            }
            int count;
            // The first declaration of "gain" gives "gain", the second "gain_1" and the third
            // "gain_2".
            if (!_variableNameCounts.TryGetValue(variableName, out count))
            {
                _variableNameCounts[variableName] = 1;
                _latestVariableNames[variableName] = variableName;
                return variableName;
            }
            _variableNameCounts[variableName] = count + 1;
            latest = variableName + "_" + count;
            _latestVariableNames[variableName] = latest;
            return latest;
        }

        #endregion

        #region Values

        /// <summary>
        /// The value as code. Struct fields that need a variable of their own get one, declared before the current statement.
        /// </summary>
        protected string ToExplicitValue(Type type, Func<bool, string> variableName, object obj)
        {
            if (type.IsByRef)
            {
                type = type.GetElementType();
            }
            // Null is tested first, so every later branch can call methods on the value.
            if (obj == null)
            {
                return Null(type, obj);
            }
            if (obj is string text)
            {
                // Backslashes are escaped first, so the backslashes added for quotes and line
                // breaks are not doubled; a"b becomes "a\"b".
                return "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n") + "\"";
            }
            if (IsBinaryFile(type, obj))
            {
                return BinaryFileInitializer((Array)obj);
            }
            if (obj is Array array)
            {
                // The element type comes from the declared type when it is an array, and otherwise
                // from the runtime array.
                return ArrayToExplicitValue(array, type.IsArray ? type.GetElementType() : array.GetType().GetElementType(), variableName);
            }
            if (IsStruct(type, obj))
            {
                // The runtime type is used, so a derived value's fields are written.
                return StructToExplicitValue(obj.GetType(), variableName, obj);
            }
            if (obj.GetType().IsEnum)
            {
                type = obj.GetType();
                // The first provider that can handle the value renders it; the generator's own
                // type is passed so a provider can tell target languages apart.
                var provider = EnumValueProviders.FirstOrDefault(p => p.CanHandle(type, obj, GetType()));
                if (provider != null)
                {
                    return provider.EnumToExplicitValue(type, obj, TypeName);
                }
            }
            // For enums and object-declared values the runtime type is used, so the primitive is
            // formatted by its actual type.
            return PrimitiveToExplicitValue(type.IsEnum || type == typeof(object) ? obj.GetType() : type, obj);
        }

        private string StructToExplicitValue(Type type, Func<bool, string> variableName, object obj)
        {
            // Asked as a later reference, so it gives the name already declared for the struct.
            string parentName = variableName?.Invoke(false);
            var fields = new List<string>();
            foreach (var field in StructFieldProvider.FieldEnumerator(obj))
            {
                object value = field.GetValue(obj);
                // A field's variable is named after its parent, as in "cfg_Gain", or after the
                // type when there is no parent name.
                string fieldVariableBase = (string.IsNullOrEmpty(parentName) ? type.Name : parentName) + "_" + FieldInfoName(field);
                string rendered;
                // A field that needs its own variable is declared ahead of the current statement,
                // at the saved indentation, and referenced by name.
                if (_priorInitializationBuilder != null && value != null && StructFieldRequiresPriorInitialization(field, value))
                {
                    rendered = DeclareVariable(_priorInitializationBuilder, first => VariableNameLookup(fieldVariableBase, value, first), field.FieldType, value, _priorInitializationIndents);
                }
                else
                {
                    // Otherwise the field is inlined, and its nested parts are named from the same
                    // base.
                    rendered = ToExplicitValue(field.FieldType, first => fieldVariableBase, value);
                }
                fields.Add(FieldInitializer(FieldInfoName(field), PassToStructPrefix(field, value) + rendered));
            }
            var builder = new StringBuilder();
            // The closer receives the indentation, for multi-line closers.
            StructBuilder(builder, StructOpener(type, obj), fields.ToArray(), StructCloser(_priorInitializationIndents));
            return builder.ToString();
        }

        private string ArrayToExplicitValue(Array array, Type elementType, Func<bool, string> variableName)
        {
            // Only non-empty value-type arrays whose elements all equal the default take the short
            // form. new double[3] does; {0,1,0} and reference-type arrays are written element by
            // element.
            if (array.Length > 0 && elementType.IsValueType)
            {
                object defaultValue = Activator.CreateInstance(elementType);
                if (array.Cast<object>().All(e => defaultValue.Equals(e)))
                {
                    return SuccinctArrayInitializer(array, elementType, defaultValue, variableName);
                }
            }
            return ArrayLevel(array, elementType, variableName, new int[0]);
        }

        private string ArrayLevel(Array array, Type elementType, Func<bool, string> variableName, int[] prefix)
        {
            // Each level handles one dimension. prefix holds the indices fixed so far, and the
            // last dimension renders elements.
            int dimension = prefix.Length;
            var items = new List<string>();
            for (int ii = 0; ii < array.GetLength(dimension); ii++)
            {
                var index = prefix.Concat(new[] { ii }).ToArray();
                if (dimension == array.Rank - 1)
                {
                    var element = array.GetValue(index);
                    // Element names carry the full index, as in "buf_1_2" for [1,2]; with no name
                    // function the result starts with "_".
                    string elementName = variableName?.Invoke(false) + "_" + string.Join("_", index);
                    items.Add(ToExplicitValue(elementType, first => elementName, element));
                }
                else
                {
                    // Inner dimensions recurse, so {{1,2},{3,4}} becomes nested opener/closer
                    // groups.
                    items.Add(ArrayLevel(array, elementType, variableName, index));
                }
            }
            // Prefix and suffix go only around the outermost level.
            string open = dimension == 0 ? ArrayPrefix(elementType, array) + ArrayOpener() : ArrayOpener();
            string close = dimension == 0 ? ArrayCloser() + ArraySuffix(elementType, array) : ArrayCloser();
            return open + string.Join(", ", items) + close;
        }

        /// <summary>
        /// An enum value by its names, flags joined with '|'.
        /// </summary>
        protected string Maskable(object obj)
        {
            var type = obj.GetType();
            // A flags value printing "Read, Write" gives "Access.Read | Access.Write", and a
            // single name gives one part.
            return string.Join(" | ", obj.ToString().Split(',').Select(n => EnumFromTypeAndName(type, n.Trim())));
        }

        /// <summary>
        /// A variable's value as printable text.
        /// </summary>
        protected string Dereference(Type type, object obj, string variableName)
        {
            if (type.IsByRef)
            {
                type = type.GetElementType();
            }
            // A string is recognised by its value too, so an object-declared string still gets the
            // string dereferencer.
            if (type == typeof(string) || obj is string)
            {
                return StringDereferencer(type, variableName);
            }
            if (type.IsEnum)
            {
                return EnumDereferencer(type, variableName);
            }
            if (type == typeof(bool))
            {
                return BooleanDereferencer(variableName);
            }
            // Arrays are tested before structs because an array type is also a class.
            if (IsArray(type, obj))
            {
                return variableName;
            }
            if (IsStruct(type, obj))
            {
                return StructDereferencer(type, obj, variableName);
            }
            if (type.IsSignedInteger())
            {
                return SignedDereferencer(type, variableName);
            }
            if (type.IsUnsignedInteger())
            {
                return UnsignedDereferencer(type, variableName);
            }
            if (type.IsFloatingPoint())
            {
                return FloatDereferencer(type, variableName);
            }
            // Types matching none of the tests are returned unchanged.
            return variableName;
        }

        #endregion

        #region Stand-alone data

        /// <summary>
        /// Puts each stand-alone value of the task into a module of its own and makes it known to the procedure.
        /// </summary>
        protected void WriteStandAlones(ProcedureCallCodeBuilder builder, ICodeTask task, Dictionary<object, string> namedDevices)
        {
            // Counts invocations the same way WriteProcedureCalls does, so a stand-alone value's
            // name matches the one the call would have derived. Must run before the calls are
            // written so MethodArgument finds the names.
            int indexer = 0;
            foreach (var invocation in FlattenAsNeeded(task.Procedure).OfType<IMethodInvocationLogEntry>())
            {
                foreach (var kvp in invocation.ArgumentsBefore)
                {
                    var parameter = kvp.Key;
                    var obj = kvp.Value;
                    if (!IsStandAlone(parameter, obj))
                    {
                        continue;
                    }
                    var type = parameter.ParameterTypeNotByRef();
                    CodeModule module;
                    string name;
                    // A value gets its name once; later occurrences keep it.
                    if (!objectStore.TryGetValue(obj, out name))
                    {
                        name = MethodParameterVariableName(task, invocation, parameter, obj, true, indexer);
                        objectStore[obj] = name;
                    }
                    // Each value gets one module, built the first time it is seen.
                    if (!standAloneModules.TryGetValue(obj, out module))
                    {
                        module = BuildStandAloneModule(task, name, type, obj);
                        standAloneModules[obj] = module;
                    }
                    // Called for every occurrence, repeats of the same value included.
                    WriteIncludeStandAloneModule(builder, task, module, () => name, type, obj);
                }
                indexer++;
            }
        }

        /// <summary>
        /// A module defining one variable that holds the value.
        /// </summary>
        protected virtual CodeModule BuildStandAloneModule(ICodeTask task, string name, Type type, object obj)
        {
            var previousBuilder = _priorInitializationBuilder;
            // Cleared so a struct's fields are inlined into the module instead of being declared
            // in the procedure being written.
            _priorInitializationBuilder = null;
            ProcedureCallCodeBuilder builder;
            try
            {
                // A scope of its own, so helper functions needed while rendering go into the
                // module's builder.
                using (CreateNewScopedProcedureCallCodeBuilder(out builder))
                {
                    WriteDocumentationHeader(builder);
                    WriteIncludes(task, builder, obj);
                    builder.AddCodeSnippet(new CodeSnippet(StandAloneDeclaration(name, type, obj, ToExplicitValue(type, first => name, obj)),
                        CodeSnippetType.FunctionInitialization, 0));
                }
            }
            finally
            {
                _priorInitializationBuilder = previousBuilder;
            }
            // The module is named after the variable it defines.
            return new CodeModule(name, IncludeFileExtension, builder);
        }

        /// <summary>
        /// The statement of a stand-alone module that defines its variable.
        /// </summary>
        protected virtual string StandAloneDeclaration(string name, Type type, object obj, string value)
        {
            // Stand-alone definitions sit at indentation 0.
            return VariableDeclaration(name, type, obj, 0) + " = " + value + LineSuffix();
        }

        /// <summary>
        /// Merges the stand-alone modules not merged yet into one builder; they are then no longer retrieved one by one.
        /// </summary>
        protected ProcedureCallCodeBuilder ConsolidateStandAloneModules()
        {
            ProcedureCallCodeBuilder builder;
            using (CreateNewScopedProcedureCallCodeBuilder(out builder))
            {
                WriteDocumentationHeader(builder);
                var written = new HashSet<string>();
                // Modules without a builder are left out. Since they are not marked as merged,
                // RetrieveStandAloneModules still returns them.
                foreach (var module in standAloneModules.Values.Distinct().Where(m => m.Builder != null && !_consolidatedModules.Contains(m)).ToList())
                {
                    // The modules' own headers are dropped; the merged builder writes one at its
                    // top.
                    foreach (var snippet in module.Builder.CodeSnippets.Where(s => s.CodeSnippetType != CodeSnippetType.DocumentationHeader))
                    {
                        // Snippets ordered before FunctionInitialization count as includes and are
                        // written once per distinct text, while every definition is kept.
                        bool isInclude = builder.GetCodeSnippetTypeOrdering(snippet.CodeSnippetType) < builder.GetCodeSnippetTypeOrdering(CodeSnippetType.FunctionInitialization);
                        if (!isInclude || written.Add(snippet.Code))
                        {
                            builder.AddCodeSnippet(snippet);
                        }
                    }
                    _consolidatedModules.Add(module);
                }
            }
            return builder;
        }

        /// <summary>
        /// Adds a helper function to the current builder.
        /// </summary>
        protected void RequireHelperFunction(IHelperFunction helperFunction)
        {
            // Without a current scope, nothing is added.
            CurrentBuilder?.AddCodeSnippet(helperFunction.Function());
        }

        #endregion
    }
}
