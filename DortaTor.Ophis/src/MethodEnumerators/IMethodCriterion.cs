/*
 * Declares a predicate deciding whether a method of a type is enumerated.
 */
using System;
using System.Reflection;
namespace DortaTor.Ophis.MethodEnumerators;

public interface IMethodCriterion {
    bool EnumerateMethod(MethodInfo method, Type type);
}
