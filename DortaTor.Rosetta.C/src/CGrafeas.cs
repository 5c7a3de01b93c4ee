/*
 * Turns recorded tasks into C source modules. BuildModule produces one module holding a single
 * function named after the task: WriteContext opens the function with an `error_code` local and
 * writes the device contexts, WriteProcedureCalls adds the recorded calls, and
 * WriteCloseoutContext returns `error_code` and closes the brace. BuildTaskModules produces a main
 * file that calls each task's function in turn. For each task it also produces a header and C file
 * pair, plus a params module whenever ConsolidateStandAlones is set. Both entry points call
 * CleanSlate first, and BuildTaskModules also replaces `objectStore` before each task, so
 * stand-alone state from one task does not carry into the next.
 */
using DortaTor.Rosetta.CodeBuilderTypes;
using DortaTor.Rosetta.Core;
using DortaTor.Rosetta.Grafoi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.Rosetta.Utility;
using System.Text;

namespace DortaTor.Rosetta.C
{
    /// <summary>
    /// Provides the ability to create C code for Grafeas tasks
    /// </summary>
    public class CGrafeas : CGrafeasBase, IProceduralGrafeas<CModule>, ITasksGrafeas<CModule>
    {
        /// <summary>
        /// Writes the context of device initialization and lookups of devices in the log
        /// </summary>
        /// <param name="task">The task.</param>
        /// <param name="builder">The builder.</param>
        /// <param name="namedDevices">The named devices.</param>
        public override void WriteContext(ICodeTask task, ProcedureCallCodeBuilder builder, Dictionary<object, string> namedDevices, IEnumerable<Assembly> otherNecessaryAssemblyImports = null)
        {
            WriteDocumentationHeader(builder);

            // The interface types found for the task decide which includes WriteIncludes emits.
            var interfaces = Interfaces(task);

            WriteIncludes(builder, interfaces);

            WriteStandAlones(builder, task, namedDevices);

            // The key is a fresh object, so adding it cannot collide with an existing key. For a
            // task named Blink the consolidated stand-alones go into a module named "BlinkParams".
            if (ConsolidateStandAlones)
            {
                standAloneModules.Add(new object(), new CModule($"{task.Name}Params", null, ConsolidateStandAloneModules()));
            }

            // For a task named Blink this yields "int Blink()", an opening brace and the
            // `error_code` declaration. The body is left open here; WriteCloseoutContext returns
            // `error_code` and writes the closing brace, so it must follow.
            StringBuilder mainFunctionFunctionSignature = new StringBuilder();
            mainFunctionFunctionSignature.AppendLine();
            mainFunctionFunctionSignature.AppendLine($"int {task.Name}()");
            mainFunctionFunctionSignature.AppendLine("{");
            mainFunctionFunctionSignature.AppendLine("\tint32_t error_code = 0;" + Environment.NewLine);
            builder.AddCodeSnippet(new CodeSnippet(code: mainFunctionFunctionSignature.ToString(), codeSnippetType: CodeSnippetType.FunctionSignature, endLineCount: 0));

            // Device contexts are written after the signature, so they land inside the function
            // body.
            WriteDeviceContexts(builder, namedDevices);

            WriteErrorHandler(builder);
        }

        /// <summary>
        /// Explicit interface member that forwards to the typed overload, so callers of the
        /// non-generic interface still get a CModule.
        /// </summary>
        CodeModule IProceduralGrafeas.BuildModule(ICodeTask task)
        {
            return BuildModule(task);
        }

