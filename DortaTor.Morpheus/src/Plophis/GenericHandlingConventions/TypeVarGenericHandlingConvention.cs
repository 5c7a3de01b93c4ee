/*
 * Renders .NET generic type parameters in Python typing terms. Each generic argument becomes a
 * module-level TypeVar, a Generic[...] base in the class definition, and a constructor parameter
 * named generic_ plus the argument name. DeclareGenericTypes has to write its TypeVar lines before
 * the class text that refers to them in Generic[...].
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace DortaTor.Plophis.GenericHandlingConventions
{
    public class TypeVarGenericHandlingConvention : IGenericHandlingConvention
    {
        private readonly Plophis _ophis;

        public TypeVarGenericHandlingConvention(Plophis plophis) { _ophis = plophis; }

        public IEnumerable<string> GenericTypesAsConstructorParametersDeclaration(Type type) =>
            type.GetGenericArguments().Select(gType => $"{parameterNameFromGenericParameter(gType)}: type");

        /// <summary>
        /// For argument T this yields generic_T.X(), where X is the inner type name obtained for
        /// the containing type, not for T.
        /// </summary>
        public IEnumerable<string> GenericTypesAsConstructorParametersInvocation(Type type) =>
            type.GetGenericArguments().Select(gType => $"{parameterNameFromGenericParameter(gType)}.{_ophis.InnerTypeNamingConvention.GetName(type)}()");

        
        public IEnumerable<string> GenericTypesAsClassDefinition(Type type) =>
            type.GetGenericArguments().Select(gType => $"Generic[{gType.Name}]");

        public string GenericTypeName(Type gType) => gType.Name;

        public void DeclareGenericTypes(StringBuilder builder, Type type)
        {
            foreach (var gType in type.GetGenericArguments())
            {
                // Constraints are only recorded as a trailing Python comment, so T constrained to
                // an interface gives T = TypeVar('T') followed by the comment naming that
                // interface's class.
                var constraints = gType.GetGenericParameterConstraints().Any() ? "  ## Must extend " + string.Join(", ", gType.GetGenericParameterConstraints().Select(t => _ophis.ClassNamingConvention.GetName(t))) : "";
                builder.AppendLine($"{gType.Name} = TypeVar('{gType.Name}'){constraints}");
            }

            if(type.GetGenericArguments().Any())
                builder.AppendLine();
        }

        protected string parameterNameFromGenericParameter(Type gType) => $"generic_{gType.Name}";
    }
}
