/*
 * String helpers for generated code: changing the case of the first letter, converting names to
 * snake case, splitting raw names into readable words with an optional trailing unit, and
 * indenting multi-line text. Snake-case conversion works in stages: it splits the text into
 * letter-and-digit chunks, rewrites each chunk's capitals as an underscore plus lowercase, trims
 * underscores, and rejoins the chunks with single underscores. Name splitting rebuilds its unit
 * list from the prefix and base-unit fields on every call. All members are static and share no
 * state beyond readonly fields and a compiled regex.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DortaTor.CodeGeneration.Strings
{
    public static class StringExtensions
    {
        /// <summary>
        /// Uppercases only the first character using the current culture and leaves the rest
        /// unchanged; an empty string is returned as is.
        /// </summary>
        public static string Capitalize (this string text)
        {
            if (text.Length > 0)
            {
                text = text[0].ToString().ToUpper() + text.Substring(1);
            }

            return text;
        }

        /// <summary>
        /// Lowercases only the first character with invariant culture; null, empty or
        /// whitespace-only input is returned unchanged.
        /// </summary>
        public static string UnCapitalize(this string s)
        {
            if (string.IsNullOrWhiteSpace(s))
            {
                return s;
            }

            return char.ToLowerInvariant(s[0]) + s.Substring(1);
        }

        /// <summary>
        /// Converts to lowercase snake case, except that uppercase runs of two or more letters keep
        /// their case: "fooBar baz" gives "foo_bar_baz", while "HTTP server" gives "HTTP_server".
        /// </summary>
        public static string ToSnakeCase(this string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException(nameof(text));
            }

            // Single characters and empty strings are just lowercased.
            if (text.Length < 2)
            {
                return text.ToLower();
            }

            // Text with no lowercase letters, including digits-only text, keeps its case and only
            // has non-word characters turned into underscores, so "MAX-VALUE" gives "MAX_VALUE".
            if (text == text.ToUpper())
            {
                return ReplaceNonWordCharsWithUnderscore(text);
            }

            var sb = new StringBuilder();

            foreach (var chunk in SplitOnNonWordOrUnderscore(text))
            {
                // A chunk of two or more characters with no lowercase letters is kept whole, so an
                // acronym is not split letter by letter.
                if (chunk.Length > 1 && chunk == chunk.ToUpper())
                {
                    if (sb.Length > 0)
                    {
                        sb.Append('_');
                    }
                    sb.Append(chunk);
                }
                else
                {
                    // Each capital becomes an underscore plus its lowercase form, so "myHTTPValue"
                    // as a single chunk gives "my_h_t_t_p_value".
                    var replacedChunk = ReplaceCapitalLettersWithUnderscoreLower(chunk);
                    replacedChunk = TrimLeadingOrTrailingUnderscores(replacedChunk);

                    // The separator goes only between non-empty parts, so an empty chunk never
                    // produces a double underscore.
                    if (sb.Length > 0 && replacedChunk.Length > 0)
                    {
                        sb.Append('_');
                    }

                    sb.Append(replacedChunk);
                }
            }

            return sb.ToString();
        }
        /// <summary>
        /// Combined with BaseUnits in NameSplit to form every accepted unit suffix; the empty
        /// prefix lets a bare base unit such as "dB" match.
        /// </summary>
        public static readonly IEnumerable<string> Prefixes = new List<string> { "p", "n", "u", "m", "", "k", "M", "G", "T"};
        public static readonly IEnumerable<string> BaseUnits = new List<string> { "dB", "dBFS", "dBc", "V", "Hz", "A", "W", "J" };
        /// <summary>
        /// This method cleans up any ugly names from Device Database, such as
        /// ERROR_DETECTION_EVENT_STICKY_FLAG_LOSS_OF_SIGNAL_NORMAL_OPERATION_False
        /// </summary>
        /// <param name="input"></param>
        /// <returns>Returns the clean version of the name, and if any units match were found, it returns those</returns>
        public static Tuple<string, string> NameSplit(string input)
        {
            // Nine prefixes times eight base units gives 72 candidates, such as "m" plus "V"
            // giving "mV"; the later match is case-sensitive, so "mV" and "MV" differ.
            var units = new List<string>();

            foreach (var prefix in Prefixes)
            {
                foreach (var baseUnit in BaseUnits)
                {
                    units.Add(prefix + baseUnit);
                }
            }
            // Without underscores no unit suffix is looked for, and the name is only split where a
            // lowercase letter is followed by an uppercase one, so "LossOfSignal" gives "Loss Of
            // Signal".
            if (!input.Contains('_'))
            {
                var sections = input.Split('_');
                for (int i = 0; i < sections.Length; i++)
                {
                    var subsections = Regex.Split(sections[i], "(?<=[a-z])(?=[A-Z])");
                    sections[i] = string.Join(" ", subsections);
                }
                input = string.Join(" ", sections);

                return Tuple.Create(input, "");
            }
            else
            {
                // The text after the last underscore is the unit candidate, so "GAIN_dB" yields
                // "dB".
                int charLocation = input.LastIndexOf('_');
                string match = input.Substring(charLocation + 1, input.Length - charLocation - 1);
                
                // For "GAIN_dB" the remainder "GAIN" matches as one uppercase run, returning
                // ("GAIN", "dB").
                if (units.Contains(match))
                {
                    input = input.Substring(0, charLocation);
                    // After a unit is removed, words are picked out by case: a leading lowercase
                    // run, an uppercase run not followed by lowercase, a capitalised word, any
                    // other lowercase run, or a digit run; underscores are dropped because they
                    // match none of these.
                    var list = Regex.Matches(input, @"(^[a-z]+|[A-Z]+(?![a-z])|[A-Z][a-z]+|[a-z]+|[0-9]+)")
                        .OfType<Match>()
                        .Select(m => m.Value)
                        .ToArray();
                    return Tuple.Create(string.Join(" ", list), match);
                }
                else
                {
                    // With no unit found, underscores become spaces and camel-case boundaries are
                    // split too: "LOSS_OF_SIGNAL_False" gives "LOSS OF SIGNAL False" with an empty
                    // unit.
                    var sections = input.Split('_');
                    for (int i = 0; i < sections.Length; i++)
                    {
                        var subsections = Regex.Split(sections[i], "(?<=[a-z])(?=[A-Z])");
                        sections[i] = string.Join(" ", subsections);
                    }
                    input = string.Join(" ", sections);

                    return Tuple.Create(input, "");
                }
            }
        }
        /// <summary>
        /// \W matches anything except letters, digits and underscore, so existing underscores
        /// survive the replacement.
        /// </summary>
        private static readonly Regex NonWordCharRegex = new Regex(@"\W", RegexOptions.Compiled);

        private static string ReplaceNonWordCharsWithUnderscore(string text) =>
            NonWordCharRegex.Replace(text, "_");

        /// <summary>
        /// Separators are dropped and never produce empty chunks, so "a--b" gives "a" and "b".
        /// </summary>
        private static string[] SplitOnNonWordOrUnderscore(string text)
        {
            var result = new List<string>();
            var chunk = new StringBuilder();

            foreach (char letter in text)
            {
                if (!Char.IsLetterOrDigit(letter) || letter == '_')
                {
                    if (chunk.Length > 0)
                    {
                        result.Add(chunk.ToString());
                        chunk.Clear();
                    }
                    continue;
                }

                chunk.Append(letter);
            }

            if (chunk.Length > 0)
            {
                result.Add(chunk.ToString());
            }

            return result.ToArray();
        }

        /// <summary>
        /// No underscore is put before a capital at the start, so "BarBaz" gives "bar_baz";
        /// lowercasing uses the current culture.
        /// </summary>
        private static string ReplaceCapitalLettersWithUnderscoreLower(string text)
        {
            var sb = new StringBuilder();

            foreach (var letter in text)
            {
                if (char.IsUpper(letter))
                {
                    if (sb.Length > 0)
                    {
                        sb.Append('_');
                    }

                    sb.Append(char.ToLower(letter));
                }
                else
                {
                    sb.Append(letter);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// An all-underscore string becomes empty because the trailing scan stops at leadingIndex;
        /// an empty string is returned unchanged.
        /// </summary>
        private static string TrimLeadingOrTrailingUnderscores(string text)
        {
            int leadingIndex = 0;
            while (leadingIndex < text.Length && text[leadingIndex] == '_')
            {
                leadingIndex++;
            }

            int trailingIndex = text.Length - 1;
            while (trailingIndex >= leadingIndex && text[trailingIndex] == '_')
            {
                trailingIndex--;
            }

            // Returns the same instance when there are no underscores to trim.
            if (leadingIndex == 0 && trailingIndex == text.Length - 1)
            {
                return text;
            }

            return text.Substring(leadingIndex, trailingIndex - leadingIndex + 1);
        }

       /// <summary>
       /// Puts the indentation after every "\n", so "a\nb" with two spaces gives "  a\n  b", and a
       /// trailing newline leaves trailing indentation; null or whitespace-only text, or empty
       /// indentation, returns s unchanged.
       /// </summary>
       public static string Indent(this string s, string indentation, bool skipIndentFirst = false, bool indentFirstLine = true)
        {
            if(string.IsNullOrWhiteSpace(s) || string.IsNullOrEmpty(indentation))
            {
                return s;
            }

            // Either flag on its own stops the first line from being indented; both have the same
            // effect.
            if(skipIndentFirst || !indentFirstLine)
            {
                return s.Replace("\n", "\n" + indentation); 
            }

            return indentation + s.Replace("\n", "\n" + indentation); 
        }
    }
}
