/*
 * Handles types that are a direct IEnumerable by rebuilding them as List<T> over the same element
 * type. The rebuilt type goes back through the ParameterTransformInverter, so the list rules
 * generate the code. The inverter's result, null included, is returned unchanged; any other type
 * gets null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types;
using Array = System.Array;
using Dictionary = System.Collections.Generic.Dictionary<int, int>;
using Enumerable = System.Linq.Enumerable;

namespace DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers
{
    public class WrapEnumerableParameterTransformer : WrapListParameterTransformer
    {
        private readonly Ophis _ophis;

        public WrapEnumerableParameterTransformer(Ophis ophis) : base(ophis)
        {
            this._ophis = ophis;
        }

        public override TransformedParameter TransformParameter(System.Type parameterType,
            string parameterName,
            int indents,
            string parentName = "",
            AdditionalContext additionalContext = null)
        {
            if (parameterType.IsByRef)
            {
                parameterType = parameterType.GetElementType();
            }
            if (parameterType.IsDirectIEnumerable())
            {
                Type newtype  = ReplaceOuterIEnumerableWithOtherType(parameterType, typeof(List<>));

                var data= _ophis.ParameterTransformInverter.TransformParameter(newtype, parameterName,indents,parentName,additionalContext);
                return data;

            }

            return null;
           
        }

        /// <summary>
        /// Only the first generic argument is used, so IEnumerable&lt;string&gt; with List&lt;&gt;
        /// gives List&lt;string&gt;. A type without generic arguments makes First throw, and
        /// otherType must be an open generic with one parameter.
        /// </summary>
        public static Type ReplaceOuterIEnumerableWithOtherType(Type enumerableType , Type otherType)
        {
            Type type = enumerableType.GetGenericArguments().First();

            var newType = otherType.MakeGenericType(new Type[] { type });
            return newType;

        }
    }
}
