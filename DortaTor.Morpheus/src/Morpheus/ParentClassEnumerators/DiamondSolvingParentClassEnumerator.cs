/*
 * Lists the wrapped parents a generated class should inherit from. It collects the base type and
 * the interfaces that the type discriminator reports as wrapped. It then drops any collected type
 * that another collected type already derives from or implements, so a parent reachable by two
 * routes is listed once, through the more derived type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Morpheus.ParentClassEnumerators
{
    public class DiamondSolvingParentClassEnumerator : IParentClassEnumerator
    {
        private readonly Morpheus _morpheus;
        public DiamondSolvingParentClassEnumerator(Morpheus morpheus)
        {
            _morpheus = morpheus;
        }

        public IEnumerable<Type> EnumerateParents(Type type)
        {
            var name = _morpheus.ClassNamingConvention.GetName(type);

            var rememberInterfaces = new List<Type>();
            if (type.BaseType != null && _morpheus.TypeDiscriminator.IsWrapped(type.BaseType))
            {
                rememberInterfaces.Add(type.BaseType);
            }

            rememberInterfaces.AddRange(type.GetInterfaces().Where(iType => _morpheus.TypeDiscriminator.IsWrapped(iType)));

            // Example: if the type implements IDerived and IBase, where IDerived extends IBase,
            // then IBase.IsAssignableFrom(IDerived) is true and only IDerived is returned. A
            // collected base class that implements a collected interface likewise removes that
            // interface.
            var toReturn = rememberInterfaces.Where(iType => !rememberInterfaces.Any(otherType => otherType != iType && iType.IsAssignableFrom(otherType))).ToList();

            return toReturn;
        }
    }
}
