/*
 * Classifies types as unsigned integer, signed integer or floating point by exact lookup in fixed
 * sets, and lists a type's inheritance chain; enums, nullable forms and char fall in none of the
 * sets.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.Rosetta.Utility
{
    public static class TypeExtensions
    {
        private static readonly HashSet<Type> _unsigned = new HashSet<Type> { typeof(byte), typeof(ushort), typeof(uint), typeof(ulong) };
        private static readonly HashSet<Type> _signed = new HashSet<Type> { typeof(sbyte), typeof(short), typeof(int), typeof(long) };
        /// <summary>
        /// decimal is grouped with float and double, so IsFloatingPoint is true for it.
        /// </summary>
        private static readonly HashSet<Type> _floatingPoint = new HashSet<Type> { typeof(float), typeof(double), typeof(decimal) };

        public static bool IsUnsignedInteger(this Type type) => _unsigned.Contains(type);

        public static bool IsSignedInteger(this Type type) => _signed.Contains(type);

        public static bool IsFloatingPoint(this Type type) => _floatingPoint.Contains(type);

        /// <summary>
        /// The type followed by its base types, up to <see cref="object"/>.
        /// </summary>
        public static IEnumerable<Type> GetTypeHierarchy(this Type type)
        {
            // Ends after the type whose BaseType is null: int yields int, ValueType, object; an
            // interface yields only itself; a null type yields nothing.
            for (var t = type; t != null; t = t.BaseType)
            {
                yield return t;
            }
        }
    }
}
