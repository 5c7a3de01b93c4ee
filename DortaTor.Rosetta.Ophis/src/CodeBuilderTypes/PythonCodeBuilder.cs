/*
 * Builds Python procedure-call code, keeping the OphisGrafeas it was given and giving declaration
 * snippets their own ordering value.
 */
using DortaTor.Rosetta.CodeBuilderTypes;
using DortaTor.Rosetta.Grafoi;
using DortaTor.Rosetta.Utils;

namespace DortaTor.Rosetta.Ophis.CodeBuilderTypes
{
    public class PythonCodeBuilder : ProcedureCallCodeBuilder
    {
        public OphisGrafeas OphisGrafeas { get; set; }

        public PythonCodeBuilder(OphisGrafeas grafeas) : base(grafeas)
        {
            this.OphisGrafeas = grafeas;
        }

        /// <summary>
        /// Declarations get the fixed value -1000 instead of the base's value, and every other
        /// snippet type keeps the base ordering.
        /// </summary>
        public override int GetCodeSnippetTypeOrdering(CodeSnippetType codeSnippetType)
        {
            if (CodeSnippetType.Declaration == codeSnippetType)
            {
                return -1000;
            }
            return base.GetCodeSnippetTypeOrdering(codeSnippetType);
        }
    }
}
