/*
 * Picks the readable public properties to wrap for a type: those it declares, plus inherited ones
 * tied to generic arguments the type makes concrete. GetNewlyConcreteGenerics reports these as a
 * dictionary keyed by type pairs, with types as values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DortaTor.Ophis.PropertyEnumerators
{
    public class PublicAndDeclaredOrNewlySetGenericPropertyEnumerator : DortaTor.CodeGeneration.Types.ReflectionTypes.PropertyEnumerators.IPropertyEnumerator
    {
        public IEnumerable<PropertyInfo> GetProperties(Type type)
        {
            List<PropertyInfo> propertiesToWrap = type.GetProperties().Where(p => p.CanRead).ToList();

            Dictionary<(Type, Type), Type> newlyConcreteGenerics = type.GetNewlyConcreteGenerics();
            // With no readable public properties but some closed parent generics, each parent's
            // generic definition supplies the properties whose type involves one of that parent's
            // key second items. Each one is then fetched from the closed parent by name, and
            // Distinct drops repeats.
            if (propertiesToWrap.Count == 0 && newlyConcreteGenerics.Count != 0)
            {
                foreach (Type parent in newlyConcreteGenerics.Keys.Select(k => k.Item1).Distinct())
                {
                    List<Type> NowConcreteButWasGenericForParent = newlyConcreteGenerics.
                        Where(kvp => kvp.Key.Item1.Equals(parent)).Select(kvp => kvp.Key.Item2).ToList();

                    foreach (PropertyInfo p in parent.GetGenericTypeDefinition().GetProperties())
                        if (p.PropertyType.GetElementTypes().Any(t => NowConcreteButWasGenericForParent.Contains(t)))
                            propertiesToWrap.Add(parent.GetProperty(p.Name));
                }
                return propertiesToWrap.Distinct();
            }

            // Declared properties pass. Inherited ones pass only when their type, or an element
            // type of it, is a dictionary value, and never when the dictionary is empty.
            return propertiesToWrap.Where(p =>
            {
                if (!p.DeclaringType.Equals(type)) // then it is a generic argument within the type def 
                {
                    newlyConcreteGenerics = type.GetNewlyConcreteGenerics();

                    if (newlyConcreteGenerics.Count == 0)
                        return false;

                    return newlyConcreteGenerics.ContainsValue(p.PropertyType) ||
                        p.PropertyType.GetElementTypes().Any(t => newlyConcreteGenerics.ContainsValue(t));
                }
                
                return true;
            });
        }
    }
}
