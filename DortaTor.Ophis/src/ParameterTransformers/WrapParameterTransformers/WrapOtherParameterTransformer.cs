/*
 * Declines every type by always returning null, so no parameter gets conversion code from it.
 */
using System;

namespace DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers
{
public class WrapOtherParameterTransformer : IParameterTransformer
    {
        public virtual TransformedParameter TransformParameter(System.Type parameterType, string parameterName, int indents, string parentName = "", AdditionalContext additionalContext = null)
        {
            return null;
        }
    }

}
