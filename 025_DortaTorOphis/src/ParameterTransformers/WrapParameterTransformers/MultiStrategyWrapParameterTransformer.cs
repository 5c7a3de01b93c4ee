using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types;
using DortaTor.Ophis.ParameterTransformers.XmldocSupport;
using DortaTor.Ophis.ParameterTransformers.UnwrapParameterTransformers;
using DortaTor.Ophis.ParameterTransformers.UnwrapParameterTransformers.ArrayParameter;
using DortaTor.Ophis.ParameterTransformers.UnwrapParameterTransformers.TupleParameter;
using DortaTor.Ophis.PythonTypes;

namespace DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers
{
    /// <summary>
    /// Reuses the unwrap strategy chain unchanged; only the type name marks it as the wrap side.
    /// </summary>
    public class MultiStrategyWrapParameterTransformer : MultiStrategyUnwrapParameterTransformer, IParameterTransformer
    {
        public MultiStrategyWrapParameterTransformer(Ophis ophis) : base(ophis)
        {

        }
    }
}
