/*
 * Names the type hint for a generic method parameter type, along with its wrapper and unwrapper
 * functions.
 */
using System;

namespace DortaTor.Ophis.GenericHandlingConventions
{
    public interface IGenericMethodParameterTypeHintNamingConvention
    {
        string GetTypeName(Type genericType);

        string GetUnwrapperFunctionName(Type genericType);

        string GetWrapperFunctionName(Type genericType);
    }
}
