using System.Linq;

namespace DortaTor.Plophis.PythonKeyWordAvoiders
{
    /// <summary>
    /// Appends "_not_keyword" to names that would clash with the listed Python words; for example
    /// "class" becomes "class_not_keyword".
    /// </summary>
    public class AppendNotKeyWordKeyWordAvoider : IPythonKeyWordAvoider
    {
        public string RenameIfKeyword(string word)
        {
            var keyWords = new string[] {
                "False",      "True",       "None",       "and",        "as", "assert", "break", "class", "continue" };
            return (keyWords.Contains(word) ? word + "_not_keyword" : word);
        }
    }
}
