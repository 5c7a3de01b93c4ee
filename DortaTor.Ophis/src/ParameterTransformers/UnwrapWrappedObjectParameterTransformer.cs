/*
 * Turns a wrapper object back into the C# object it holds by emitting "<name>_cs =
 * <name>.<attribute>". The attribute name comes from the inner-object naming convention. This
 * applies when the type itself is wrapped, or when any type returned by AllNongenerics is wrapped;
 * otherwise null is returned.
 */
using System;
using System.Linq;
using DortaTor.CodeGeneration.Types;

namespace DortaTor.Ophis.ParameterTransformers
{
    public class UnwrapWrappedObjectParameterTransformer : IParameterTransformer
    {
        private readonly Ophis _ophis;

        public UnwrapWrappedObjectParameterTransformer(Ophis ophis)
        {
            this._ophis = ophis;
        }

        public virtual TransformedParameter TransformParameter(System.Type parameterType,
            string parameterName,
            int indents,
            string parentName = "",
            AdditionalContext additionalContext = null)
        {
            if (parameterType.IsByRef)
            {
                parameterType = parameterType.GetElementType();
            }

            if (_ophis.TypeDiscriminator.IsWrapped(parameterType) || parameterType.AllNongenerics().FirstOrDefault(x=> _ophis.TypeDiscriminator.IsWrapped(x)) != null)
            {
                var classname = _ophis.InnerObjectNamingConvention.GetName(parameterType);
                var innertransformCode = "";
                var name = $"{parameterName}_cs";
                return new TransformedParameter($"{name} = {parameterName}.{classname}", name, innertransformCode);
            }

            return null;
        }
    }
}
