/*
 * Always names the to-string method __str__, whatever the type.
 */
using System;

namespace DortaTor.Ophis.ClassToStringProviders
{
    public class PythonicClassToStringFunctionNamingConvention : IClassToStringFunctionNamingConvention
    {
        public string GetName(Type type)
        {
            return "__str__";
        }
    }
}
