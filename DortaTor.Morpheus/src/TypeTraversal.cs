/*
 * Builds a map from each added type to the types derived from it, following only base classes the
 * Morpheus discriminator reports as wrapped; TopMostType climbs the same chain to its highest
 * wrapped ancestor.
 */
using System;
using System.Collections.Generic;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodEnumerators;
using DortaTor.Plophis.MethodEnumerators;

public class TypeTraversal
{
    private readonly DortaTor.Morpheus.Morpheus _morpheus;

    public readonly Dictionary<Type, List<Type>> childrenOfType = new Dictionary<Type, List<Type>>();

    public IMethodEnumerator includeParentsMethodEnumerator { get; set; } =
        new CompositeCriteriaMethodEnumerator(
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static |
            System.Reflection.BindingFlags.Public,
            MethodCriteria.IgnorePropertyGettersAndSetters | MethodCriteria.IgnoreEqualityComparer |
            MethodCriteria.IgnoreSpecialName | MethodCriteria.IgnoreUnresolveableGenerics);

    public TypeTraversal(DortaTor.Morpheus.Morpheus morpheus)
    {
        _morpheus = morpheus;
    }

    public Type TopMostType(Type type)
    {
        var baseType = type;
        // E.g. for C : B : A with only B wrapped, TopMostType(C) returns B.
        while (baseType.BaseType != null && _morpheus.TypeDiscriminator.IsWrapped(baseType.BaseType))
        {
            baseType = baseType.BaseType;
        }

        return baseType;
    }


    public void Add(Type type)
    {
        // Already added this type
        if (childrenOfType.ContainsKey(type))
        {
            return;
        }

        childrenOfType[type] = new List<Type>();
        // Each type is listed under every wrapped ancestor, not just its parent: for C : B : A all
        // wrapped, A's list holds both B and C. The entry made above stops repeated visits, so no
        // type is listed twice.
        for (var parent = type.BaseType; parent != null && _morpheus.TypeDiscriminator.IsWrapped(parent); parent = parent.BaseType)
        {
            Add(parent);
            childrenOfType[parent].Add(type);
        }
    }
}
