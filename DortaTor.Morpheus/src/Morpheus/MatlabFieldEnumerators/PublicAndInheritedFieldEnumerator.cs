/*
 * Lists a type's public instance fields, including public fields inherited from base classes;
 * static and non-public fields are left out.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.Morpheus.MatlabFieldEnumerators
{
    public class PublicAndInheritedFieldEnumerator : CodeGeneration.Types.ReflectionTypes.FieldEnumerators.IFieldEnumerator
    {
        public IEnumerable<FieldInfo> GetFields(Type type)
        {
            return type.GetFields(BindingFlags.Public | BindingFlags.Instance);
        }
    }
}
