using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DortaTor.Rosetta.Grafoi;
using DortaTor.Rosetta.Utils;

namespace DortaTor.Rosetta.CodeBuilderTypes
{
    /// <summary>
    /// Collects the snippets of one file and renders them, ordered by their role
    /// (<see cref="GetCodeSnippetTypeOrdering"/>) and, within one rank, in the order they were added.
    /// </summary>
    public class ProcedureCallCodeBuilder
    {
        private readonly List<CodeSnippet> _snippets = new List<CodeSnippet>();

        public GrafeasBase Grafeas { get; }

        public ProcedureCallCodeBuilder(GrafeasBase grafeas)
        {
            Grafeas = grafeas;
        }

        public IReadOnlyList<CodeSnippet> CodeSnippets => _snippets;

        public void AddCodeSnippet(CodeSnippet codeSnippet)
        {
            if (codeSnippet is HelperFunctionCodeSnippet && _snippets.Contains(codeSnippet))
            {// each helper function once per file
                return;
            }
            _snippets.Add(codeSnippet);
        }

        public void AddCodeSnippet(IEnumerable<CodeSnippet> codeSnippets)
        {
            foreach (var codeSnippet in codeSnippets)
            {
                AddCodeSnippet(codeSnippet);
            }
        }

        public IEnumerable<HelperFunctionCodeSnippet> HelperFunctions => _snippets.OfType<HelperFunctionCodeSnippet>();

        /// <summary>
        /// The rank of a role; lower ranks come first. Combined roles take the rank of their first listed member.
        /// </summary>
        public virtual int GetCodeSnippetTypeOrdering(CodeSnippetType codeSnippetType)
        {
            foreach (var rank in _ranks)
            {
                if (codeSnippetType == rank.Item1)
                {
                    return rank.Item2;
                }
            }
            foreach (var rank in _ranks)
            {
                if (rank.Item1 != CodeSnippetType.None && codeSnippetType.HasFlag(rank.Item1))
                {
                    return rank.Item2;
                }
            }
            return BodyRank;
        }

        /// <summary>
        /// The rank of everything written in sequence: signatures, declarations, calls, closing code.
        /// </summary>
        protected const int BodyRank = 2000;

        private static readonly (CodeSnippetType, int)[] _ranks = new[]
        {
            (CodeSnippetType.ApplicationRoot, 0),
            (CodeSnippetType.DocumentationHeader, 0),
            (CodeSnippetType.FunctionCallCollectionClose, BodyRank),
            (CodeSnippetType.Header, 10),
            (CodeSnippetType.PreProcController, 50),
            (CodeSnippetType.Include, 50),
            (CodeSnippetType.Includes, 50),
            (CodeSnippetType.IncludeDirective, 50),
            (CodeSnippetType.HelperFunction, 200),
            (CodeSnippetType.FunctionInitialization, 500),
            (CodeSnippetType.CloseoutNewDevices, BodyRank),
            (CodeSnippetType.MainBlock, 9000),
        };

        /// <summary>
        /// The snippets in the order they are rendered.
        /// </summary>
        public IEnumerable<CodeSnippet> OrderedSnippets()
        {
            // OrderBy is stable, so snippets of one rank keep the order they were added in
            return _snippets.OrderBy(s => GetCodeSnippetTypeOrdering(s.CodeSnippetType));
        }

        public override string ToString()
        {
            var builder = new StringBuilder();
            foreach (var snippet in OrderedSnippets())
            {
                AppendSnippet(builder, snippet, Grafeas?.Indenter);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Appends the snippet indented, on lines of its own, followed by <see cref="CodeSnippet.EndLineCount"/> empty lines.
        /// </summary>
        public static void AppendSnippet(StringBuilder builder, CodeSnippet snippet, DortaTor.CodeGeneration.Strings.IIndenter indenter)
        {
            string indentation = indenter == null || snippet.Indents <= 0 ? string.Empty : indenter.Indent(snippet.Indents);
            builder.AppendIndented(snippet.Code, indentation, snippet.IndentAllLines);
            if (!snippet.Code.EndsWith("\n"))
            {
                builder.AppendLine();
            }
            for (int ii = 0; ii < snippet.EndLineCount; ii++)
            {
                builder.AppendLine();
            }
        }
    }
}
