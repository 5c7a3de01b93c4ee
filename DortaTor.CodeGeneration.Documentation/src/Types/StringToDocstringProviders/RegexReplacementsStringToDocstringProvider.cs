/*
 * Applies a list of regex replacements in order, each to the result of the previous one, so an
 * earlier replacement can create or remove text that a later pattern matches. The builder
 * overloads route through the string path and always return a new StringBuilder instead of
 * changing the input.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace DortaTor.CodeGeneration.Documentation.Types.StringToDocstringProviders
{
    public class RegexReplacementsStringToDocstringProvider : IStringToDocstringProvider
    {
        /// <summary>
        /// Each entry pairs a compiled pattern with its replacement text; the list order is the
        /// order of application.
        /// </summary>
        public List<(Regex regex, string replacement)> RegexReplacements { get; set; } = new List<(Regex regex, string replacement)>();

        public string GetDocstring(string inputString)
        {
            return applyRegexes(inputString);
        }

        public string GetDocstring(StringBuilder inputStringBuilder)
        {
            return GetDocstring(inputStringBuilder.ToString());
        }

        public StringBuilder GetDocStringBuilder(StringBuilder inputStringBuilder)
        {
            return new StringBuilder(GetDocstring(inputStringBuilder.ToString()));
        }

        private string applyRegexes(string inputString)
        {
            string outputString = inputString; 
            foreach( (Regex regex, string replacement) in RegexReplacements)
            {
                // Regex.Replace substitutes every match, and the replacement text may use group
                // references such as $1.
                outputString = regex.Replace(outputString, replacement);

            }
            return outputString;
        }
    }
}
