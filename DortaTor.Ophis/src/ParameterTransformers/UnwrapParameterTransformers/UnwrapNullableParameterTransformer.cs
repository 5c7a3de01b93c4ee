/*
 * Converts a Python argument for a Nullable<T> parameter. A None check sets the name_cs variable
 * to None; otherwise the underlying T is converted through the full transformer chain inside the
 * else branch. The context is marked as nullable before that recursive call, so the inner
 * transformer can tell it is converting a nullable's value.
 */
using System;
using System.Text;

namespace DortaTor.Ophis.ParameterTransformers.UnwrapParameterTransformers
{
    public class UnwrapNullableParameterTransformer : IParameterTransformer
    {
        private readonly Ophis _ophis;
        public UnwrapNullableParameterTransformer(Ophis ophis)
        {
            _ophis = ophis;
        }
        
        public TransformedParameter TransformParameter(Type parameterType, string parameterName, int indents, string parentName = "", AdditionalContext additionalContext = null)
        {
            // rarely, parameterInfo has isRef = true
            if (parameterType.IsByRef)
            {
                parameterType = parameterType.GetElementType();
            }

            if (parameterType.IsNullable())
            {
                var nullableElementType = Nullable.GetUnderlyingType(parameterType);
                
                // A context is created when none is given, because the IsNullable flag is written
                // into it and then passed down.
                if (additionalContext == null)
                {
                    additionalContext = new AdditionalContext();
                }
                
                StringBuilder InitcodeBuilder = new StringBuilder();
                additionalContext.IsNullable = true;
                var dotnetvarname = parameterName + "_cs";
                
                // Initialize / check if value is none
                InitcodeBuilder.AppendLine();
                InitcodeBuilder.AppendLine($"{_ophis.Indenter.Indent(indents)}if {parameterName} == None:");
                InitcodeBuilder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{dotnetvarname} = None");
                InitcodeBuilder.AppendLine($"{_ophis.Indenter.Indent(indents)}else:");
                
                // Initialize value within C# Nullable
                var eletransformedNoneChecked = _ophis.ParameterTransformer.TransformParameter(nullableElementType, parameterName, indents + 1, "", additionalContext);
                InitcodeBuilder.Append($"{_ophis.Indenter.Indent(indents + 1)}{eletransformedNoneChecked.Code}");
                
                // The result reuses the inner transform's inline value and its third field
                // unchanged, so callers see the same variable whether or not the value was None.
                return new TransformedParameter(InitcodeBuilder.ToString(), eletransformedNoneChecked.InLine, eletransformedNoneChecked.ParameterType);
            }

            return null;
        }
    }
}
