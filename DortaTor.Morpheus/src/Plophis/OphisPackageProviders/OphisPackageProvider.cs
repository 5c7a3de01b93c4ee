/*
 * Builds package init text that imports one submodule per assembly, then everything from
 * path_to_dlls.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using DortaTor.CodeGeneration.Strings;

namespace DortaTor.Plophis.OphisPackageProviders
{
    public class OphisPackageProvider : IOphisPackageProvider
    {
        public StringBuilder ProvideOphisPackage(string packageName, List<Assembly> assemblies)
        {
            StringBuilder builder = new StringBuilder();

            foreach (var assembly in assemblies)
            {
                var assemblyName = getAssemblyName(assembly.FullName).Replace('.', '_').ToSnakeCase();
                builder.AppendLine($@"import {packageName}.{assemblyName}");
            }

            builder.AppendLine("from .path_to_dlls import *");
            return builder;
        }

        /// <summary>
        /// Returns the simple name before the first comma of an assembly full name. My.Lib,
        /// Culture=neutral gives My.Lib, which becomes My_Lib before snake casing; a string with no
        /// comma gives an empty string.
        /// </summary>
        public string getAssemblyName(string assembly)
        {
            var builder = "";
            foreach (var letter in assembly)
            {
                if (letter == ',') return builder;
                builder += letter;
            }

            return "";
        }
    }
}
