/*
 * Takes the base enumerator's declared public instance methods and drops any named Equals or
 * GetHashCode, compared case-insensitively, so that a method named "equals" is filtered out as
 * well.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Ophis.MethodEnumerators;
using System.Reflection;


namespace DortaTor.Ophis.EvalClient.MethodEnumerators;

public class IgnoreEqualityMethodEnumerator : DeclaredPublicInstanceMethodsMethodEnumerator {
    public override IEnumerable<MethodInfo> GetMethods(Type type) {
        return base.GetMethods(type).Where(m =>
                               !m.Name.Equals("Equals", StringComparison.OrdinalIgnoreCase) &&
                               !m.Name.Equals("GetHashCode", StringComparison.OrdinalIgnoreCase)
                           );
    }
}
