/*
 * Contract for turning raw text, given as a string or StringBuilder, into docstring text.
 */
using System.Text;

namespace DortaTor.CodeGeneration.Documentation.Types.StringToDocstringProviders
{
    public interface IStringToDocstringProvider
    {
        string GetDocstring(string inputString);

        string GetDocstring(StringBuilder inputStringBuilder);

        StringBuilder GetDocStringBuilder(StringBuilder inputStringBuilder);
    }
}
