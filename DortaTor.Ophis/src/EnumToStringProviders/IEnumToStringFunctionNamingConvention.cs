/*
 * Chooses the name of the to-string method written for an enum type.
 */
using System;

namespace DortaTor.Ophis.EnumToStringProviders
{
    public interface IEnumToStringFunctionNamingConvention
    {
        string GetName(Type type);
    }
}
