/*
 * Pulls member declarations and their doc comments out of a typedef struct using regular
 * expressions alone, with no parse tree. The patterns are built from shared fragments of
 * RegexCHeaderFileParser and RegexCDocstringParser. Both public methods first check the text
 * against structRegularExpression, so any other text gives an empty name or no members. The doc
 * text itself is cut out by the ICDocstringParser that is passed in.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.CHeaderParsers.RegexParsers
{
    public class RegexCStructParser : ICStructParser
    {
        private static readonly string cNumber = RegexCHeaderFileParser.cNumber;
        private static readonly string cName = RegexCHeaderFileParser.cName;
        private static readonly string cCommentStart = RegexCDocstringParser.cCommentStart;
        private static readonly string cCommentEnd = RegexCDocstringParser.cCommentEnd;
        /// <summary>
        /// Requires "typedef struct", an optional tag, one brace pair whose body contains no },
        /// then the typedef name and ;, so a struct holding a nested brace body does not match.
        /// </summary>
        public static readonly string structRegularExpression =
            $@"(typedef\s+struct\s+{RegexCHeaderFileParser.cName}?\s*" +
            $@"\{{([^}}]*?)\}}\s*{RegexCHeaderFileParser.cName}\s*;)";
        private static readonly string structNameExpression = $@"(?<=}})\s*{RegexCHeaderFileParser.cName}\s*(?=;)";
        private static readonly string stringsBetweenCurlyBrackets = $@"(?<=\{{)[\s\S]*(?=\}})";
        /// <summary>
        /// Matches one member, with an optional leading const, one star on either side of the
        /// space, any number of bracket suffixes holding a name or number, and an optional comment
        /// after the ; on the same line.
        /// </summary>
        private static readonly string declarationWithOptionalCommentAfter = 
            $@"((const\s+)?{RegexCHeaderFileParser.cName}(\s+\*?|\*?\s+)(const\s+)?{RegexCHeaderFileParser.cName})" +
            $@"(\[({RegexCHeaderFileParser.cName}|{RegexCHeaderFileParser.cNumber})\])*;" +
            $@"[ ]*({RegexCDocstringParser.cCommentStart}[\s\S]*?{RegexCDocstringParser.cCommentEnd})?";

        /// <summary>
        /// Matches a comment that ends right before a line holding only one member declaration;
        /// unlike the pattern above, this one allows no leading const.
        /// </summary>
        private static readonly string commentAndDeclarationAfter =
            $@"{RegexCDocstringParser.cCommentStart}(?<={RegexCDocstringParser.cCommentStart})" +
            $@"[^\/]*{RegexCDocstringParser.cCommentEnd}([ ]*\n[ ]*)" +
            $@"({RegexCHeaderFileParser.cName}(\s+\*?|\*?\s+)(const\s+)?{RegexCHeaderFileParser.cName})" +
            $@"(\[({RegexCHeaderFileParser.cName}|{RegexCHeaderFileParser.cNumber})\])*;(?= *(\n|$))";

        private readonly ICDocstringParser _regexCDocstringParser;

        public RegexCStructParser(ICDocstringParser cDocstringParser)
        {
            _regexCDocstringParser = cDocstringParser;
        }

        private bool CheckFormatting(string structDeclaration)
        {
            var match = Regex.Match(structDeclaration, structRegularExpression);
            return match.Success;
        }

        /// <summary>
        /// Returns string.Empty, not null, for text that fails the format check; otherwise it
        /// returns the trimmed name between the closing brace and the semicolon.
        /// </summary>
        public string GetStructName(string structDeclaration)
        {
            if (!CheckFormatting(structDeclaration))
            {
                return string.Empty;
            }

            return Regex.Match(structDeclaration, structNameExpression).ToString().Trim();
        }

        /// <summary>
        /// Runs lazily as an iterator; text that fails the format check yields no items.
        /// </summary>
        public IEnumerable<Tuple<string, string, string>> GetStructMemberDefinitionCommentTriples(string structDeclaration)
        {
            if (CheckFormatting(structDeclaration))
            {
                // Greedy, so it runs from the first { to the last }.
                string structMembers = Regex.Match(structDeclaration, stringsBetweenCurlyBrackets).ToString();
                // Keyed by the declaration text without ; or comment, so a member matched by both
                // loops keeps the comment from the second loop, the one above it.
                var matchingDeclarations = new Dictionary<string, string>();
                foreach (Match match in Regex.Matches(structMembers, declarationWithOptionalCommentAfter))
                {
                    string str = _regexCDocstringParser.GetDoc(match.Value);

                    if (!string.IsNullOrEmpty(str))
                    {
                        // The doc text is cut out of the match so that only the declaration is
                        // left as the key.
                        matchingDeclarations[match.Value.Replace(str, string.Empty).Replace(";", string.Empty).Trim()] =
                            str.Trim();
                    }
                    else
                    {
                        matchingDeclarations[match.Value.Replace(";", string.Empty).Trim()] = string.Empty;
                    }
                }
                foreach (Match match in Regex.Matches(structDeclaration, commentAndDeclarationAfter))
                {
                    string str = _regexCDocstringParser.GetDoc(match.Value).Trim();
                    matchingDeclarations[
                        Regex.Split(match.Value, @"\*/").Last().Replace(";", string.Empty).Trim()] = str.Trim();
                }


                foreach (var declaration in matchingDeclarations)
                {
                    // Moves stars onto the type so that splitting on spaces gives the type and
                    // name: "char * buf[N]" becomes "char* buf[N]", giving type "char*" and name
                    // "buf[]"; const words are dropped.
                    var declarationArgs = Regex.Replace(declaration.Key, @"\s+(\*+)\s*", "$1 ")
                        .Split(' ').Where(x => x != "const");
                    if (declarationArgs.Count() < 2)
                    {
                        // A key that does not split into at least two parts yields a null item
                        // rather than being left out, so callers can receive nulls.
                        yield return null;
                        continue;
                    }

                    string type = declarationArgs.First();
                    string name = declarationArgs.Last();

                    // Array sizes are blanked, e.g. "m[4][N]" becomes "m[][]".
                    name = Regex.Replace(name, @"\[.*?\]", "[]").Trim();

                    yield return Tuple.Create(type, name, declaration.Value);
                }
            }
        }
    }
}
