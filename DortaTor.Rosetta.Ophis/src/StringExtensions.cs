using System.Text.RegularExpressions;

namespace DortaTor.Rosetta.Ophis
{
    public static class StringExtensions
    {
        /// <summary>
        /// This removes the outer set of quotes that doxygen uses to accept multiline comments onto the comments for our instruments
        /// </summary>
        /// <param name="comment"></param>
        /// <returns></returns>
        public static string RemoveCommentQuotes(this string comment, bool DontTrimSpaces = true, string commentDelineator = "\"\"\"")
        {
            // Null, empty and whitespace-only comments come back unchanged.
            if (string.IsNullOrWhiteSpace(comment))
            {
                return comment;
            }
            // The delimiter goes into the pattern unescaped, so regex metacharacters in it change
            // the match. Singleline lets the body span lines, and the lazy group stops at the
            // first closing delimiter.
            var docstringFormat = new Regex(@"^\s*" + commentDelineator + @"(.*?)" + commentDelineator + @"\s*$", RegexOptions.Singleline);
            var match = docstringFormat.Match(comment);
            if (match.Success)
            {
                var trimmedComment = match.Groups[1].Value;
                // Keeps the whitespace outside the quotes, so indentation around the comment
                // survives.
                if (DontTrimSpaces)
                {
                    var firstSpaces = Regex.Match(comment, @"^\s*").Value;
                    var lastSpaces = Regex.Match(comment, @"\s*$").Value;
                    return firstSpaces + trimmedComment + lastSpaces;
                }
                return trimmedComment.Trim();
            }
            return comment;
        }
    }
}
