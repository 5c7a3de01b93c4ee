/*
 * Returns a type's properties minus any whose name matches a property of one of its ancestors, so
 * each property surfaces only on the class where it first appears. Properties come from a
 * replaceable inner enumerator. Ancestors are found by repeatedly taking the first parent reported
 * by the shared parent-class enumerator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Types.ReflectionTypes.PropertyEnumerators;
using DortaTor.Plophis.PropertyEnumerators;

namespace DortaTor.Morpheus.MatlabPropertyEnumerators
{
    public class SkipInheritedPropertyEnumerator : IPropertyEnumerator
    {
        private readonly Morpheus _morpheus;
        public IPropertyEnumerator InnerEnumerator { get; set; }

          /// <summary>
          /// When no inner enumerator is given, one that lists public declared properties is used.
          /// </summary>
          public SkipInheritedPropertyEnumerator(Morpheus morpheus, IPropertyEnumerator innerEnumerator = null)
        {
            _morpheus = morpheus;
            InnerEnumerator = innerEnumerator;
            if (InnerEnumerator == null)
            {
                InnerEnumerator = new PublicAndDeclaredPropertiesPropertyEnumerator();
            }
        }

        public IEnumerable<PropertyInfo> GetProperties(Type type)
        {
            var properties = InnerEnumerator.GetProperties(type);
            var parent = _morpheus.ParentClassEnumerator.EnumerateParents(type).FirstOrDefault();
            var parentProperties = new List<PropertyInfo>();

            // Climbs the chain one first-parent at a time until none is reported, gathering each
            // ancestor's properties through the same inner enumerator.
            while (parent != null)
            {
                parentProperties.AddRange(InnerEnumerator.GetProperties(parent));
                parent = _morpheus.ParentClassEnumerator.EnumerateParents(parent).FirstOrDefault();
            }

            if (parentProperties.Any())
            {
                // Matching is by name only, so a property redeclared or overridden in this type is
                // dropped whenever any ancestor has one with the same name.
                return properties.Where(p => !parentProperties.Any(pp => pp.Name == p.Name));
            }
            else
            {
                // A type with no parents, or with ancestors that have no properties, keeps its
                // full inner list.
                return properties;
            }
        }
    }
}
