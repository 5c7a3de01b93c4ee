/*
 * Turns C-style doc comments with backslash commands into plain comment text for generated files.
 * SanitizeString strips comment delimiters and leading asterisks. Translate chains it with
 * reference expansion, paragraph blocks, equations and command words, and IndentComment finally
 * prefixes every line with indentation and a percent sign. Reference expansion pulls each
 * referenced name's text from the injected scraper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DortaTor.CodeGeneration.Documentation.DocStringProviders;
using DortaTor.CodeGeneration.Strings;

namespace DortaTor.Morpheus.EvalClient.DocstringTranslators
{


    public class CDocsToMatlabDocs : IDocstringTranslator
    {
        private readonly Morpheus _morpheus;

        public static readonly string cName = @"([a-zA-Z_][a-zA-Z0-9_]*)";
        private readonly IInlineRefDocStringProvider<string> _scraper;

        /// <summary>
        /// Static but set by the constructor, so an instance must exist before the static
        /// SanitizeString runs, as string.Replace throws on a null old value.
        /// </summary>
        public static string ReplacementString { get; set; }

        public CDocsToMatlabDocs(Morpheus Morpheus, IInlineRefDocStringProvider<string> refDocStringProvider)
        {
            _morpheus = Morpheus;
            _scraper = refDocStringProvider;
            ReplacementString = "@&@&&@@&@&@";
        }

        public string IndentComment(string docstring, int indentations, IIndenter indenter)
        {
            // Example: if Indent(1) returns four spaces, " a\nb" becomes "    % a" and "    %b" on
            // separate lines.
            return indenter.Indent(indentations) + "%" + Regex.Replace(docstring, @"\n",
                Environment.NewLine + indenter.Indent(indentations) + "%");
        }

        public string RemoveCopyright(string docstring)
        {
            var pattern = @"Copyright[\s\S]*?file in this zip file\.\s*";
            return Regex.Replace(docstring, pattern, string.Empty);
        }

        private string ExpandDocRefs(string text)
        {
            var parameters = ((IList)Regex.Matches(text, @"\\ref " + cName)).Cast<Match>()
                .Select(match => match.Groups[1].Value).ToList();
            foreach (var parameter in parameters)
            {
                // Example: lookup text "Gain\nin dB" turns "see \ref Foo" into "see Foo (Gain. in
                // dB)", while empty text, as when there is no scraper, deletes the command
                // instead.
                var text2 = _scraper == null
                    ? ""
                    : SanitizeString(_scraper.GetInlineRefDocstring(parameter, 0));
                if (text2 != string.Empty)
                {
                    text2 = text2.Replace("\r\n", ". ");
                    text2 = text2.Replace("\n", ". ");
                    text2 = text2.Replace("\\page", string.Empty);
                    text2 = text2.Trim();

                    text = Regex.Replace(text, @"\\" + "ref " + parameter, parameter + " (" + text2 + ")");
                }
                else
                {
                    text = Regex.Replace(text, @"\\" + "ref " + parameter, string.Empty);
                }
            }

            return text;
        }


        private string TranslateEquations(string text)
        {
            return text.Replace(@"\f$", @"$");
        }

        private string ReplaceParagraphBlocks(string text)
        {
            var input = @" (\\parblock(\s+[\s\S]*?)(\\endparblock))";
            // Example: "a \parblock Hello\nworld\endparblock" becomes "a", then "  *Hello*", then
            // " world" on new lines; the space before the command and both commands are consumed.
            return (Regex.Replace(text, input, match => "\n " + Regex.Replace(
                    Regex.Replace(match.Groups[2].Value, @"\A *(.*)", interiorMatch => $" *{interiorMatch.Groups[1].Value}*"),
                    @"(\n|\n\r)", "\n ")));
        }

        public static string SanitizeString(string docstring)
        {
            docstring = docstring.Replace("\r\n", "\n");

            docstring = docstring.Replace(ReplacementString, "/");

            docstring = Regex.Replace(docstring, @"(\/\*(\*)?)", string.Empty);

            docstring = Regex.Replace(docstring, @"(\*\/)", string.Empty);

            // Strips the spaces and single asterisk opening each continuation line; the first line
            // has no preceding newline and is untouched.
            docstring = Regex.Replace(docstring, @"(?<=\n) *\*", string.Empty);

            // Without multiline mode ^ anchors at the start of the whole text, so only a leading
            // !< is dropped; the same holds for \file below.
            docstring = Regex.Replace(docstring, @"^\!\< *", string.Empty);

            docstring = docstring.Replace("%{", "{");

            docstring = docstring.Replace("%}", "}");

            docstring = docstring.Trim();

            docstring = Regex.Replace(docstring, @"^\\file", string.Empty);

            docstring = docstring.Trim();

            return ' ' + docstring;
        }

        public string Translate(string docstring)
        {
            // Sanitizing first gives reference lookup and paragraph matching text free of comment
            // delimiters; the plain Replace calls then drop every \note and rewrite every \pre.
            docstring = SanitizeString(docstring);
            docstring = ExpandDocRefs(docstring);
            docstring = ReplaceParagraphBlocks(docstring);
            docstring = TranslateEquations(docstring);
            docstring = docstring.Replace(@"\note", string.Empty);
            docstring = docstring.Replace(@"\pre", "Precondition:");
            return docstring;
        }
    }
}
