/*
 * Declares how generic type parameters are represented: as constructor parameter declarations and
 * invocations, in the class definition, and as type names and parameter names. It also names their
 * wrapper, unwrapper and type-getter functions. Constraint pairs a boolean check statement with
 * its error message.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace DortaTor.Ophis.GenericHandlingConventions
{
    public struct Constraint
    {
        public string BooleanCheckStatement;
        public string ErrorMessage;
    }

    public interface IGenericHandlingConvention
    {
        IEnumerable<string> GenericTypesAsConstructorParametersDeclaration(Type type);

        IEnumerable<string> GenericTypesAsConstructorParametersInvocation(Type type);

        string GenericTypesAsClassDefinition(Type type);

        string GenericTypeName(Type gType);

        void DeclareGenericTypes(StringBuilder builder, Type type);

        string ParameterNameFromGenericParameter(Type gType);

        string GenericUnwrapperFunctionName(Type gType);

        string GenericWrapperFunctionName(Type gType);

        string GenericCsTypeGetter(Type gType);
    }
}
