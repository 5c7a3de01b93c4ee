/*
 * Declares which extra types a generic method takes in a given context, and the parameter name
 * used for each.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.Ophis.GenericHandlingConventions;

public interface IMethodWithGenericsExtraParameterProvider {
    string GetExtraParameterName(Type type);

    IEnumerable<Type> GetExtraTypeParameters(MethodInfo method, Type context);
}
