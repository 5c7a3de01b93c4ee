/*
 * Passes docstrings through unchanged; the builder overload returns the same StringBuilder
 * instance, so later edits to it are visible to the caller.
 */
using System.Text;

namespace DortaTor.CodeGeneration.Documentation.Types.StringToDocstringProviders
{
    public class DoNothingStringToDocstringProvider : IStringToDocstringProvider
    {
        public string GetDocstring(string inputString)
        {
            return inputString;
        }

        public string GetDocstring(StringBuilder inputStringBuilder)
        {
            return inputStringBuilder.ToString();
        }

        public StringBuilder GetDocStringBuilder(StringBuilder inputStringBuilder)
        {
            return inputStringBuilder;
        }
    }
}
