/*
 * Reuses the unwrap multi-strategy transformer unchanged under the wrap namespace, adding nothing
 * beyond handing the Ophis instance to its base.
 */
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types;
using DortaTor.Ophis.ParameterTransformers.UnwrapParameterTransformers;
using static DortaTor.Ophis.PythonTypes;

namespace DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers
{
    public class MultiStrategyWrapParameterTransformer : MultiStrategyUnwrapParameterTransformer, IParameterTransformer
    {
        public MultiStrategyWrapParameterTransformer(Ophis ophis) : base(ophis)
        {

        }
    }
}
