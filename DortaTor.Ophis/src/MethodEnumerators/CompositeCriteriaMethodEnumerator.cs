/*
 * Filters the methods reflection returns for a type, under fixed binding flags, through a list of
 * criteria. A method is kept only when every criterion's EnumerateMethod returns true for that
 * method and the type. The criteria come from an explicit sequence, a params array, or a
 * MethodCriteria flags value, where each set flag adds one criterion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodEnumerators;
// ReSharper disable ArrangeObjectCreationWhenTypeEvident

namespace DortaTor.Ophis.MethodEnumerators;

public class CompositeCriteriaMethodEnumerator : IMethodEnumerator
{
    private readonly BindingFlags _bindingFlags;
    /// <summary>
    /// Copied into a new list at construction, so later changes to the caller's sequence do not
    /// change the filter; an empty list keeps every method, since TrueForAll is true for an empty
    /// list.
    /// </summary>
    private readonly List<IMethodCriterion> _criteria;

    public CompositeCriteriaMethodEnumerator(BindingFlags bindingFlags, IEnumerable<IMethodCriterion> criteria)
    {
        _bindingFlags = bindingFlags;
        _criteria = new List<IMethodCriterion>(criteria);
    }

    public CompositeCriteriaMethodEnumerator(BindingFlags bindingFlags, params IMethodCriterion[] criteria) : this(bindingFlags, criteria.NotNull())
    {
    }
    
    /// <summary>
    /// Each unset flag leaves a null slot in this array, which goes to the params constructor and
    /// through NotNull before the list is built.
    /// </summary>
    public CompositeCriteriaMethodEnumerator(BindingFlags bindingFlags, MethodCriteria criteria) : this(bindingFlags, 
        new IMethodCriterion?[]
        {
            criteria.HasFlag(MethodCriteria.IgnorePropertyGettersAndSetters) ? new IgnorePropertyGettersAndSettersMethodCriterion() : null,
            criteria.HasFlag(MethodCriteria.IgnoreEqualityComparer) ? new IgnoreEqualityComparerMethodCriterion() : null,
            criteria.HasFlag(MethodCriteria.IgnoreSpecialName) ? new IgnoreSpecialNameMethodCriterion() : null,
            criteria.HasFlag(MethodCriteria.IgnoreInterfaceImplementations) ? new IgnoreInterfaceImplementationsMethodCriterion() : null,
            criteria.HasFlag(MethodCriteria.IgnoreUnresolveableGenerics) ? new IgnoreUnresolveableGenericsMethodCriterion() : null,
        })
    {
    }

    public IEnumerable<MethodInfo> GetMethods(Type type)
    {
        // Criteria run in list order and TrueForAll stops at the first false, so later criteria
        // are not asked about a method already rejected; the Where itself runs only when the
        // result is enumerated.
        return type.GetMethods(_bindingFlags).Where(m => _criteria.TrueForAll(c => c.EnumerateMethod(m, type)));
    }
}
