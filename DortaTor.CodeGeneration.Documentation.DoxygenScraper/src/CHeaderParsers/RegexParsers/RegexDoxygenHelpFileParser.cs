/*
 * Cuts Doxygen \page blocks out of a help file with regular expressions and reads each block's
 * page name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.CHeaderParsers.RegexParsers
{
    public class RegexDoxygenHelpFileParser : IDoxygenHelpFileParser
    {
        private static readonly string cName = RegexCHeaderFileParser.cName;
        private static readonly string pageAndName = $@"\\page\s+{RegexCHeaderFileParser.cName}";
        /// <summary>
        /// Each block runs lazily from "\page Name" up to a line that holds only spaces or
        /// asterisks followed by a line break.
        /// </summary>
        private static readonly string pageDoc = $@"{pageAndName}([\s\S]*?)(?=\n[ *]*(\n|\r\n))";

        public IEnumerable<string> GetPageDocs(string file)
        {
            return Regex.Matches(file, pageDoc).Cast<Match>().Select(str => str.Value);
        }

        public string GetRefName(string inPageDoc)
        {
            var name = Regex.Match(inPageDoc, pageAndName);
            // Group 1 is the name captured inside cName; when there is no \page, the failed match
            // gives an empty string.
            return name.Groups[1].Value;
        }
    }
}
