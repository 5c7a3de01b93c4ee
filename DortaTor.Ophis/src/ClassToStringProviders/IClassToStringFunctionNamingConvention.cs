/*
 * Contract choosing the name of the to-string method written for a type.
 */
using System;

namespace DortaTor.Ophis.ClassToStringProviders
{
    public interface IClassToStringFunctionNamingConvention
    {
        string GetName(Type type);
    }
}
