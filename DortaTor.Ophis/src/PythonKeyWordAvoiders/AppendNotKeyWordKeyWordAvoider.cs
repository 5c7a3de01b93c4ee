using System;
using System.Linq;
namespace DortaTor.Ophis.PythonKeyWordAvoiders
{
    /// <summary>
    /// This class is not used anymore. It is replaced by IPythonNameSanitizer.
    /// </summary>
    [Obsolete("This class is not used anymore. It is replaced by IPythonNameSanitizer.")]
    public class AppendNotKeyWordKeyWordAvoider : IPythonKeyWordAvoider
    {
        /// <summary>
        /// Rename a word if it collides with the set of reserver words.
        /// </summary>
        /// <param name="word">the word to possibly rename.</param>
        /// <returns>If it collides, returns the word with "_not_keyword" appended at the end.</returns>
        public string RenameIfKeyword(string word)
        {
            // Only this fixed subset of keywords is checked; for example "class" becomes
            // "class_not_keyword".
            if (new[] { "False", "True", "None", "and", "as", "assert", "break", "class", "continue" }.Contains(word))
                return word + "_not_keyword";
            return word;
        }
    }
}
