/*
 * Generates one Python assignment that turns a wrapped enum value into the C# enum. It imports the
 * enum, then calls its alias with int(value) and True, storing the result under the parameter name
 * plus "_cs". Non-enum types, and enums the type discriminator does not mark as wrapped, get null.
 */
using System;
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types;
using DortaTor.CodeGeneration.Types.TypeDiscriminator;
using DortaTor.Ophis.Resources;

namespace DortaTor.Ophis.ParameterTransformers
{
    internal class UnwrapWrappedEnumParameterTransformer : IParameterTransformer
    {
        private readonly Ophis _ophis;

        public UnwrapWrappedEnumParameterTransformer(Ophis ophis)
        {
            this._ophis = ophis;
        }
        public virtual TransformedParameter TransformParameter(Type parameterType,
          string parameterName,
          int indents,
          string parentName = "",
          AdditionalContext additionalContext = null)
        {
            // Ref and out enum parameters are reduced to their element type before the checks.
            if (parameterType.IsByRef)
            {
                parameterType = parameterType.GetElementType();
            }

            if (parameterType.IsEnum && _ophis.TypeDiscriminator.IsWrapped(parameterType))
            {
                var innertransformCode = "";
                var name = $"{parameterName}_cs";
                _ophis.ImprovedImportProvider.AddImportAndGetAlias(parameterType);
                return new TransformedParameter($"{name} = {_ophis.ImportAliasingConvention.AliasCsType(parameterType)}(int({parameterName}), True)", name, innertransformCode);
            }

            return null;
        }
    }
}
