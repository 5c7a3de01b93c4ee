/*
 * Filters a type's readable properties down to those that belong to wrapped types, so unwrapped
 * base classes do not contribute MATLAB properties. A property is kept if its declaring type is
 * wrapped. Otherwise it is kept if a public getter or setter comes from a wrapped type or from a
 * type whose base chain contains a wrapped type. Filtering is lazy, evaluated as the caller
 * enumerates.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DortaTor.CodeGeneration.Types.ReflectionTypes.PropertyEnumerators;
using DortaTor.Plophis.PropertyEnumerators;

namespace DortaTor.Morpheus.MatlabPropertyEnumerators
{
    public class SpoofInheritancePropertyEnumerator : IPropertyEnumerator
    {
         private readonly Morpheus _morpheus;
        public IPropertyEnumerator InnerEnumerator { get; set; }

        public SpoofInheritancePropertyEnumerator(Morpheus morpheus, IPropertyEnumerator innerEnumerator = null)
        {
            _morpheus = morpheus;
            InnerEnumerator = innerEnumerator;
            if (InnerEnumerator == null)
            {
                // Defaults to listing readable properties, including those of inherited interfaces
                // when the type is an interface.
                InnerEnumerator = new CanReadPropertyEnumerator();
            }
        }

        public IEnumerable<PropertyInfo> GetProperties(Type type)
        {
            var properties = InnerEnumerator.GetProperties(type);
            properties = ExcludePropertiesInheritedFromUnwrappedTypes(type, properties);
            return properties;
        }

        public IEnumerable<PropertyInfo> ExcludePropertiesInheritedFromUnwrappedTypes(Type type, IEnumerable<PropertyInfo> properties)
        {
            foreach (PropertyInfo info in properties)
            {
                // Properties declared directly on a wrapped type pass without checking their
                // accessors.
                if (_morpheus.TypeDiscriminator.IsWrapped(info.DeclaringType))
                {
                    yield return info;
                }
                else if (IsPropertyAccessorAllowed(info.GetGetMethod(false)) || IsPropertyAccessorAllowed(info.GetSetMethod(false)))
                {
                    yield return info;
                }
            }
        }

        private bool IsPropertyAccessorAllowed(MethodInfo accessor)
        {
            if (accessor == null)
            {
                return false;
            }
            if (_morpheus.TypeDiscriminator.IsWrapped(accessor.DeclaringType))
            {
                return true;
            }
            // Example: a property declared on unwrapped class B, where B derives from wrapped
            // class A, is kept because A appears on the accessor's base chain. If B derives only
            // from unwrapped classes, the property is dropped.
            for (Type baseType = accessor.DeclaringType.BaseType; baseType != null; baseType = baseType.BaseType)
            {
                if (_morpheus.TypeDiscriminator.IsWrapped(baseType))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
