using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace DortaTor.CodeGeneration.Types
{
    /// <summary>
    /// Type helpers shared by the wrapper generators and the doc providers.
    /// </summary>
    public static class TypeExtensions
    {
        private static readonly Regex GenericArity = new Regex(@"`[0-9]+", RegexOptions.Compiled);

        /// <summary>
        /// Strips by-ref, pointer and (nested) array wrappers, so "int[][]&amp;" gives "int".
        /// </summary>
        public static Type RootElementType(this Type type)
        {
            while (type.HasElementType)
            {
                type = type.GetElementType();
            }

            return type;
        }

        /// <summary>
        /// "List`1" gives "List".
        /// </summary>
        public static string GetNameWithoutGenericArity(this Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            return GenericArity.Replace(type.Name, string.Empty);
        }

        /// <summary>
        /// Namespace and name without generic arity; never null, even for generic parameters and
        /// open generic types, whose FullName is null.
        /// </summary>
        public static string FullNameEnforceNotNull(this Type type)
        {
            return type.Namespace + "." + type.GetNameWithoutGenericArity();
        }

        /// <summary>
        /// A generic parameter stands for its first constraint (null when it has none); any other
        /// type stands for itself.
        /// </summary>
        public static Type BestNongeneric(this Type type)
        {
            if (type.IsGenericParameter)
            {
                return type.GetGenericParameterConstraints().FirstOrDefault();
            }

            return type;
        }

        /// <summary>
        /// A static class is compiled as abstract and sealed.
        /// </summary>
        public static bool IsStatic(this Type type)
        {
            return type.IsAbstract && type.IsSealed;
        }

        public static bool IsFlags(this Type type)
        {
            return type.IsEnum && type.IsDefined(typeof(FlagsAttribute), false);
        }
    }
}
