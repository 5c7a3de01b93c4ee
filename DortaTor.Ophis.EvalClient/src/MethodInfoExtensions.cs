/*
 * Classifies reflected methods for the eval client. A member counts as generated by webrpc-gen
 * only when it is a method whose Peitho original name is not blank. IsRPCGetter builds on that and
 * then looks for getter-like words in the method's snake-cased, lower-cased name.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using DortaTor.CodeGeneration.Strings;
using DortaTor.Peitho;
using DortaTor.Ophis.EvalClient.MethodEnumerators;


namespace DortaTor.Ophis.EvalClient {
    public static class MethodInfoExtensions {
        public static readonly string[] IsRPCGetterSnakeCaseSubstringsToCheckFor = { "get", "inspect", "read" };
        public static readonly string[] IsRPCGetterSnakeCaseEndingsToCheckFor = { "calc", "status", "measure" };

        public static bool IsFromWebrpcGen(this MemberInfo member) {
            var method = member as MethodInfo;
            if (method == null) {
                return false;
            }

            return !string.IsNullOrWhiteSpace(method.GetPeithoOriginalName());
        }


        public static bool IsRPCGetter(this MethodInfo method) {
            if (!method.IsFromWebrpcGen()) {
                return false;
            }

            // If ToSnakeCase turns "GetDeviceStatus" into "get_device_status", lower-casing keeps
            // it as is and both word lists get a match.
            string methodNameSnakeCased = method.Name.ToSnakeCase().ToLower();
            try {
                return IsRPCGetterSnakeCaseSubstringsToCheckFor.Any(s => {
                    // The four alternatives accept the word as a leading, trailing, middle or
                    // whole segment. Because \b treats '_' as a word character, "forget_x" does
                    // not match "get".
                    return Regex.Match(methodNameSnakeCased, $@"\b{s}_|_{s}\b|_{s}_|\b{s}\b").Success;
                }) || IsRPCGetterSnakeCaseEndingsToCheckFor.Any(s => {
                    // Endings match only as the last segment or the whole name, so "offset_calc"
                    // is a getter while "calc_offset" is not.
                    return Regex.Match(methodNameSnakeCased, $@"_{s}\b|\b{s}\b").Success;
                });
            } catch {
                Console.WriteLine("Failed to regex method " + method.Name + " name");
                return false;
            }
        }
    }
}
