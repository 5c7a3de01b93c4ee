/*
 * Contract transforming a typed parameter name into generated code at an indent level.
 */
using System;

namespace DortaTor.Plophis.ParameterTransformers
{
    public interface IParameterTransformer
    {
        TransformedParameter TransformParameter(Type parameterType, string parameterName, int indents);
    }
}
