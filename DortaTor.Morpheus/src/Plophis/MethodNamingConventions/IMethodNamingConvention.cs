/*
 * Contract mapping a reflected method to its generated name.
 */
using System.Reflection;

namespace DortaTor.Plophis.MethodNamingConventions
{
    public interface IMethodNamingConvention
    {
        string GetName(MethodInfo methodInfo);
    }
}
