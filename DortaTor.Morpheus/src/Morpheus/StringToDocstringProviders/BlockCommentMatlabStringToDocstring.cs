/*
 * Turns plain text into a MATLAB comment block by prefixing every line with a percent sign and a
 * space.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using DortaTor.CodeGeneration.Documentation.Types.StringToDocstringProviders;
using DortaTor.CodeGeneration.Strings;

namespace DortaTor.Morpheus.StringToDocstringProviders
{
    public class BlockCommentMatlabStringToDocstring : IStringToDocstringProvider
    {
        private readonly Morpheus _morpheus;

        public BlockCommentMatlabStringToDocstring(Morpheus morpheus)
        {
            _morpheus = morpheus;
        }
        public string GetDocstring(string inputString)
        {
            // Listing "\r\n" before "\r" and "\n" treats a Windows line break as a single break.
            // Empty input still yields one "% " line, and a trailing newline adds an extra "% "
            // line.
            var lines = inputString.Split(new string[]{"\r\n", "\r", "\n"}, StringSplitOptions.None);
            var output = new StringBuilder();
            foreach (var line in lines)
            {
                output.Append("% ");
                output.AppendLine(line);
            }

            return output.ToString();
        }

        /// <summary>
        /// Both StringBuilder overloads convert to a string and reuse the string version.
        /// </summary>
        public string GetDocstring(StringBuilder inputStringBuilder)
        {
            return GetDocstring(inputStringBuilder.ToString());
        }

        public StringBuilder GetDocStringBuilder(StringBuilder inputStringBuilder)
        {
            return new StringBuilder(GetDocstring(inputStringBuilder));
        }
    }
}
