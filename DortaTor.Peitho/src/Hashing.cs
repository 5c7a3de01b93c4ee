using System;
using System.Collections;
using System.Linq;
using System.Reflection;

namespace DortaTor.Peitho
{
    /// <summary>
    /// Value hash of the generated data types: combines the public fields (array elements one by
    /// one), so two objects that compare equal hash alike.
    /// </summary>
    public static class Hashing
    {
        public static int Hash(this object obj)
        {
            if (obj == null)
            {
                return 0;
            }

            var type = obj.GetType();
            if (type.IsPrimitive || type.IsEnum || obj is string || obj is decimal)
            {
                return obj.GetHashCode();
            }

            unchecked
            {
                int hash = 17;
                if (obj is IEnumerable enumerable)
                {
                    foreach (var item in enumerable)
                    {
                        hash = hash * 31 + Hash(item);
                    }
                    return hash;
                }

                foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance).OrderBy(f => f.MetadataToken))
                {
                    hash = hash * 31 + Hash(field.GetValue(obj));
                }
                return hash;
            }
        }
    }

    public static class ArrayPopulateExtensions
    {
        /// <summary>
        /// Fills every element of the array with a new instance and returns the same array.
        /// </summary>
        public static T[] Populate<T>(this T[] array) where T : new()
        {
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = new T();
            }
            return array;
        }
    }
}
