/*
 * Generates the MATLAB function morpheus_init, which loads one .NET assembly with NET.addAssembly.
 * The generated code takes an optional folder, defaulting to a DLLs folder one level above the
 * directory of the generated file. It appends a trailing slash if missing and raises an error if
 * the folder does not exist. It then loads the assembly's simple name plus ".dll" from that
 * folder.
 */
using DortaTor.CodeGeneration.Strings;
using DortaTor.Plophis;
using System.Reflection;
using System.Text;

namespace DortaTor.Morpheus.OphisPackageProviders
{
    public class MatlabAssemblyAdder : IMatlabAssemblyAdder
    {
        private readonly Plophis.Plophis _morpheus;

        /// <summary>
        /// MatlabPackageProvider imports and calls the generated function through this name, so it
        /// has to match the function name written below.
        /// </summary>
        public string AssemblyAdderName => "morpheus_init";

        public MatlabAssemblyAdder(Plophis.Plophis plophis)
        {
            _morpheus = plophis;
        }

        public StringBuilder ProvideMatlabAssembly(Assembly assembly)
        {
            StringBuilder lines = new StringBuilder();

            lines.Append(
                  "function " + AssemblyAdderName + "(dlls_path)\n"
                + _morpheus.Indenter.Indent(1) + "arguments\n"
                + _morpheus.Indenter.Indent(2) + "dlls_path (1,1) string = \"\"\n"
                + _morpheus.Indenter.Indent(1) + "end\n"
                );

            lines.AppendLine(_morpheus.Indenter.Indent(1) + "if dlls_path == \"\"\n"
                + _morpheus.Indenter.Indent(2) + "[thisDir,~,~] = fileparts(mfilename('fullpath'));\n"
                + _morpheus.Indenter.Indent(2) + "dlls_path = fullfile(thisDir, '/../DLLs/');\n"
                + _morpheus.Indenter.Indent(1) + "end");

            lines.AppendLine(_morpheus.Indenter.Indent(1) + "if ~endsWith(dlls_path, '/')\n"
                + _morpheus.Indenter.Indent(2) + "dlls_path = strcat(dlls_path, '/');\n"
                + _morpheus.Indenter.Indent(1) + "end\n");

            lines.AppendLine(
                  _morpheus.Indenter.Indent(1) + "if exist(dlls_path, 'dir')  == 0\n"
                + _morpheus.Indenter.Indent(2) + "error('Dlls directory does not exist at %s', dlls_path);\n"
                + _morpheus.Indenter.Indent(1) + "end\n"
                );

            // The DLL file name is the assembly's simple name, so the file on disk must carry that
            // name for the load to succeed.
            lines.AppendLine(_morpheus.Indenter.Indent(1) + "NET.addAssembly(strcat(dlls_path, '" + getAssemblyName(assembly.FullName) + ".dll'));\nend\n");

            return lines;
        }

        /// <summary>
        /// Returns the characters before the first comma of an assembly full name; for example,
        /// "Foo.Bar, Culture=neutral" gives "Foo.Bar". A string with no comma gives an empty
        /// string.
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
