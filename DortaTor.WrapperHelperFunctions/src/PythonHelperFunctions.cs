/*
 * Builds dotted Python module import paths from a C# namespace and class name, optionally prefixed
 * by a package, by snake-casing the namespace through StringExtensions and lowercasing both parts.
 */
using DortaTor.CodeGeneration.Strings;
using System;

namespace DortaTor.WrapperHelperFunctions
{
    public static class PythonHelperFunctions
    {
        public static String ToSnakeCase(String name)
        {
            return StringExtensions.ToSnakeCase(name);
        }

        public static String GetModuleImportString(String PythonPackageName, string CsNamespace, string CsClassName)
        {
            // Dots inside each part become underscores, so each part stays one path segment; class
            // "Outer.Inner" becomes "outer_inner".
            return $"{PythonPackageName}.{ToSnakeCase(CsNamespace).ToLower().Replace(".", "_")}.{CsClassName.ToLower().Replace(".", "_")}";
        }
        /// <summary>
        /// Same path as the package overload, without the leading package segment.
        /// </summary>
        public static String GetModuleImportString(string CsNamespace, string CsClassName)
        {
            return $"{ToSnakeCase(CsNamespace).ToLower().Replace(".", "_")}.{CsClassName.ToLower().Replace(".", "_")}";
        }
    }
}
