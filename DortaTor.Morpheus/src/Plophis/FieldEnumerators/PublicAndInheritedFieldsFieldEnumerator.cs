/*
 * Lists a type's public fields, instance and static, including public instance fields inherited
 * from base classes, for wrapping.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Types.ReflectionTypes;
using DortaTor.CodeGeneration.Types.ReflectionTypes.FieldEnumerators;


namespace DortaTor.Plophis.FieldEnumerators
{
    public class PublicAndInheritedFieldsFieldEnumerator : IFieldEnumerator
    {
        public IEnumerable<FieldInfo> GetFields(System.Type type) => type.GetFields().Where(f => f.IsPublic);
    }
}