        /// <summary>
        /// Builds the module.
        /// </summary>
        /// <param name="task">Task containing log to produce code module code from.</param>
        /// <returns>ILanguageModule.</returns>
        public virtual CModule BuildModule(ICodeTask task)
        {
            // Resets shared builder state, so nothing left from an earlier build leaks into this
            // module.
            CleanSlate();

            ProcedureCallCodeBuilder builder;
            // The builder is still used after the scope ends, when it is handed to the CModule on
            // return.
            using (var scope = CreateNewScopedProcedureCallCodeBuilder(out builder))
            {
                // One named-device dictionary is passed to all three writing steps, so every step
                // refers to a device by the same name.
                var namedDevices = GetNamedDevices(AllParentContextObjectsInLog(task));

                // The order is required: context opens the function, the procedure calls fill it,
                // and the closeout returns and closes it.
                WriteContext(task, builder, namedDevices);

                WriteProcedureCalls(builder, task, namedDevices);

                WriteCloseoutContext(task, builder);
            }
            // The header slot is null, so the single-task build yields only a C source module.
            return new CModule(task.Name, null, builder);
        }

        /// <summary>
        /// Writes the closeout context when the Log is a Task.
        /// </summary>
        /// <param name="task">The task.</param>
        /// <param name="builder">The builder.</param>
        public override void WriteCloseoutContext(ICodeTask task, ProcedureCallCodeBuilder builder)
        {
            StringBuilder deviceReturn = new StringBuilder();
            // Any custom closeout text is placed before the return statement.
            deviceReturn.AppendLine(CustomCloseoutSection);
            deviceReturn.AppendLine($"\treturn error_code;");
            builder.AddCodeSnippet(new CodeSnippet(code: deviceReturn.ToString(), codeSnippetType: CodeSnippetType.ButtonLoop, endLineCount: 0));
            // The closing brace is its own snippet, tagged as the close of the function call
            // collection.
            builder.AddCodeSnippet(new CodeSnippet(code: "}", codeSnippetType:CodeSnippetType.FunctionCallCollectionClose | CodeSnippetType.ProcedureCall | CodeSnippetType.NotALoop, endLineCount: 0));
        }

