/*
 * Maps a reflected member, a type or an enum value to its generated name by dispatching to the
 * matching naming convention on the Morpheus object.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace DortaTor.Morpheus.ReflectionObjectNamingConventions
{
    public class ReflectionObjectNamingConvention : IReflectionObjectNamingConvention
    {
        private readonly Morpheus _morpheus;

        public ReflectionObjectNamingConvention(Morpheus morpheus)
        {
            _morpheus = morpheus;
        }

        public string GetName(object obj)
        {
            if (obj is PropertyInfo)
            {
                return _morpheus.PropertyNamingConvention.GetName(obj as PropertyInfo);
            }
            else if (obj is FieldInfo)
            {
                return _morpheus.FieldNamingConvention.GetName(obj as FieldInfo);
            }
            if (obj is MethodInfo)
            {
                return _morpheus.MethodNamingConvention.GetName(obj as MethodInfo);
            }
            // Types are checked before enum values. An enum type therefore gets the enum
            // convention's type name, while a boxed enum value, handled below, gets its value
            // name.
            if (obj is Type)
            {
                var type = obj as Type;
                if (type.IsEnum)
                {
                    return _morpheus.EnumNamingConvention.GetName(type);
                }

                return _morpheus.ClassNamingConvention.GetName(type);
            }

            if (obj is Enum)
            {
                var enumVal = obj as Enum;
                // The enum type is taken from the value's runtime type, so callers pass only the
                // value.
                return _morpheus.EnumNamingConvention.GetEnumValueName(enumVal.GetType(), obj);
            }
        
            // Anything else, including null, falls through to this exception.
            throw new ArgumentException("obj must be a PropertyInfo, FieldInfo, MethodInfo, or Type");
        }
    }
}
