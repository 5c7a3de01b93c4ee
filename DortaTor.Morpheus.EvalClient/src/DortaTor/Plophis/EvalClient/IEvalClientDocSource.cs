/*
 * Contract exposing a settable indenter for evaluation-client documentation sources.
 */
using DortaTor.CodeGeneration.Strings;

namespace DortaTor.Plophis.EvalClient
{
    public interface IEvalClientDocSource
    {

        IIndenter Indenter { get; set; }
    }
}