        /// <summary>
        /// Builds multiple task modules when there are multiple Grafeas tasks.
        /// </summary>
        /// <param name="tasks">The tasks.</param>
        /// <returns>CodeModuleCollection&lt;CModule&gt;.</returns>
        public virtual CodeModuleCollection<CModule> BuildTaskModules(IEnumerable<ICodeTask> tasks)
        {
            // Resets state once for the whole multi-task build; per-task resets happen inside the
            // loop.
            CleanSlate();
            
            var modules = new List<CModule>();

            // build the main file
            ProcedureCallCodeBuilder mainFileBuilder;
            using (var scope = CreateNewScopedProcedureCallCodeBuilder(out mainFileBuilder))
            {
                WriteDocumentationHeader(mainFileBuilder);

                // write includes
                var includesBuilder = new StringBuilder();
                // One include per task header, for example tasks A and B give `#include "A.h"` and
                // `#include "B.h"`, followed by any custom include text.
                tasks.ToList().ForEach(x => includesBuilder.AppendLine($"#include \"{x.Name}.h\""));
                includesBuilder.AppendLine(CustomIncludeSection);
                mainFileBuilder.AddCodeSnippet(new CodeSnippet(code: includesBuilder.ToString(), codeSnippetType: CodeSnippetType.Includes, endLineCount: 0));

                // write procedure signature
                StringBuilder mainFunctionSignature = new StringBuilder();
                mainFunctionSignature.AppendLine();
                // The main function is named by MainFunctionName and declares the `error_code`
                // that each task call result is stored in.
                mainFunctionSignature.AppendLine($"int {MainFunctionName}()");
                mainFunctionSignature.AppendLine("{");
                mainFunctionSignature.AppendLine("\tint32_t error_code = 0;" + Environment.NewLine);
                mainFileBuilder.AddCodeSnippet(new CodeSnippet(code: mainFunctionSignature.ToString(), codeSnippetType: CodeSnippetType.FunctionSignature, endLineCount: 0));

                var interfaces = new HashSet<Type>();
                tasks.ToList().ForEach(x => FlattenAsNeeded(x.Procedure).OfType<IMethodInvocationLogEntry>().ToList().ForEach(y => interfaces.Add(y.ExecutionContext.GetType())));

                // write device declarations
                var namedDevices = GetNamedDevices(AllParentContextObjectsInMultipleLogs(tasks));
                // Devices from all tasks are declared once in the main file, then passed into each
                // task function as arguments.
                WriteDeviceContexts(mainFileBuilder, namedDevices);

                foreach (var task in tasks)
                {
                    // reset object store to ditch the stand alones that were just used
                    objectStore = new Dictionary<object, string>();

                    // Narrows the devices to those this task's log uses, so each task function
                    // takes only its own devices.
                    namedDevices = GetNamedDevices(AllParentContextObjectsInLog(task));

                    // build the parameters for this task to be used in subsequent functions
                    var parentParams = string.Join(", ", namedDevices.Values);
                    // Both lists come from the same unmodified dictionary, so they enumerate in
                    // the same order and argument i in the main file call matches parameter i in
                    // the task signature.
                    var parameters = string.Join(", ", namedDevices.ToList().Select(x => DeviceContextInitializationProvider.GetSignatureElementForDevice(this, x.Key, x.Value)));

                    ProcedureCallCodeBuilder builder;
                    using (CreateNewScopedProcedureCallCodeBuilder(out builder))
                    {
                        WriteDocumentationHeader(builder);

                        StringBuilder headerSnippetBuilder = new StringBuilder();
                        // The include guard uses the upper-cased task name, for example Blink
                        // gives `_BLINK_H_`. The `extern "C"` block keeps the C names unmangled
                        // when the header is compiled as C++.
                        headerSnippetBuilder.AppendLine("#ifndef _" + task.Name.ToUpperInvariant() + "_H_");
                        headerSnippetBuilder.AppendLine("#define _" + task.Name.ToUpperInvariant() + "_H_");
                        headerSnippetBuilder.AppendLine();
                        headerSnippetBuilder.AppendLine("#ifdef __cplusplus");
                        headerSnippetBuilder.AppendLine("extern \"C\" {");
                        headerSnippetBuilder.AppendLine("#endif");
                        builder.AddCodeSnippet(new CodeSnippet(code: headerSnippetBuilder.ToString(), codeSnippetType: CodeSnippetType.Header, endLineCount: 0));


                        // function procedures
                        interfaces = Interfaces(task);

                        // main procedures
                        var mainProcedureCall = new StringBuilder();
                        // For example this writes `error_code = Blink(led0, btn0);` followed by a
                        // check that returns on any nonzero code, so later tasks do not run after
                        // a failure.
                        mainProcedureCall.AppendFormat("\terror_code = {0}({1});{2}", task.Name, parentParams, Environment.NewLine);
                        mainProcedureCall.AppendLine(Indenter.Indent(1) + "if (0 != error_code) { return error_code; }");
                        mainProcedureCall.AppendLine();

                        // Calls are added to the main file in task enumeration order, which is the
                        // order the tasks run in.
                        mainFileBuilder.AddCodeSnippet(new CodeSnippet(code: mainProcedureCall.ToString(), codeSnippetType: CodeSnippetType.FunctionProcedureCall, endLineCount: 0));



                        // write includes
                        WriteIncludes(builder, interfaces);

                        // write stand alones
                        WriteStandAlones(builder, task, namedDevices);

                        // write stand alones for this task
                        if (ConsolidateStandAlones)
                        {
                            // The params module is added before this task's header and C module.
                            modules.Add(new CModule($"{task.Name}Params", null, ConsolidateStandAloneModules()));
                        }

                        // write function signatures
                        string signature = $"int {task.Name}({parameters});{Environment.NewLine}{Environment.NewLine}";
                        // The prototype goes in the header, between the opening and closing guard
                        // snippets.
                        builder.AddCodeSnippet(new CodeSnippet(code: signature, codeSnippetType: CodeSnippetType.DeviceAndClassSpecifics, endLineCount: 0));

                        StringBuilder headerSnippetClosing = new StringBuilder();
                        headerSnippetClosing.AppendLine("#ifdef __cplusplus");
                        headerSnippetClosing.AppendLine("}");
                        headerSnippetClosing.AppendLine("#endif");
                        headerSnippetClosing.AppendLine();
                        headerSnippetClosing.AppendLine("#endif");
                        // Closes the `extern "C"` block and the include guard opened above.
                        builder.AddCodeSnippet(new CodeSnippet(code: headerSnippetClosing.ToString(), codeSnippetType: CodeSnippetType.ButtonLoop, endLineCount: 0));

                        // The error handler snippet goes to the header builder, not to the C file.
                        WriteErrorHandler(builder);
                    }

                    // build the c file for this task
                    ProcedureCallCodeBuilder cFile;
                    using (CreateNewScopedProcedureCallCodeBuilder(out cFile))
                    {
                        WriteDocumentationHeader(cFile);

                        // The C file includes only its own header, which carries the task's
                        // includes and prototype.
                        StringBuilder associatedHeaderInclude = new StringBuilder($"#include \"{task.Name}.h\"");
                        cFile.AddCodeSnippet(new CodeSnippet(associatedHeaderInclude.ToString(), codeSnippetType: CodeSnippetType.Includes, endLineCount: 0));

                        StringBuilder functionSignature = new StringBuilder();
                        // The definition reuses the same parameter list as the header prototype,
                        // so the two match.
                        functionSignature.AppendFormat("int {0}({1}){2}", task.Name, parameters, Environment.NewLine);
                        functionSignature.AppendLine("{");
                        functionSignature.AppendLine("\tint32_t error_code = 0;" + Environment.NewLine);
                        cFile.AddCodeSnippet(new CodeSnippet(code: functionSignature.ToString(), codeSnippetType: CodeSnippetType.DeviceAndClassSpecifics, endLineCount: 0));

                        // Procedure calls and closeout fill and close the function body opened
                        // just above.
                        WriteProcedureCalls(cFile, task, namedDevices);

                        WriteCloseoutContext(task, cFile);
                    }

                    // Each task module pairs its header builder with its C file builder.
                    modules.Add(new CModule(task.Name, builder, cFile));
                }

                StringBuilder closingBraceBuilder = new StringBuilder();
                closingBraceBuilder.AppendLine(CustomCloseoutSection);
                closingBraceBuilder.AppendLine($"\treturn error_code;");
                closingBraceBuilder.AppendLine("}");
                // Ends the main function by returning the last `error_code`, which is zero if
                // every task succeeded.
                mainFileBuilder.AddCodeSnippet(new CodeSnippet(code: closingBraceBuilder.ToString(), codeSnippetType: CodeSnippetType.ButtonLoop, endLineCount: 0));
            }
            // The main file is inserted at index 0, so it is always first in the collection.
            modules.Insert(0, new CModule(MainFileName, null, mainFileBuilder));
            return new CodeModuleCollection<CModule>(modules);
        }

