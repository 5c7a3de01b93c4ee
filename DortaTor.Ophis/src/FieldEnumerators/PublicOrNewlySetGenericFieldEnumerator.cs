using DortaTor.CodeGeneration.Types;
using DortaTor.CodeGeneration.Types.ReflectionTypes.FieldEnumerators;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DortaTor.Ophis.FieldEnumerators;

public class PublicOrNewlySetGenericFieldEnumerator : IFieldEnumerator 
{
    public IEnumerable<FieldInfo> GetFields(Type type)
    {
        var publicFields = type.GetFields().Where(f => f.IsPublic).ToList();
        var possiblyNewlyConcreteGenerics = type.GetNewlyConcreteGenerics();
        // The generic path runs only when the type has no public fields at all but did close some
        // generic parameters.
        if (publicFields.Count == 0 && possiblyNewlyConcreteGenerics.Count != 0)
        {
            // The type in consideration here may be newly concrete.  However, its fields may not be 
            // If the type in question is type with generic parameters set such as CoolClass<Int32> (normally CoolClass<T>)
            // Usually it has its hands tied with respect to what it can do with the content of its non-public but declared fields
            // for instance. Suppose CoolClass<T> had this field: private byte[] _preciousArray, what is CoolClass<Int32> to do with that?
            // Other fields may depend on T so we will enumerate all but those fields we know to remain filled with T after this generic becomes concrete
            // We will accomplish this by pairing all the known "new Concretes" (that is where the the Generic for a type has been/was subbed with a type,
            // we'll take the original generic type definition (CoolClass<Int32>), call it's GetFields() and select fields which have types contianing elements in 
            // the collection or *all of* the newly concretes.

            var possiblyConcreteGenericFields = new List<FieldInfo> { };
            // We need to iterate each parent of each New Concrete Generic.
            foreach (var parent in possiblyNewlyConcreteGenerics.Keys.Select(k => k.Item1).Distinct())
            {
                var NowConcreteButWasGenericForParent = possiblyNewlyConcreteGenerics
                    .Where( kvp => kvp.Key.Item1.Equals(parent))
                    .Select(kvp => kvp.Key.Item2)
                    .ToList();
                // Fields are matched on the open definition, because only there do field types
                // still mention the generic parameters.
                var concreteCandidates = parent.GetGenericTypeDefinition().GetFields();
                foreach (var field in concreteCandidates)
                {
                    if (field.FieldType.GetElementTypes().Any(t => NowConcreteButWasGenericForParent.Contains(t)))
                    {
                            // The field is then fetched from the closed parent by name, so its
                            // type is the concrete one.
                            possiblyConcreteGenericFields.Add(parent.GetField(field.Name));
                    }
                }
            }
            // A field reached through several parents is returned once.
            return possiblyConcreteGenericFields.Distinct();
        }
        else
        {
            return type.GetFields().Where(f =>
            {
                // An inherited field is kept only if its type, or one of its element types, is one
                // of the newly concrete types.
                if (!f.DeclaringType!.Equals(type))
                {
                    possiblyNewlyConcreteGenerics = type.GetNewlyConcreteGenerics();
                    if (possiblyNewlyConcreteGenerics.Count == 0) return false;
                    return possiblyNewlyConcreteGenerics.ContainsValue(f.FieldType)
                           || f.FieldType.GetElementTypes().Any(t => possiblyNewlyConcreteGenerics.ContainsValue(t));
                }
                return true;
            });
        }
    }
}
