/*
 * Names a class by appending "Wrapper" to the type's name once its generic arity is removed.
 */
using System;

namespace DortaTor.Ophis.ClassNamingConventions
{
    public class WrapperSuffixClassNamingConvention : IClassNamingConvention
    {
        public string GetName(Type type)
        {
            return type.OphisGetNameWithoutGenericArity() + "Wrapper";
        }
    }
}
