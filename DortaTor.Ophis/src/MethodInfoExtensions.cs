/*
 * Reflection tests on methods: extension methods are detected by ExtensionAttribute, and operators
 * and explicit conversions by static special-name methods named op_....
 */
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DortaTor.Ophis
{
    public static class MethodInfoExtensions
    {
        public static bool IsExtensionMethod(this MethodInfo self)
        {
            return self.IsDefined(typeof(ExtensionAttribute), true);
        }

        public static bool IsExtensionMethodForType(this MethodInfo self, System.Type type)
        {
            // True only when the declaring type is not assignable from type, so methods declared
            // on type or its bases or interfaces are excluded.
            return !self.DeclaringType.IsAssignableFrom(type) && self.IsDefined(typeof(ExtensionAttribute), true);
        }

        public static bool IsCasteMethod(this MethodInfo self)
        {
            return self.Name == "op_Explicit" && self.IsSpecialName && self.IsStatic && self.GetParameters().Length == 1;
        }

        public static bool IsOperatorMethod(this MethodInfo self)
        {
            // Also matches conversion operators such as op_Explicit.
            return self.IsSpecialName && self.Name.StartsWith("op_") && self.IsStatic;
        }
    }
}
