/*
 * Tells whether a reflected method carries ExtensionAttribute, which C# puts on extension methods,
 * checking inherited attributes too.
 */
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DortaTor.Plophis
{
    public static class MethodInfoExtensions
    {
        public static bool IsExtensionMethod(this MethodInfo self)
        {
            return self.IsDefined(typeof(ExtensionAttribute), inherit: true);
        }
    }
}
