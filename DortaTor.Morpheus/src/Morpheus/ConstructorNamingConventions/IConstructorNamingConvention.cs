using System.Reflection;

namespace DortaTor.Morpheus.ConstructorNamingConventions
{
    /// <summary>
    /// Gives the MATLAB function name for a single constructor.
    /// </summary>
    public interface IConstructorNamingConvention
    {
        string GetName(ConstructorInfo constructorInfo);
    }
}
