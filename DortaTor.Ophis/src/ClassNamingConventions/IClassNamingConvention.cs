/*
 * Contract that maps a .NET type to the class name used for it.
 */
using System;

namespace DortaTor.Ophis.ClassNamingConventions
{
    public interface IClassNamingConvention
    {
        string GetName(Type type);
    }
}
