/*
 * Contract giving the return type hint text for a method.
 */
using System.Reflection;

namespace DortaTor.Plophis.ReturnHintProviders
{
    public interface IReturnHintProvider
    {
        string GetReturnHint(MethodInfo methodInfo);
    }
}
