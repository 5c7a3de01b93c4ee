/*
 * Reuses the tuple unwrap logic for KeyValuePair<K,V> by overriding its four hooks: the type test,
 * the .NET type alias, the prefix for Python temporaries, and the construction expression.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Ophis.ParameterTransformers.UnwrapParameterTransformers
{
    public class UnwrapKeyValuePairParameterTransformer : UnwrapTupleParameterTransformer
    {
        private readonly Ophis _ophis;

        public UnwrapKeyValuePairParameterTransformer(Ophis ophis) : base(ophis)
        {
            _ophis = ophis;
        }
        protected override bool IsTuple(Type type)
        {
            return type.IsKeyValuePair();
        }
        protected override string GetCsTupleTypeAlias()
        {
            return _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(KeyValuePair<,>), false);
        }
        protected override string GetPythonTupleName()
        {
            // This prefix names the temporaries: parameter p gives p_KV_pairArg0 and
            // p_KV_pairArg1.
            return "KV_pair";
        }
        protected override string GetNewCsTuple(string csTupleType, List<string> typeHints, List<string> valueAssignments)
        {
            // The pair is built by calling the generic alias directly rather than a Create method.
            // With alias A, hints h0, h1 and values v0, v1, the expression is A[h0, h1](v0, v1).
            return $"{csTupleType}[{String.Join(", ", typeHints)}]({String.Join(", ", valueAssignments)})";
        }

    }
}
