using System;
using System.Linq;
using DortaTor.Rosetta.Core;

namespace DortaTor.Rosetta.C
{
	/// <summary>
	/// Ambiguous enum value provider
	/// </summary>
	/// <seealso cref="DortaTor.Rosetta.Core.IEnumValueProvider" />
	public class CCastAmbiguousEnumValueProvider : IEnumValueProvider
	{
		/// <summary>
		/// Enums to is ambiguous identifiers.
		/// </summary>
		/// <param name="type">The type.</param>
		/// <param name="obj">The object.</param>
		/// <param name="grafeasType">Type of the grafeas.</param>
		/// <returns></returns>
		public bool CanHandle(Type type, object obj, Type grafeasType)
		{
            if (!type.IsEnum || obj == null)
            {
                return false;
            }
            if (!typeof(CGrafeasBase).IsAssignableFrom(grafeasType))
            {
                return false;
            }
            // Each enum name is parsed back to its integer value, so aliases with the same number
            // show up as repeats. For names A=1, B=1, C=2 the list is [1,1,2].
            var values = System.Enum.GetNames(type).Select(n => System.Enum.Parse(type, n)).ToList();
            // Three values but two distinct ones means a shared number exists, so this provider
            // handles the value.
            return values.Distinct().Count() != values.Count;
		}

		/// <summary>
		/// Enums to explicit value.
		/// </summary>
		/// <param name="type">The type.</param>
		/// <param name="obj">The object.</param>
		/// <param name="typeNameGetter">The type name getter.</param>
		/// <returns></returns>
		/// <exception cref="System.InvalidOperationException">Only Enum types are supported!</exception>
		public string EnumToExplicitValue(Type type, object obj, Func<Type, object, string> typeNameGetter)
		{
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }
            if (obj == null)
            {
                throw new ArgumentNullException(nameof(obj));
            }
            if (typeNameGetter == null)
            {
                throw new ArgumentNullException(nameof(typeNameGetter));
            }
            if (!type.IsEnum)
            {
                throw new InvalidOperationException("Only Enum types are supported!");
            }
            // Emitting a cast of the raw integer avoids naming one of several aliases for the same
            // value. For a value of 1 this yields "(TypeName) 1".
            return $"({typeNameGetter(type, obj)}) {Convert.ChangeType(obj, System.Enum.GetUnderlyingType(type))}";
		}
	}
}
