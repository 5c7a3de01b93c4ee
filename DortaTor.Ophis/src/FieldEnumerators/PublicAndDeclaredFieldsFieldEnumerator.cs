/*
 * Lists only the fields a type declares itself, dropping inherited ones by comparing each field's
 * DeclaringType with the type.
 */
using DortaTor.CodeGeneration.Types;
using DortaTor.CodeGeneration.Types.ReflectionTypes.FieldEnumerators;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DortaTor.Ophis.FieldEnumerators;

public class PublicAndDeclaredFieldsFieldEnumerator : IFieldEnumerator 
{
    public IEnumerable<FieldInfo> GetFields(Type type)
    {
        return type.GetFields().Where(f => f.IsPublic && type.Equals(f.DeclaringType));
    }
}
