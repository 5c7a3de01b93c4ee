using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Ophis.ParentClassEnumerators
{
    /// <summary>
    /// Yields only the wrapped base class and wrapped interfaces that are not already implied by
    /// another parent in the same set.
    /// </summary>
    public class DiamondSolvingParentClassEnumerator : IParentClassEnumerator
    {
        Ophis _ophis;

        public DiamondSolvingParentClassEnumerator(Ophis ophis)
        {
            _ophis = ophis;
        }

        /// <summary>
        /// Classes can have more than 1 parent class and resolve diamond problems because python is diamond-aware. But C# isn't. 
        /// This Enumerator enumerates all parent classes and resolves issues where a class has both Interfaces and Parent classes AND
        /// implements these interfaces indirectly through the parent classes.
        /// 
        /// e.g:
        /// Configuration Interface
        /// ConfigurationType Class that HAS_INTERFACE Configuration
        /// Gain Class that HAS_INTERFACE Configuration AND HAS_PARENT Configuration
        /// 
        /// Gain is C# would ask for an implementation of Gain because it is different from Configuration (even though Gain does implement Configuration)
        /// But in Python, we must only declare Gain as HAS_PARENT Configuration because inheriting from both Gain and Configuration would 
        /// cause a diamond inheritance problem where we would inherit from configuration twice. But in terms of these enumerators, we would enumerate 
        /// Gain as having both parents for duck-typing reasons because a Gain behaves as a Configuration.
        /// </summary>
        public IEnumerable<Type> EnumerateParents(Type type)
        {
            string pyName = _ophis.ClassNamingConvention.GetName(type);

            List<Type> parentClasses = new List<Type>();

            // Unwrapped bases are left out because the generated Python cannot inherit from a
            // class it does not define.
            if (type.BaseType != null && _ophis.TypeDiscriminator.IsWrapped(type.BaseType))
                parentClasses.Add(type.BaseType);

            parentClasses.AddRange(type.GetInterfaces().Where(iType => _ophis.TypeDiscriminator.IsWrapped(iType)));

            // The filter checks against this snapshot, so removing one parent does not change the
            // result for the others.
            Type[] rememberInterfaces = parentClasses.ToArray();

            // A parent is dropped when any other parent is assignable to it. If a base class and
            // an interface it implements are both listed, only the base class is kept, so no
            // Python class repeats an ancestor.
            return parentClasses = parentClasses.Where(iType => !rememberInterfaces.Any(otherType => otherType != iType && iType.IsAssignableFrom(otherType))).ToList();
        }
    }
}
