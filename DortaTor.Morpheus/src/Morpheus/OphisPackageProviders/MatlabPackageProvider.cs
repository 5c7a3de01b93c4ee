/*
 * Generates the package-level MATLAB function init_<packageName>, which loads every listed
 * assembly. It defaults the folder to a DLLs folder inside the generated file's directory and
 * ensures a trailing slash. For each assembly it then imports and calls the morpheus_init function
 * of that assembly's MATLAB package, passing the folder on. The existence check and the actual
 * loading happen inside each morpheus_init written by MatlabAssemblyAdder.
 */
using DortaTor.Plophis.OphisPackageProviders;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using DortaTor.CodeGeneration.Strings;

namespace DortaTor.Morpheus.OphisPackageProviders
{
    public class MatlabPackageProvider : IOphisPackageProvider
    {
        private readonly Morpheus _morpheus;

        public MatlabPackageProvider(Morpheus morpheus)
        {
            _morpheus = morpheus;
        }

        public StringBuilder ProvideOphisPackage(string packageName, List<Assembly> assemblies)
        {
            StringBuilder lines = new StringBuilder();

            lines.Append(
                  "function init_" + packageName +"(dlls_path)\n"
                + _morpheus.Indenter.Indent(1) + "arguments\n"
                + _morpheus.Indenter.Indent(2) + "dlls_path (1,1) string = \"\"\n"
                + _morpheus.Indenter.Indent(1) + "end\n"
                );

            lines.AppendLine(_morpheus.Indenter.Indent(1) + "if dlls_path == \"\"\n"
                + _morpheus.Indenter.Indent(2) + "[thisDir,~,~] = fileparts(mfilename('fullpath'));\n"
                + _morpheus.Indenter.Indent(2) + "dlls_path = fullfile(thisDir, '/DLLs/');\n"
                + _morpheus.Indenter.Indent(1) + "end");

            lines.AppendLine(_morpheus.Indenter.Indent(1) + "if ~endsWith(dlls_path, '/')\n"
                + _morpheus.Indenter.Indent(2) + "dlls_path = strcat(dlls_path, '/');\n"
                + _morpheus.Indenter.Indent(1) + "end\n");

            // Assemblies are loaded in list order, and an empty list gives a function that only
            // normalises the path.
            foreach (Assembly assembly in assemblies)
            {
                // The package name is the file name from Location without extension, with dots
                // replaced by underscores and then passed through ToSnakeCase. For example,
                // My.Lib.dll becomes My_Lib before snake-casing. The generated call only resolves
                // if this matches the package folder that holds that assembly's morpheus_init.
                var filename = Path.GetFileNameWithoutExtension(assembly.Location).Replace('.', '_').ToSnakeCase();
                // Path.Combine with a single argument returns it unchanged, so assemblyDirectory
                // equals filename.
                var assemblyDirectory = Path.Combine(filename);
                
                lines.AppendLine(_morpheus.Indenter.Indent(1) + "import " + assemblyDirectory + "." + _morpheus.MatlabAssemblyAdder.AssemblyAdderName + ";");
                lines.AppendLine(_morpheus.Indenter.Indent(1) + assemblyDirectory + "." + _morpheus.MatlabAssemblyAdder.AssemblyAdderName + "(dlls_path);");
            }

            lines.AppendLine("end");

            return lines;
        }

        /// <summary>
        /// Same rule as MatlabAssemblyAdder.getAssemblyName: the text before the first comma, or an
        /// empty string when there is no comma.
        /// </summary>
        public string getAssemblyName(string assembly)
        {
            string value = "";
            foreach (char c in assembly)
            {
                if (c != ',')
                {
                    value += c;
                }
                else
                {
                    return value;
                }
            }

            return "";
        }

    }
}
