/*
 * Gives every enum type the name __str__ for its generated to-string method.
 */
using DortaTor.CodeGeneration.Strings;
using System;

namespace DortaTor.Ophis.EnumToStringProviders
{
    public class PythonicEnumClassToStringFunctionNamingConvention : IEnumToStringFunctionNamingConvention
    {
        public string GetName(Type type)
        {
            return "__str__";
        }
    }
}
