/*
 * Maps a type to the name of a flag associated with it.
 */
using System;

namespace DortaTor.Ophis.FlagConventions
{
    public interface IFlagNamingConvention
    {
        string GetName(Type type);
    }
}
