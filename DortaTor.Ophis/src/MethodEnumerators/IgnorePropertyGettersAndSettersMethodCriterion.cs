/*
 * Excludes property getters and setters, looking only at the properties of the method's declaring
 * type; a method with no declaring type is kept.
 */
using System;
using System.Reflection;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodEnumerators;
using System.Linq;

namespace DortaTor.Ophis.MethodEnumerators
{
    public class IgnorePropertyGettersAndSettersMethodCriterion : IMethodCriterion
    {
        public bool EnumerateMethod(MethodInfo method, Type type)
        {
            var declaringType = method.DeclaringType;
            if (declaringType == null)
                return true;

            var properties = declaringType.GetProperties();
            return !properties.Any(p => IsSameMethod(p.SetMethod, method) || IsSameMethod(p.GetMethod, method));
        }

        /// <summary>
        /// Compares metadata token and module together, because a token is unique only within one
        /// module; a property without this accessor gives null and never matches.
        /// </summary>
        private static bool IsSameMethod(MethodInfo accessor, MethodInfo method)
        {
            return accessor != null && accessor.MetadataToken == method.MetadataToken && accessor.Module == method.Module;
        }
    }
}
