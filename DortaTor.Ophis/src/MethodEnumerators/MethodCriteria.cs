using System;
namespace DortaTor.Ophis.MethodEnumerators;

/// <summary>
///     This enum defines certain enumeration _flags on how to enumerate methods. It can be used for an
///     IMethodCriterion, or directly in the method enumerator providers.
/// </summary>
[Flags]
public enum MethodCriteria {
    /// <summary>
    /// Each value is a distinct bit, so values combine, e.g. IgnoreSpecialName |
    /// IgnoreInterfaceImplementations = 12.
    /// </summary>
    IgnorePropertyGettersAndSetters = 0b0001,
    IgnoreEqualityComparer = 0b0010,
    IgnoreSpecialName = 0b0100,
    IgnoreInterfaceImplementations = 0b1000,
    /// <summary>
    /// Equals 16, the fifth bit; a new value must use the next free bit, 32.
    /// </summary>
    IgnoreUnresolveableGenerics = 0b10000,
}
