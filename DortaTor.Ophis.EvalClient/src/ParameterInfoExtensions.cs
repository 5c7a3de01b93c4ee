/*
 * Reflection helpers for locating the integer parameter that carries an array's length.
 * IsArrayWithSeperateSizeParameterAfter examines only the parameter immediately after the array.
 * GetEvalClientLengthParameterForArrayParameter searches every later parameter: it filters by type
 * and direction, then by a length-like snake-case name, and finally prefers non-byte types. The
 * out decider uses the second helper to test whether an array's length parameter is itself an out
 * parameter.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using DortaTor.CodeGeneration.Strings;
using DortaTor.Peitho;
using DortaTor.Ophis.EvalClient.ParameterTransformers.UnwrapParameterTransformers;
using DortaTor.Ophis.EvalClient.ParameterTransformers.WrapParameterTransformers;
using DortaTor.Ophis.ParameterTransformers.UnwrapParameterTransformers;
using DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers;
using System;


namespace DortaTor.Ophis.EvalClient {
    public static class ParameterInfoExtensions {
        public static bool IsFromWebrpcGen(this ParameterInfo parameterInfo) {
            return parameterInfo.Member.IsFromWebrpcGen();
        }

        /// <summary>
        /// returns if the given parameter is an array that has a seperate integer parameter to describe its size after it.
        /// Normaly thats the length or size parameter
        /// For Example: void GetRawFrame(out byte[] octets, out uint length) -> octets has a seperate length parameter after itself
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static bool IsArrayWithSeperateSizeParameterAfter(this ParameterInfo parameter) {
            return parameter.IsArrayWithSeperateSizeParameterAfter(out _);
        }
        public static bool IsArrayWithSeperateSizeParameterAfter(this ParameterInfo parameter,
            out ParameterInfo nextParameter) {
            var method = parameter.Member as MethodInfo;
            // nextParameter is assigned before the array test, so callers receive the following
            // parameter, or null for the last one, even when false is returned.
            nextParameter = method.GetParameters()
                .SkipWhile(p => p != parameter).Skip(1).FirstOrDefault();

            if (!parameter.ParameterType.IsArray) {
                return false;
            }

            // The following parameter must be a plain integer, neither out nor ref. An out uint
            // after an array therefore gives false.
            if (nextParameter != null && !nextParameter.IsOut && !nextParameter.IsCSRefParameter() &&
                nextParameter.ParameterType.IsInteger()) {
                return true;
            }

            return false;
        }

        public static ParameterInfo GetEvalClientLengthParameterForArrayParameter(
            this ParameterInfo arrayParameterInfo,
            IEnumerable<ParameterInfo> justTheseParameters = null) {

            var method = arrayParameterInfo.Member as MethodInfo;

            // The method does not check that the parameter is an array; it simply looks at every
            // parameter declared after it.
            var parameters = method.GetParameters()
                .SkipWhile(p => p != arrayParameterInfo)
                .Skip(1)
                .ToArray();

            if (parameters is not null && parameters.Any()) {
                // Only integer parameters passed by value remain candidates, and
                // justTheseParameters can narrow them further.
                var leftParameters = parameters.Where(p => {
                    return p.ParameterType.IsInteger() && !p.IsOut && !p.IsCSRefParameter();
                });
                if (justTheseParameters != null) {
                    leftParameters = leftParameters.Where(p => {
                        return justTheseParameters.Contains(p);
                    });
                }

                if (leftParameters == null || leftParameters.Count() == 0) {
                    return null;
                }

                // The name must contain one of these words as a snake-case segment. For (byte[]
                // data, int offset, uint data_len), offset is dropped and data_len is returned.
                // When no name matches, the set becomes empty and null results.
                string[] snake_case_substrings_to_check_for = new string[] { "length", "len", "size", "count" };
                leftParameters = leftParameters.Where(p => {
                    var name = p.Name.ToSnakeCase().ToLower();

                    return snake_case_substrings_to_check_for.Any(s => {
                        return Regex.Match(name, $@"\b{s}_|_{s}\b|_{s}_|\b{s}\b").Success;
                    });
                }).ToArray();

                // With several matches, byte and sbyte types are dropped unless that would leave
                // none. For (byte[] buf, byte size, int count), count is chosen.
                if (leftParameters.Count() > 1) {
                    var newLeftParams = leftParameters.Where(p => {
                        var t = p.ParameterType;

                        t = t.UnwrapRefType();
                        if (t == typeof(sbyte) || t == typeof(byte)) {
                            return false;
                        }

                        return true;
                    });

                    if (newLeftParams.Count() > 0) {
                        leftParameters = newLeftParams;
                    }
                }


                // A remaining tie is only logged, and the earliest declared candidate wins.
                if (leftParameters.Count() > 1) {
                    Console.WriteLine(
                        $"Warning: Multiple possible length parameters found for array parameter {arrayParameterInfo.Name} in method {method.Name}. Using FirstOrDefault");
                }

                return leftParameters.FirstOrDefault();
            }

            return null;
        }
    }
}
