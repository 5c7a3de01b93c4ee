/*
 * Lists a type's public static and instance methods, inherited ones included, and drops property
 * getters and setters. A method declared on the type itself is kept unless it is such an accessor.
 * A method declared elsewhere is kept only when the type newly closes some generic parameters and
 * one of those concrete types appears among the method's parameter types, their element types, or
 * its return type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodEnumerators;
// ReSharper disable SimplifyLinqExpressionUseAll

namespace DortaTor.Ophis.MethodEnumerators;

public class DeclaredPublicInstanceMethodsWithGenericExceptionMethodEnumerator : IMethodEnumerator
{
    public virtual IEnumerable<MethodInfo> GetMethods(Type type) => type
        .GetMethods(BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public)
        .Where(method =>
        {
            if (method.IsSpecialName)
            {
                // Only special-name methods are checked here, so an ordinary method literally
                // named get_X is not dropped by this test.
                if (method.Name.StartsWith("get_") || method.Name.StartsWith("set_")) return false;
            }
            
             // Check to allow for specific static class generics to fill.
            if (!method.DeclaringType!.Equals(type))
            {
                var newTypesWithLabels = type.GetNewlyConcreteGenerics();
                // With no newly concrete generics, every inherited method is rejected.
                if (newTypesWithLabels.Count == 0) return false;

                var methodParameters =  method.GetParameters()
                    .SelectMany(p => p.ParameterType.GetElementTypes()
                        .Append(p.ParameterType))
                    .ToList();
                
                methodParameters.Add(method.ReturnType);

                // Only each entry's Value is compared against the gathered types; the keys play no
                // part in the match.
                return newTypesWithLabels.Any(setGeneric => methodParameters.Any(p => p.Equals(setGeneric.Value)));
            }
            
            return true;
        });
}
