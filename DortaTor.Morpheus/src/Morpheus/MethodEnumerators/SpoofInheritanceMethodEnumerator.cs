using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodEnumerators;
using DortaTor.Plophis.MethodEnumerators;

namespace DortaTor.Morpheus.MethodEnumerators
{
    /// <summary>
    /// Enumerates the methods of a type as if it inherited from its wrapped parents and base
    /// interfaces. It keeps one method per distinguishing hash.
    /// </summary>
    public class SpoofInheritanceMethodEnumerator : IMethodEnumerator
    {
        private IMethodEnumerator InnerMethodEnumerator;
        private readonly Morpheus _morpheus;

        public SpoofInheritanceMethodEnumerator(Morpheus morpheus, IMethodEnumerator innerMethodEnumerator = null)
        {
            InnerMethodEnumerator = innerMethodEnumerator;
            _morpheus = morpheus;

            if (InnerMethodEnumerator == null)
            {
                InnerMethodEnumerator = new CompositeCriteriaMethodEnumerator(
                BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public,
                MethodCriteria.IgnorePropertyGettersAndSetters | MethodCriteria.IgnoreEqualityComparer | MethodCriteria.IgnoreSpecialName | MethodCriteria.IgnoreUnresolveableGenerics);

            }
        }

        /// <summary>
        /// This method includes methods inherited from various interfaces not verbatim
        /// declared in the type.
        /// </summary>
        private IEnumerable<MethodInfo> AddInheritedMethodsForInterface(Type type, IEnumerable<MethodInfo> methods)
        {
            // Reflection on an interface does not return members of the interfaces it extends, so
            // those are added explicitly.
            if (type.IsInterface)
            {
                foreach (Type iType in type.GetInterfaces())
                {
                    methods = methods.Concat(InnerMethodEnumerator.GetMethods(iType));
                }
                // The same method can reach the list through several interfaces; Distinct removes
                // the repeats.
                methods = methods.Distinct();
            }
            return methods;
        }

        public IEnumerable<MethodInfo> GetMethods(Type type)
        {
            var discriminantToMethodInfo = new Dictionary<string, MethodInfo>();
            var methods = InnerMethodEnumerator.GetMethods(type);
            methods = AddInheritedMethodsForInterface(type, methods);
            // This filter runs after the interface methods are added, so methods from interfaces
            // that are not wrapped are dropped as well.
            methods = ExcludeMethodsInheritedFromUnwrappedTypes(type, methods);
            foreach (MethodInfo method in methods)
            {
                string discriminant = _morpheus.MethodInfoEqualityChecker.GetDistinguishingHash(method);
                // The last method with a given hash wins.
                discriminantToMethodInfo[discriminant] = method;

            }

            return discriminantToMethodInfo.Values;
        }

        /// <summary>
        /// If a type inherits from an unwrapped type, currently, the child will inherit methods from the parent even
        /// if the parent does not have a method definition. This extension will exclude those methods:
        /// only methods declared by a wrapped type or by the type itself are kept.
        /// </summary>
        public IEnumerable<MethodInfo> ExcludeMethodsInheritedFromUnwrappedTypes(Type type, IEnumerable<MethodInfo> methods)
        {
            // Lazy: the filter runs only when the result is enumerated, and it runs again on each
            // enumeration.
            foreach (MethodInfo info in methods)
            {
                if (_morpheus.TypeDiscriminator.IsWrapped(info.DeclaringType))
                {
                    yield return info;
                }
                else
                    if (info.DeclaringType == type)
                {
                    yield return info;
                }
            }
        }
    }
}
