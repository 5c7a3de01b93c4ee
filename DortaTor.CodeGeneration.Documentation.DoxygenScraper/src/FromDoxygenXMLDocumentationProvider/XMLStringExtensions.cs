/*
 * String helpers that use regular expressions to strip or replace Doxygen ref tags, and that clean
 * C type names by removing stars, const, typedef, parenthesized groups, trailing array brackets
 * and a .h or .c suffix.
 */
using System;
using System.Text.RegularExpressions;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider
{
    public static class XMLStringExtensions
    {
        public static string removeRefTag(this string docstring)
        {
            // Lazy matching removes each opening tag on its own and leaves the ref's inner text in
            // place.
            docstring = Regex.Replace(docstring, @"<ref.*?>", "");
            docstring = Regex.Replace(docstring, @"</ref>", "");
            return docstring;
        }

        public static string replaceRefTag(this string docstring, string replacement, string refid = null)
        {
            string toReplace;
            if (refid != null)
            {
                // Unlike removeRefTag, this replaces the whole element, inner text included. With
                // a refid, only refs whose refid attribute comes first and has exactly that value
                // match.
                toReplace = "<ref[ ]+refid=\\\"" + refid +"\\\".*?>.*?</ref>";
            }
            else
            {
                toReplace = @"<ref.*?>.*?</ref>";
            }
            docstring = Regex.Replace(docstring, toReplace, replacement);
            return docstring;
        }

        public static string removeStar(this string docstring)
        {
            return docstring.Replace("*", "");
        }

        public static string removeConst(this string docstring)
        {
            // Word boundaries leave names such as constant intact.
            return Regex.Replace(docstring, @"\bconst\b", "");
        }
        public static string removeTypedef(this string docstring)
        {
            return Regex.Replace(docstring, @"\btypedef\b", "");
        }

        public static string popArrayBrackets(this string typeString, out string arrayBrackets)
        {
            arrayBrackets = "";
            // For "int[][]" this returns "int" and sets arrayBrackets to "[][]".
            while (typeString.EndsWith("[]"))
            {
                arrayBrackets = arrayBrackets + "[]";
                typeString = typeString.Substring(0, typeString.Length - 2);
            }
            return typeString;
        }

        public static string removeMethodParens(this string typeString)
        {
            return Regex.Replace(typeString, @"\((.*?)\)", "");

        }

        public static string removeFileTypeFromName(this string typeString)
        {
            // Only a trailing suffix is removed: foo.h becomes foo, while foo.hpp is left as is.
            return Regex.Replace(typeString, @"\.[hc]$", "");
        }
    }
}
