/*
 * Wraps arbitrary text as a Python triple-quoted string literal followed by a newline, rewriting
 * any content that would otherwise end the literal early. The StringBuilder overloads convert to
 * and from a string around the same logic.
 */
using DortaTor.CodeGeneration.Documentation.Types.StringToDocstringProviders;
using System;
using System.Text;

namespace DortaTor.Ophis.DocstringProviders.StringToDocstringProviders
{
    public class SanitizerStringToDocstringProvider : IStringToDocstringProvider
    {
        private readonly Ophis _ophis;

        public SanitizerStringToDocstringProvider(Ophis ophis)
        {
            _ophis = ophis;
        }

        public string GetDocstring(string inputString)
        {
            inputString = inputString.TrimEnd();
            // An embedded """ would close the literal, so it becomes '''.
            inputString = inputString.Replace("\"\"\"", "'''");
            // A trailing double quote is escaped so it does not merge with the closing quotes.
            if (inputString.EndsWith("\"")) inputString = inputString.Substring(0, inputString.Length - 1) + "\\\"";
            // Example: say "hi" becomes """say "hi\"""" followed by a newline.
            return $"\"\"\"{inputString}\"\"\"\n";
        }

        public string GetDocstring(StringBuilder inputStringBuilder) =>
            GetDocstring(inputStringBuilder.ToString());

        public StringBuilder GetDocStringBuilder(StringBuilder inputStringBuilder)
        {
            return new StringBuilder(GetDocstring(inputStringBuilder));
        }
    }
}
