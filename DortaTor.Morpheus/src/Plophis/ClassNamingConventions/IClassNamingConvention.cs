/*
 * Contract mapping a .NET type to the name of its generated class.
 */
using System;

namespace DortaTor.Plophis.ClassNamingConventions
{
    public interface IClassNamingConvention
    {
        string GetName(Type type);
    }
}