        /// <summary>
        /// Determines if the parameter is passed by reference
        /// </summary>
        /// <param name="paramInfo">The parameter to check if it is passed by reference</param>
        /// <param name="obj">The object passed to the parameter</param>
        /// <returns>True if the parameter is passed by reference, False otherwise</returns>
        public override bool MethodParameterIsAssignedTo(ParameterInfo paramInfo, object obj)
        {
            // the single parameter that is returned from a callee should be specified directly in
            // the code being generated.  It was specified as a result declaration in the declaration
            // of the var.  For example
            // type result = Method();
            // We could have just returned Method() above
            if (paramInfo.IsRetval || IsCsRefParameter(paramInfo) || ParameterDirectionProvider.IsOutParameter(paramInfo))
            {
                // Return values, C# ref parameters and parameters reported as out all count as
                // assigned.
                return true;
            }
            // A parameter explicitly reported as in is never assigned, even when its type is an
            // array.
            if (ParameterDirectionProvider.IsInParameter(paramInfo))
            {
                return false;
            }
            // Strips the by-ref wrapper, so the checks below look at the element type itself.
            var paramType = paramInfo.ParameterTypeNotByRef();
            // Otherwise a parameter counts as assigned if it is a struct with a non-null value, or
            // if it has any array type. An array parameter returns true even when `obj` is null.
            return (IsStruct(paramType, obj) && obj != null) || paramType.IsArray;
        }
    }
}
