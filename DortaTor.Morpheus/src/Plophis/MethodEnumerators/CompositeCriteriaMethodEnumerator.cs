/*
 * Enumerates a type's methods under configurable binding flags and keeps only those that every
 * criterion accepts. Criteria come as a sequence, an array or MethodCriteria flags. With flags,
 * each set flag adds its matching Ignore criterion and each unset one leaves a null in the array.
 * That array reaches the list through the params overload, which passes it through NotNull.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodEnumerators;


namespace DortaTor.Plophis.MethodEnumerators
{
    public class CompositeCriteriaMethodEnumerator : IMethodEnumerator
    {
        private readonly BindingFlags            _bindingFlags;
        private readonly List<IMethodCriterion> _criteria;

        public CompositeCriteriaMethodEnumerator(BindingFlags                 bindingFlags,
                                                 IEnumerable<IMethodCriterion> criteria)
        {
            _bindingFlags = bindingFlags;
            // The criteria are copied, so later changes to the caller's sequence do not affect
            // enumeration.
            _criteria     = new List<IMethodCriterion>(criteria);
        }

        public CompositeCriteriaMethodEnumerator(BindingFlags         bindingFlags,
                                                 params IMethodCriterion[] criteria)
            : this(bindingFlags, criteria.NotNull()) { }
        
        public CompositeCriteriaMethodEnumerator(BindingFlags         bindingFlags,
                                                 MethodCriteria criteria)
            : this(bindingFlags, new IMethodCriterion[]
            {
                criteria.HasFlag(MethodCriteria.IgnorePropertyGettersAndSetters) ? new IgnorePropertyGettersAndSettersMethodCriterion() : null,
                criteria.HasFlag(MethodCriteria.IgnoreEqualityComparer) ? new IgnoreEqualityComparerMethodCriterion() : null,
                criteria.HasFlag(MethodCriteria.IgnoreSpecialName) ? new IgnoreSpecialNameMethodCriterion() : null,
                criteria.HasFlag(MethodCriteria.IgnoreInterfaceImplementations) ? new IgnoreInterfaceImplementationsMethodCriterion() : null,
                criteria.HasFlag(MethodCriteria.IgnoreUnresolveableGenerics) ? new IgnoreUnresolveableGenericsMethodCriterion() : null,
                
            }) { }

        /// <summary>
        /// With no criteria, TrueForAll is true and every method found by the binding flags is
        /// returned. A method is dropped as soon as one criterion rejects it.
        /// </summary>
        public IEnumerable<MethodInfo> GetMethods(System.Type type) =>
            type.GetMethods(_bindingFlags)
                .Where(m => _criteria.TrueForAll(c => c.EnumerateMethod(m, type)));
    }
}
