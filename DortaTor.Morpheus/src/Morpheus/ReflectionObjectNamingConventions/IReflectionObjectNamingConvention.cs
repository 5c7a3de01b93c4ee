/*
 * Contract naming any reflected object, passed as a plain object.
 */
namespace DortaTor.Morpheus.ReflectionObjectNamingConventions
{
    public interface IReflectionObjectNamingConvention
    {
        string GetName(object obj);
    }
}
