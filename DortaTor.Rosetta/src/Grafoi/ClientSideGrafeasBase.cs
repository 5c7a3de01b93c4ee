using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using DortaTor.CodeGeneration.Documentation.DocStringProviders;
using DortaTor.Rosetta.CodeBuilderTypes;
using DortaTor.Rosetta.CodeProviders;
using DortaTor.Rosetta.Core;

namespace DortaTor.Rosetta.Grafoi
{
    /// <summary>
    /// Base of the generators whose code runs on the client (Python, MATLAB, C#): the code connects to the
    /// evaluation system through the client DLLs, creates the device objects and calls their methods.
    /// Structs are objects built from their type's constructor with the fields as named arguments.
    /// </summary>
    public abstract class ClientSideGrafeasBase : GrafeasBase
    {
        /// <summary>
        /// Writes the code that connects to the evaluation system and closes the connection.
        /// </summary>
        public IClientConnectionCodeProvider ConnectionCodeProvider { get; set; }

        public DotNetVersion ClientDLLsDotNetVersion { get; set; } = DotNetVersion.DotNetFramework;

        /// <summary>
        /// Documentation of the client types and methods, from the wrapper generator of the language.
        /// </summary>
        public IClassDocStringProvider<string> ClassDocStringProvider { get; set; }

        public IMethodDocStringProvider<string> MethodDocStringProvider { get; set; }

        public IEnumDocStringProvider<string> EnumDocStringProvider { get; set; }

        public IConstructorDocStringProvider<string> ConstructorDocStringProvider { get; set; }

        /// <summary>
        /// Where the client DLLs are installed on the machine running the generated code.
        /// </summary>
        public string INSTALL_DIRECTORY { get; set; } = ".";

        public string ConnectionFileName { get; set; } = "connection";

        public string ConnectionConnectFunctionName { get; set; } = "connect";

        public string ConnectionCloseoutFunctionName { get; set; } = "disconnect";

        /// <summary>
        /// The function or statement that prints, e.g. "print".
        /// </summary>
        protected abstract string PrintCommand { get; }

        protected ClientSideGrafeasBase()
        {
            PriorInitializationDiscriminator = new ClientSidePriorInitializationDiscriminator(this);
        }

        /// <summary>
        /// The directory of the client DLLs among the assemblies, or <see cref="INSTALL_DIRECTORY"/> when they have none.
        /// </summary>
        protected string GetClientDirectory(HashSet<Assembly> assemblies)
        {
            var location = assemblies.Select(a => a.Location).FirstOrDefault(l => !string.IsNullOrEmpty(l));
            return location == null ? INSTALL_DIRECTORY : Path.GetDirectoryName(location).Replace('\\', '/');
        }

        /// <summary>
        /// The imports of the assemblies used.
        /// </summary>
        protected virtual void WriteIncludes(ProcedureCallCodeBuilder builder, HashSet<Assembly> assemblies)
        {
        }

        protected override void WriteIncludes(ICodeTask task, ProcedureCallCodeBuilder builder, object standAloneObject)
        {
            var assemblies = new HashSet<Assembly>();
            if (standAloneObject != null && standAloneObject.GetType().Assembly != typeof(object).Assembly)
            {
                assemblies.Add(standAloneObject.GetType().Assembly);
            }
            WriteIncludes(builder, assemblies);
        }

        /// <summary>
        /// The head of a task's function.
        /// </summary>
        protected virtual void WriteDeclareTask(ProcedureCallCodeBuilder taskBuilder, ICodeTask task, Dictionary<object, string> namedDevices)
        {
        }

        /// <summary>
        /// The call of a task's function from the main function.
        /// </summary>
        protected virtual void WriteInvokeTask(ProcedureCallCodeBuilder main, ICodeTask task, Dictionary<object, string> namedDevices)
        {
            main.AddCodeSnippet(new CodeSnippet(task.Name + "(" + DevicesToInvocation(task, namedDevices) + ")" + LineSuffix(), CodeSnippetType.TopLayerMainInvocation, startingIndent));
        }

        /// <summary>
        /// The device parameters of a task's function, for the devices the task uses.
        /// </summary>
        protected string DevicesToSignature(ICodeTask task, Dictionary<object, string> namedDevices)
        {
            return string.Join(", ", TaskDevices(task, namedDevices).Select(kvp => DeviceContextInitializationProvider != null
                ? DeviceContextInitializationProvider.GetSignatureElementForDevice(this, kvp.Key, kvp.Value)
                : kvp.Value));
        }

