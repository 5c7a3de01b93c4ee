/*
 * Contract rendering a type's generic arguments as constructor parameter declarations, as
 * constructor invocations, in class definitions and as per-argument names, and writing their
 * declarations to a builder.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace DortaTor.Plophis.GenericHandlingConventions
{
    public interface IGenericHandlingConvention
    {
        IEnumerable<string> GenericTypesAsConstructorParametersDeclaration(Type type);
        IEnumerable<string> GenericTypesAsConstructorParametersInvocation(Type type);
        IEnumerable<string> GenericTypesAsClassDefinition(Type type);

        string GenericTypeName(Type gType);

        void DeclareGenericTypes(StringBuilder builder, Type type);
    }
}
