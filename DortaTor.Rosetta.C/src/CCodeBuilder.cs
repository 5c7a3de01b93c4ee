using DortaTor.Rosetta.CodeBuilderTypes;
using DortaTor.Rosetta.Grafoi;

namespace DortaTor.Rosetta.C
{
    /// <summary>
    /// Code builder for Grafeas provider representing C
    /// </summary>
    public class CCodeBuilder : ProcedureCallCodeBuilder
    {
        /// <summary>
        /// Gets or sets the C Grafeas this builder is providing code builder functionality for
        /// </summary>
        public CGrafeasBase cGrafeas { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="CCodeBuilder" /> class.
        /// </summary>
        /// <param name="grafeas">The grafeas.</param>
        public CCodeBuilder(CGrafeasBase grafeas) : base(grafeas)
        {
            cGrafeas = grafeas;
        }

        /// <summary>
        /// Gets the code snippet type ordering.
        /// </summary>
        /// <param name="codeSnippetType">Type of the code snippet.</param>
        /// <returns>System.Int32.</returns>
        public override int GetCodeSnippetTypeOrdering(CodeSnippetType codeSnippetType)
        {
            switch (codeSnippetType)
            {
                case CodeSnippetType.FunctionInitialization:
                    // Function initialization sorts at 99, so it is placed ahead of snippet types
                    // ordered by the base builder above that number.
                    return 99;
                case CodeSnippetType.Header:
                    // Header sorts at 1000, so the include guard opening is placed after snippet
                    // types with lower ordering values.
                    return 1000;
                default:
                    return base.GetCodeSnippetTypeOrdering(codeSnippetType);
            }
        }
    }
}
