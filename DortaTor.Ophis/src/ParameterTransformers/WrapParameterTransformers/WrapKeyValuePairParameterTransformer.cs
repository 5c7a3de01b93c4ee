/*
 * Applies the tuple transformer's logic to types accepted by IsKeyValuePair, by overriding only
 * the IsTuple selector.
 */
using DortaTor.CodeGeneration.Types;

namespace DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers
{
    public class WrapKeyValuePairParameterTransformer
        : WrapTupleParameterTransformer
    {
        public WrapKeyValuePairParameterTransformer(Ophis ophis)
            : base(ophis)
        {
        }

        protected override bool IsTuple(System.Type type)
        {
            return type.IsKeyValuePair();
        }
    }
}
