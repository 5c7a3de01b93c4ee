/*
 * Bit-flag roles for code snippets, each its own bit of a long so that roles can be OR-combined.
 * ProcedureCallCodeBuilder ranks a snippet by exact match first, then by the first entry in its
 * rank table whose flag the value contains, and otherwise by its body rank of 2000. For example,
 * Header | MainBlock takes Header's rank of 10.
 */
using System;

namespace DortaTor.Rosetta.CodeBuilderTypes
{
    /// <summary>
    /// The role of a piece of code, which decides where a <see cref="ProcedureCallCodeBuilder"/> places it.
    /// Roles can be combined.
    /// </summary>
    [Flags]
    public enum CodeSnippetType : long
    {
        /// <summary>
        /// HasFlag(None) is true for every value, so the builder's flag search skips None.
        /// </summary>
        None = 0,
        DocumentationHeader = 1L << 0,
        Header = 1L << 1,
        Include = 1L << 2,
        Includes = 1L << 3,
        IncludeDirective = 1L << 4,
        PreProcController = 1L << 5,
        External = 1L << 6,
        HelperFunction = 1L << 7,
        FunctionInitialization = 1L << 8,
        FunctionSignature = 1L << 9,
        FunctionHeader = 1L << 10,
        DeviceAndClassSpecifics = 1L << 11,
        Preamble = 1L << 12,
        ProcedureProlog = 1L << 13,
        DeviceInitialization = 1L << 14,
        Declaration = 1L << 15,
        InitializationStatement = 1L << 16,
        StructFieldAssignment = 1L << 17,
        MethodArgument = 1L << 18,
        MethodInvocation = 1L << 19,
        MethodResultAssignment = 1L << 20,
        Comment = 1L << 21,
        Print = 1L << 22,
        Sleep = 1L << 23,
        AwaitInput = 1L << 24,
        Sizer = 1L << 25,
        Holder = 1L << 26,
        ProcedureCall = 1L << 27,
        FunctionProcedureCall = 1L << 28,
        TopLayerMainInvocation = 1L << 29,
        ButtonLoop = 1L << 30,
        NotALoop = 1L << 31,
        /// <summary>
        /// This is the first bit above 32, so the enum needs its long base. Without the L suffix, 1
        /// &lt;&lt; 32 on an int would shift by 0 and give 1.
        /// </summary>
        Closeout = 1L << 32,
        CloseoutNewDevices = 1L << 33,
        Postamble = 1L << 34,
        FunctionCallCollectionClose = 1L << 35,
        MainBlock = 1L << 36,
        ApplicationRoot = 1L << 37,
    }
}
