/*
 * Supplies the extra parameters that generic methods need. These are the method's type parameters
 * that no input parameter mentions, since a caller cannot infer them from the arguments. It also
 * gives each one a snake-cased name ending in "_py_type".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types;

namespace DortaTor.Ophis.GenericHandlingConventions;

public class MethodWithGenericsExtraParameterProvider (Ophis ophis) : IMethodWithGenericsExtraParameterProvider
{
    private readonly Ophis _ophis = ophis;

    public string GetExtraParameterName(Type type)
    {
        return type.OphisGetNameWithoutGenericArity().ToSnakeCase() + "_py_type";
    }

    public IEnumerable<Type> GetExtraTypeParameters(MethodInfo method, Type context)
    {
        var allGenericParameters = method.GetGenericArguments();
        var parameters = _ophis.MethodInParameterEnumerator.GetParameters(method);
        
        // Collects every generic parameter found in any input's element types. For M<T, U>(List<T>
        // x), T is found here, so only U is returned.
        var allGenericInputElements = parameters.SelectMany(x => x.ParameterType.GetElementTypes())
            .Where(t => t.IsGenericParameter).ToList();

        // Gets the GenericParameters that are not mentioned in any of the inputs.
        return allGenericParameters.Where(x => !allGenericInputElements.Contains(x));
    }
}
