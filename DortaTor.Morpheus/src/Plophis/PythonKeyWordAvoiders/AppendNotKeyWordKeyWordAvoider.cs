/*
 * Appends _not_keyword to a name that exactly matches an entry in the keyword list. Matching is
 * case-sensitive, so True becomes True_not_keyword while true stays unchanged.
 */
using System.Linq;

namespace DortaTor.Plophis.PythonKeyWordAvoiders
{
    public class AppendNotKeyWordKeyWordAvoider : IPythonKeyWordAvoider
    {
        public string RenameIfKeyword(string word)
        {
            var keyWords = new string[] {
                "False",      "True",       "None",       "and",        "as", "assert", "break", "class", "continue",
                "async", "await", "def", "del", "elif", "else", "except", "finally", "for", "from", "global", "if", "import",
                "in", "is", "lambda", "nonlocal", "not", "or", "pass", "raise", "return", "try", "while", "with", "yield" };
            return (keyWords.Contains(word) ? word + "_not_keyword" : word);
        }
    }
}
