/*
 * Lists only the fields that a type adds beyond its parent chain. It collects the inner
 * enumerator's fields for each ancestor, following the first parent the parent class enumerator
 * reports at each step. It then drops any of the type's fields whose name matches one of those.
 * Without an inner enumerator it uses PublicAndInheritedFieldsFieldEnumerator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Types.ReflectionTypes.FieldEnumerators;
using DortaTor.Plophis.FieldEnumerators;

namespace DortaTor.Morpheus.MatlabFieldEnumerators;

public class SkipInheritedFieldEnumerator : IFieldEnumerator
{
    private Morpheus _morpheus;
    
    public IFieldEnumerator InnerEnumerator { get; set; }

    public SkipInheritedFieldEnumerator(Morpheus morpheus, IFieldEnumerator innerEnumerator = null)
    {
        _morpheus = morpheus;
        InnerEnumerator = innerEnumerator;
        if (InnerEnumerator == null)
        {
            InnerEnumerator = new PublicAndInheritedFieldsFieldEnumerator();
        }
    }

    public IEnumerable<FieldInfo> GetFields(Type type)
    {
        IEnumerable<FieldInfo> fields = InnerEnumerator.GetFields(type);
        Type parentClass = _morpheus.ParentClassEnumerator.EnumerateParents(type).FirstOrDefault();
        List<FieldInfo> parentFields = new List<FieldInfo>();
        while (parentClass != null)
        {
            parentFields.AddRange(InnerEnumerator.GetFields(parentClass));
            parentClass = _morpheus.ParentClassEnumerator.EnumerateParents(parentClass).FirstOrDefault();
        }

        if (parentFields.Any())
        {
            // Matching is by name only, so a field that hides an inherited field of the same name
            // is dropped as well.
            return fields.Where(p => !parentFields.Any(pp => pp.Name == p.Name));
        }
        return fields;
    }
}
