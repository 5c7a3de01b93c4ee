/*
 * Writes a single Python __init__ modelled on the public C# constructor with the most parameters.
 * When the first constructor found takes no parameters, an instance is created so primitive
 * parameters can get default values read from its public fields. The generated body stores the
 * first argument directly when its type is exactly the wrapped type; otherwise it converts each
 * argument through the ParameterTransformer and calls the aliased C# type with the results.
 */
namespace DortaTor.Plophis.ConstructorStrategies
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Text;

    using DortaTor.Plophis.ParameterTransformers;

    public class PassParametersConstructorStrategy : IConstructorStrategy
    {
        private readonly Plophis _ophis;

        public PassParametersConstructorStrategy(Plophis plophis)
        {
            this._ophis = plophis;
        }

        /// <summary>
        /// Its single object parameter provides the ParameterInfo used for the generated __init__
        /// argument when the largest public constructor takes no parameters.
        /// </summary>
        private void acceptsObject(object obj)
        {
        }

        public void WriteConstructor(StringBuilder builder, Type type)
        {
            string innerObjectName = this._ophis.InnerObjectNamingConvention.GetName(type);
            ConstructorInfo largestPublicConstructor = null;
            int largestConstructorParamsLength = -1;
            bool defaultConstructorExists = false;
            // The strict comparison keeps the earlier constructor on a tie, so among equal
            // parameter counts the first one returned wins.
            foreach (ConstructorInfo constructorInfo in type.GetConstructors().Where(c => c.IsPublic))
            {
                if (constructorInfo.GetParameters().Length > largestConstructorParamsLength)
                {
                    largestPublicConstructor = constructorInfo;
                    largestConstructorParamsLength = constructorInfo.GetParameters().Length;
                }

                // This holds only while the widest constructor seen so far takes no parameters,
                // which happens when the first constructor examined is parameterless.
                if (largestConstructorParamsLength == 0)
                {
                    defaultConstructorExists = true;
                }
            }

            object obj = null;
            if (defaultConstructorExists)
            {
                // The instance lets Parameter read field values as defaults for primitive
                // parameters.
                obj = Activator.CreateInstance(type);
            }

            if (largestPublicConstructor != null)
            {
                ParameterInfo[] constructorParams = largestPublicConstructor.GetParameters();
                if (!constructorParams.Any())
                {
                    constructorParams = this.GetType().GetMethod("acceptsObject", BindingFlags.Instance | BindingFlags.NonPublic).GetParameters();
                }

                builder.AppendLine(this._ophis.Indenter.Indent(1) + $"def __init__(" + string.Join(", ", constructorParams.Select(p => this.Parameter(obj, p)).Prepend("self")) + "):");
                // A first argument whose Python type is exactly the aliased type is stored as the
                // inner object, so an existing instance can be passed straight in.
                if (constructorParams.Any())
                {
                    string varName = this._ophis.ParameterNamingConvention.GetName(constructorParams.First());
                    builder.AppendLine(this._ophis.Indenter.Indent(2) + $"if (type({varName}) is {this._ophis.ImportAliasingConvention.AliasCsType(type)}):");
                    builder.AppendLine(this._ophis.Indenter.Indent(3) + $"self.{innerObjectName} = {varName}");
                    builder.AppendLine(this._ophis.Indenter.Indent(2) + "else:");
                }

                // Lazily evaluated: the loop below and the final join each call TransformParameter
                // again for every parameter.
                IEnumerable<TransformedParameter> transformedParameters = constructorParams.Select(p => this._ophis.ParameterTransformer.TransformParameter(p.ParameterType, this._ophis.ParameterNamingConvention.GetName(p), 3));
                foreach (TransformedParameter transformedParameter in transformedParameters)
                {
                    if (!string.IsNullOrEmpty(transformedParameter.Code))
                    {
                        builder.AppendLine(this._ophis.Indenter.Indent(3) + transformedParameter.Code);
                    }
                }

                builder.AppendLine(this._ophis.Indenter.Indent(constructorParams.Any() ? 3 : 2) + $"self.{innerObjectName} = {this._ophis.ImportAliasingConvention.AliasCsType(type)}({string.Join(", ", transformedParameters.Select(t => t.InLine))})");
                this._ophis.ImportProvider.Add(new Import(type, false));
            }

            builder.AppendLine();
        }

        /// <summary>
        /// A primitive parameter gets a default when the instance has a public field whose name
        /// equals the parameter name with leading underscores removed, ignoring case, so parameter
        /// "_count" matches field "Count". The value is formatted with string.Format, so a bool
        /// appears as True or False.
        /// </summary>
        protected string Parameter(object parent, ParameterInfo parameter)
        {
            string signatureHint = this._ophis.ParameterNamingConvention.GetName(parameter) + this._ophis.TypeHintProvider.GetHint(parameter.ParameterType).ToSignatureHint();
            if (parent != null && parameter.ParameterType.IsPrimitive)
            {
                FieldInfo matchingField = parent.GetType().GetFields().Where(f => string.Equals(f.Name, parameter.Name.TrimStart('_'), StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                if (matchingField != null)
                {
                    return string.Format("{0} = {1}", signatureHint, matchingField.GetValue(parent));
                }
            }

            return signatureHint;
        }
    }
}
