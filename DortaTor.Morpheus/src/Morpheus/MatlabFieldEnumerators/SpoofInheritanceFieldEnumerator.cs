/*
 * Filters a type's fields by where each field was declared. Fields declared on the type itself or
 * on a wrapped type pass straight through. A field inherited from an unwrapped type is kept only
 * when some wrapped type lies further up its declaring type's base chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Types.ReflectionTypes.FieldEnumerators;
using DortaTor.Plophis.FieldEnumerators;

namespace DortaTor.Morpheus.MatlabFieldEnumerators;

public class SpoofInheritanceFieldEnumerator : IFieldEnumerator
{
    private readonly Morpheus _morpheus;
    public IFieldEnumerator InnerEnumerator { get; set; }

    public SpoofInheritanceFieldEnumerator(Morpheus morpheus, IFieldEnumerator innerEnumerator = null)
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
        // The list is built up front, but the method is an iterator, so the filtering below runs
        // only as the caller enumerates.
        List<FieldInfo> fields = InnerEnumerator.GetFields(type).ToList();

        foreach (var field in fields)
        {
            var fieldDeclaringType = field.DeclaringType;
            if (fieldDeclaringType == type || _morpheus.TypeDiscriminator.IsWrapped(fieldDeclaringType))
            {
                yield return field;
            }
            else
            {
                bool isBaseTypeAcceptable = false; // we want the "first" base type of this class.
                var baseType = fieldDeclaringType.BaseType;
                // The walk stops at the first wrapped ancestor, so each field is yielded at most
                // once. For example, with C : B : A where only A is wrapped, a field declared on C
                // is kept.
                while (baseType != null && !isBaseTypeAcceptable)
                {
                    if (_morpheus.TypeDiscriminator.IsWrapped(baseType))
                    {
                        isBaseTypeAcceptable = true;
                        yield return field;
                    }

                    baseType = baseType.BaseType;
                } 
            }
        }
    }
}
