/*
 * Orders the MATLAB code snippets of a procedure-call build: Closeout is placed relative to the
 * base ordering of CloseoutNewDevices, and every other snippet type shares one fixed value.
 */
using DortaTor.Rosetta.CodeBuilderTypes;
using DortaTor.Rosetta.Grafoi;
using DortaTor.Rosetta.webRPC;

namespace DortaTor.Rosetta.Morpheus.CodeBuilderTypes
{
    public class MatlabCodeBuilder : ProcedureCallCodeBuilder
    {
        public MorpheusGrafeas morpheusGrafeas { get; set; }

        public MatlabCodeBuilder(MorpheusGrafeas grafeas) : base(grafeas)
        {
            morpheusGrafeas = grafeas;
        }

        public override int GetCodeSnippetTypeOrdering(CodeSnippetType codeSnippetType)
        {
            // Example: if the base gives CloseoutNewDevices 5, Closeout returns 4, while all other
            // types tie at 1.
            if (codeSnippetType == CodeSnippetType.Closeout)
            {
                return base.GetCodeSnippetTypeOrdering(CodeSnippetType.CloseoutNewDevices) - 1;
            }
            return 1;
        }
    }
}