        /// <summary>
        /// The device arguments of the call of a task's function.
        /// </summary>
        protected string DevicesToInvocation(ICodeTask task, Dictionary<object, string> namedDevices)
        {
            return string.Join(", ", TaskDevices(task, namedDevices).Select(kvp => kvp.Value));
        }

        private IEnumerable<KeyValuePair<object, string>> TaskDevices(ICodeTask task, Dictionary<object, string> namedDevices)
        {
            var used = AllParentContextObjectsInLog(task);
            return namedDevices.Where(kvp => used.Contains(kvp.Key));
        }

        /// <summary>
        /// The name of a method in the client language.
        /// </summary>
        public virtual string GetMethodName(MethodInfo method)
        {
            return method.Name;
        }

        /// <summary>
        /// The method as called on its device object, e.g. "device.Feature.Method".
        /// </summary>
        protected string ContextualizeMethod(IMethodInvocationLogEntry logEntry, Dictionary<object, string> namedDevices)
        {
            return ContextObjectProvider.ContextualizeMethod(this, logEntry, namedDevices);
        }

        /// <summary>
        /// Joins the items after the prefix, breaking lines so that none grows past the width; continuation
        /// lines are aligned under the first item.
        /// </summary>
        protected string Breakup(int width, string prefix, string[] items, string suffix)
        {
            var builder = new StringBuilder(prefix);
            var alignment = new string(' ', prefix.Split('\n').Last().Length);
            int lineLength = builder.ToString().Split('\n').Last().Length;
            for (int ii = 0; ii < items.Length; ii++)
            {
                string item = items[ii] + (ii < items.Length - 1 ? ", " : string.Empty);
                if (ii > 0 && lineLength + item.Length > width)
                {
                    builder.Append(Environment.NewLine + alignment);
                    lineLength = alignment.Length;
                }
                builder.Append(item);
                lineLength += item.Length;
            }
            builder.Append(suffix);
            return builder.ToString();
        }

        protected override string StructOpener(Type type, object obj)
        {
            return TypeName(type, obj) + "(";
        }

        protected override string StructCloser(int indents)
        {
            return ")";
        }

        protected override void StructBuilder(StringBuilder builder, string prefix, string[] passToStruct, string suffix)
        {
            builder.Append(prefix + string.Join(", ", passToStruct) + suffix);
        }

        protected override string FieldInitializer(string fieldName, string fieldValue)
        {
            return fieldName + "=" + fieldValue;
        }

        protected override string TypeDeclaration(Type type, object obj)
        {
            return string.Empty;
        }

        protected override string Print(string printText)
        {
            return PrintCommand + "(\"" + printText + "\")" + LineSuffix();
        }

        protected override void WritePrintF(ICodeTask task, ProcedureCallCodeBuilder builder, IMethodInvocationLogEntry logEntry,
            Func<bool, string> variableName, ParameterInfo parameter, object obj, int indexer, int indents)
        {
            var type = parameter.ParameterTypeNotByRef();
            string text = "\"" + GetMethodName(logEntry.Method) + " parameter '" + parameter.Name + "' read back as: \" + ";
            if (obj is Array array && array.Rank > 1)
            {
                text += MultiDimensionalArrayPrint(type.GetElementType(), array, variableName(false), array.Rank);
            }
            else
            {
                text += Dereference(type, obj, variableName(false));
            }
            builder.AddCodeSnippet(new CodeSnippet(PrintCommand + "(" + text + ")" + LineSuffix(), CodeSnippetType.MethodResultAssignment, indents));
        }

        /// <summary>
        /// An expression printing a multi-dimensional array.
        /// </summary>
        protected virtual string MultiDimensionalArrayPrint(Type elementType, Array arr, string variableName, int arrayRank, bool newLines = true)
        {
            return variableName;
        }

        /// <summary>
        /// The head of a counting loop from start (inclusive) to end (exclusive).
        /// </summary>
        protected virtual string ForLoop(string indexerVariableName, int start, int end)
        {
            return $"for ({indexerVariableName} = {start}; {indexerVariableName} < {end}; {indexerVariableName}++) {{";
        }

        protected virtual string CloseLoop(int indents)
        {
            return "}";
        }
    }
}
