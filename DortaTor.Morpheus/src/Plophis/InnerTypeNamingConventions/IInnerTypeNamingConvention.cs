/*
 * Contract mapping a .NET type to its inner type name string.
 */
using System;

namespace DortaTor.Plophis.InnerTypeNamingConventions
{
    public interface IInnerTypeNamingConvention
    {
        string GetName(Type type);
    }
}
