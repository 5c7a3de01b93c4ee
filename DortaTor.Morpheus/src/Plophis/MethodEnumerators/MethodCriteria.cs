/*
 * Flags that each exclude one kind of method; each value is a distinct bit, so they combine with
 * bitwise OR.
 */
using System;

namespace DortaTor.Plophis.MethodEnumerators
{
    [Flags]
    public enum MethodCriteria
    {
        IgnorePropertyGettersAndSetters = 0b00000001,
        IgnoreEqualityComparer = 0b00000010,
        IgnoreSpecialName = 0b00000100,
        IgnoreInterfaceImplementations = 0b00001000, 
        IgnoreUnresolveableGenerics = 0b00010000
    }
}
