/*
 * Writes one Python __init__ overload per public C# constructor, each tagged with a @dispatch
 * decorator so a call is routed by its argument types. A first overload takes an existing instance
 * of the wrapped type and stores it directly. Each further overload converts its Python arguments
 * through the ParameterTransformer, then builds the inner object by calling the aliased C# type,
 * adding a bracketed list of generic type arguments when the type has any. Every overload
 * registers the wrapped type with the ImportProvider so its alias resolves in the generated
 * module.
 */
namespace DortaTor.Plophis.ConstructorStrategies
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Text;

    using DortaTor.Plophis.MethodWrappers;
    using DortaTor.Plophis.ParameterTransformers;

    public class MultipleDispatchConstructorStrategy : IConstructorStrategy
    {
        private readonly Plophis _ophis;

        public MultipleDispatchConstructorStrategy(Plophis plophis)
        {
            this._ophis = plophis;
        }

        public void WriteConstructor(StringBuilder builder, Type type)
        {
            string innerObjectName = this._ophis.InnerObjectNamingConvention.GetName(type);
            // This overload wraps an instance that already exists; its decorator and hint both use
            // the aliased C# type so the dispatcher can tell it apart from the constructor
            // overloads.
            builder.AppendLine(this._ophis.Indenter.Indent(1) + $"@dispatch({this._ophis.ImportAliasingConvention.AliasCsType(type)})");
            builder.AppendLine(this._ophis.Indenter.Indent(1) + $"def __init__(self, {innerObjectName}: {this._ophis.ImportAliasingConvention.AliasCsType(type)}):");
            builder.AppendLine(this._ophis.Indenter.Indent(2) + $"self.{innerObjectName} = {innerObjectName}");
            builder.AppendLine();
            this._ophis.ImportProvider.Add(new Import(type, false));

            foreach (ConstructorInfo constructorInfo in type.GetConstructors().Where(c => c.IsPublic))
            {
                ParameterInfo[] parameters = constructorInfo.GetParameters();
                IEnumerable<string> genericTypeDeclarations = this._ophis.GenericHandlingConvention.GenericTypesAsConstructorParametersDeclaration(type);

                // Each generic type declaration adds one "type" entry to the dispatch signature,
                // matching the extra trailing arguments of the __init__ written below.
                MultipleDispatchPassDownMethodWrapper.DeclareDispatch(builder, this._ophis, parameters, genericTypeDeclarations.Select(x => "type"));

                IEnumerable<string> args = parameters.Select(p => this.Parameter(p)).Prepend("self");
                // Arguments are ordered as self, then the constructor parameters, then the generic
                // type declarations.
                builder.AppendLine(this._ophis.Indenter.Indent(1) + $"def __init__({string.Join(", ", args.Concat(genericTypeDeclarations))}):");
                // The sequence is lazy, so the loop below and the join for argsAliased each call
                // TransformParameter again; the Code lines written here must fit the InLine values
                // used in the call.
                IEnumerable<TransformedParameter> transformedParameters = parameters.Select(p => this._ophis.ParameterTransformer.TransformParameter(p.ParameterType, this._ophis.ParameterNamingConvention.GetName(p), 2));
                foreach (TransformedParameter transformedParameter in transformedParameters)
                {
                    // Parameters that need no conversion return empty Code and add no line.
                    if (!string.IsNullOrEmpty(transformedParameter.Code))
                    {
                        builder.AppendLine(this._ophis.Indenter.Indent(2) + transformedParameter.Code);
                    }
                }

                string argsAliased = string.Join(", ", transformedParameters.Select(t => t.InLine));
                IEnumerable<string> innerGenericTypes = this._ophis.GenericHandlingConvention.GenericTypesAsConstructorParametersInvocation(type);
                // Generic types T1 and T2 give "[T1, T2]" after the aliased type name; a
                // non-generic type gets nothing appended.
                string genericInvocation = innerGenericTypes.Any() ? "[" + string.Join(", ", innerGenericTypes) + "]" : string.Empty;
                builder.AppendLine(this._ophis.Indenter.Indent(2) + $"self.{innerObjectName} = {this._ophis.ImportAliasingConvention.AliasCsType(type) + genericInvocation}({argsAliased})");
                this._ophis.ImportProvider.Add(new Import(type, false));
                builder.AppendLine();
            }
        }

        /// <summary>
        /// Builds one signature entry from the parameter name and the type hint's signature form.
        /// </summary>
        protected string Parameter(ParameterInfo parameter)
        {
            return this._ophis.ParameterNamingConvention.GetName(parameter) + this._ophis.TypeHintProvider.GetHint(parameter.ParameterType).ToSignatureHint();
        }
    }
}
