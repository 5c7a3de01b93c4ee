using DortaTor.Rosetta.CodeBuilderTypes;

namespace DortaTor.Rosetta.C
{
    /// <summary>
    /// Provides locations inside of a C source file where code can be inserted.
    /// </summary>
    public static class CCodeSnippetTypes
    {
        /// <summary>
        /// Location of the includes guard.
        /// </summary>
        public const CodeSnippetType IncludesGuard = CodeSnippetType.StructFieldAssignment | CodeSnippetType.MethodArgument | CodeSnippetType.Header;

        /// <summary>
        /// Location of the error handling macro.
        /// </summary>
        public const CodeSnippetType ErrorHandlingMacro = CodeSnippetType.PreProcController | CodeSnippetType.External;
    }
}
