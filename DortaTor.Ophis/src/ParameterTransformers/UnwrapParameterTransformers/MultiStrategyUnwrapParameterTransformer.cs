/*
 * Runs a chain of parameter transformers to produce the Python code that turns one Python argument
 * into its .NET form. Transformers are tried in list order, and the first non-null result is used.
 * Element transformers call back into Ophis.ParameterTransformer for nested types, so one
 * conversion can pass through the chain several times. GetInterfaceByType lets callers fetch one
 * specific transformer from the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers;

namespace DortaTor.Ophis.ParameterTransformers.UnwrapParameterTransformers
{
    public class MultiStrategyUnwrapParameterTransformer : IMultiStrategyParameterTransformer
    {
        public List<IParameterTransformer> ParameterTypeTransformers { get; set; }

        private readonly Ophis _ophis;
        public MultiStrategyUnwrapParameterTransformer(Ophis ophis)
        {
            _ophis = ophis;
            ParameterTypeTransformers = new List<IParameterTransformer>();
        }
        
        public virtual TransformedParameter TransformParameter(Type parameterType, string parameterName, int indents, string parentName = "", AdditionalContext additionalContext = null)
        {
            // A fresh context is created here so every transformer tried in this call receives the
            // same non-null object.
            additionalContext = additionalContext ?? new AdditionalContext();
            TransformedParameter transformedParameter = null;
            foreach (var t in ParameterTypeTransformers)
            {
                transformedParameter = t.TransformParameter(parameterType, parameterName, indents, parentName, additionalContext);
                if (transformedParameter != null)
                {
                    return transformedParameter;   
                }
            }
            // When no transformer applies, the type's import is still registered and the argument
            // is passed through unchanged. The result has empty code, and the Python name itself
            // is used as the inline value.
            var interlineCode = "";
            string cslistelementvariablename = "";
            _ophis.ImprovedImportProvider.AddImportAndGetAlias(parameterType, false);
            
            // no attempted translation found
            return new TransformedParameter(cslistelementvariablename, parameterName, interlineCode);
            
        }
        
        public T GetInterfaceByType<T>() where T : IParameterTransformer
        {
            // Matching is by exact runtime type, so a subclass of T is not found. With several
            // matches the earliest entry wins, and with no match default(T) is returned, which is
            // null for a class.
            var result = ParameterTypeTransformers.Where(x => x.GetType() == typeof(T));
            if (result.Any())
            {
                return (T)result.First();
            }
            return default;
        }
    }
}
