/*
 * Maps a reflected constructor to the name used for it.
 */
using System.Reflection;

namespace DortaTor.Ophis.ConstructorNamingConventions
{
    public interface IConstructorNamingConvention
    {
        string GetName(ConstructorInfo constructorInfo);
    }
}
