/*
 * Declares the contract for building constraint checks on generic arguments. Method generics come
 * back as a dictionary from Type to Constraint values, class generics as string pairs, and a
 * single generic type as check-to-description strings.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
namespace DortaTor.Ophis.GenericHandlingConventions;

public interface IGenericTypeConstraintCheckerEnumerator {
    Dictionary<Type, IEnumerable<Constraint>> BooleanConstraintChecksForMethodGenerics(ParameterInfo parameter,
        Type context, string valueCheckName = "");

    IEnumerable<Tuple<string, string>> BooleanConstraintChecksForClassGenerics(Type type, Type context,
        string valueCheckName = "");

    Dictionary<string, string> GetConstraintChecksAndDescription(Type genericType, string valueCheckName);
}
