using System;
using System.Reflection;

namespace DortaTor.Rosetta.CodeBuilderTypes
{
    /// <summary>
    /// A piece of generated code with its role and indentation.
    /// </summary>
    public class CodeSnippet
    {
        public string Code { get; }

        public CodeSnippetType CodeSnippetType { get; }

        /// <summary>
        /// Indentation levels put in front of the code.
        /// </summary>
        public int Indents { get; }

        /// <summary>
        /// Indent every line of the code, not only the first (code that aligns its own continuation lines sets false).
        /// </summary>
        public bool IndentAllLines { get; }

        /// <summary>
        /// Empty lines appended after the code (which always ends its last line).
        /// </summary>
        public int EndLineCount { get; }

        public CodeSnippet(string code, CodeSnippetType codeSnippetType, int indents = 0, bool indentAllLines = true, int endLineCount = 0)
        {
            Code = code ?? string.Empty;
            CodeSnippetType = codeSnippetType;
            Indents = indents;
            IndentAllLines = indentAllLines;
            EndLineCount = endLineCount;
        }

        public override string ToString()
        {
            return Code;
        }
    }

    /// <summary>
    /// The code of a helper function that generated code calls; written once per module.
    /// </summary>
    public class HelperFunctionCodeSnippet : CodeSnippet
    {
        public HelperFunctionCodeSnippet(string function, int indents = 0)
            : base(function, CodeSnippetType.HelperFunction, indents)
        {
        }
    }

    /// <summary>
    /// The call of one recorded device method.
    /// </summary>
    public class MethodInvocationCodeSnippet : CodeSnippet
    {
        public MethodInfo Method { get; }

        public MethodInvocationCodeSnippet(MethodInfo method, string code, int indents = 0, bool indentAllLines = true)
            : base(code, CodeSnippetType.MethodInvocation, indents, indentAllLines)
        {
            Method = method;
        }
    }
}
