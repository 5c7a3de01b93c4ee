/*
 * For a parameter whose original parameter is marked IsIn, returns a result with empty code,
 * inline name and third part. It returns null for any other parameter, or when the context or its
 * original parameter is null.
 */
using System;
using DortaTor.CodeGeneration.Types;
using static DortaTor.Ophis.PythonTypes;

namespace DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers
{
    public class WrapInParameterParameterTransformer : IParameterTransformer
    {
        public TransformedParameter TransformParameter(Type parameterType,
          string parameterName, int indents, string parentName = "",
          AdditionalContext additionalContext = null)
        {
      
            if (additionalContext !=null && additionalContext.originalParameter != null && additionalContext.originalParameter.IsIn)
            {
                  return new TransformedParameter("", "", "");
            }



            return null;
        }
    }
}
