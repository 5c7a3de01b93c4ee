using System;
using System.Text.RegularExpressions;

namespace DortaTor.Ophis;

public static class StringExtensions
{
    /// <summary>
    /// Ensures the string begins with a colon and a space, meaning it will be syntactically valid as a type hint.
    /// </summary>
    public static string ToSignatureHint(this string typeHint)
    {
        return String.IsNullOrWhiteSpace(typeHint) ? String.Empty : ": " + typeHint;
    }

    /// <summary>
    /// Ensures the string begins with the arrow specification and a space, meaning it will be syntactically
    /// valid as a return type specifically.
    /// </summary>
    public static string ToReturnHint(this string typeHint)
    {
        return String.IsNullOrWhiteSpace(typeHint) ? String.Empty : " -> " + typeHint;
    }

    /// <summary>
    /// Given a string, un-capitalizes the first character.
    /// </summary>
    /// <param name="s"></param>
    /// <returns></returns>
    public static string UnCapitalize(this string s)
    {
        if (String.IsNullOrWhiteSpace(s))
        {
            return s;
        }

        // Only the first character is lowered, using the invariant culture. For example, "MyValue"
        // becomes "myValue", and a single "A" becomes "a".
        return char.ToLowerInvariant(s[0]) + s.Substring(1);
    }

    /// <summary>
    /// This matches the backtick arity suffix on generic type names. For example, "Dictionary`2"
    /// becomes "Dictionary".
    /// </summary>
    private static readonly Regex GenericArity = new Regex(pattern: @"`[0-9]+", RegexOptions.Compiled);

    // A method for getting the name of an object from Ophis which won't contain weird anabrackets `
    public static string OphisGetNameWithoutGenericArity(this Type type)
    {
        if (type == null)
        {
            throw new ArgumentNullException(nameof(type));
        }

        return GenericArity.Replace(type.Name, String.Empty);
    }

    public static string OphisFullNameEnforceNotNull(this Type type)
    {
        // A null Namespace concatenates as empty, so a type with no namespace yields a leading
        // dot, such as ".Foo".
        return type.Namespace + "." + type.OphisGetNameWithoutGenericArity();
    }

    public static string Indent(this string s, string indentation, bool skipIndentFirst = false)
    {
        if (String.IsNullOrWhiteSpace(s) || String.IsNullOrEmpty(indentation))
        {
            return s;
        }

        const String newline = "\n";
        // Only "\n" counts as a line break. With indentation "  ", "a\nb" becomes "  a\n  b", or
        // "a\n  b" when skipIndentFirst is true.
        return skipIndentFirst ? s.Replace(newline, newline + indentation) : indentation + s.Replace(newline, newline + indentation);
    }

    /// <summary>
    /// Given an string containing a comment, unwrap it to pad its contents with whitespace (if requested, otherwise leave it alone)
    /// and turn it into a multiline comment with `"""`s (unless otherwise requested.)
    /// </summary>
    /// <param name="comment"></param>
    /// <param name="includeIndentationsInComment">If false, only single padding strings will be placed on either side of the comment's raw text content.
    /// If true, then all the start-of-line tabs and wrapping white-space indentations will be preserved, as well as the initial wrapper.</param>
    /// <param name="startPadding">In the case where <see cref="includeIndentationsInComment" /> is true, this defaults to just " " (a single space). But if we want more 
    /// padding between the ends of the quotation marks and the raw text inside, we can specify it here.</param>
    /// <returns></returns>
    public static string ToLongComment(this string comment, bool includeIndentationsInComment = false,
        string ends = "\"\"\"", string startPadding = "", bool newLineAfterFirstEnd = true,
        string defaultIfEmpty = "")
    {
        // Null, empty or whitespace-only comments return defaultIfEmpty unchanged, with no quotes
        // added.
        if (String.IsNullOrWhiteSpace(comment))
        {
            return defaultIfEmpty;
        }

        //Stolen from Python.NET 'Generate the doc string' comment.
        //Replace the quotes so this can be wrapped with them.
        comment = comment.Replace("\"\"\"", "'''");

        if (includeIndentationsInComment)
        {
            if (String.IsNullOrEmpty(startPadding))
            {
                startPadding = " ";
            }

            return $"{ends}{startPadding}{comment} {ends}";
        }

        var meat = comment.Trim();
        // The leading and trailing whitespace around the trimmed text is kept outside the quotes.
        // For example, "  hi\n" gives startIndent "  " and endIndent "\n".
        var startIndent = comment.Substring(0, comment.IndexOf(meat));
        var endIndent = comment.Substring(comment.LastIndexOf(meat) + meat.Length);
        var firstLineBreak = newLineAfterFirstEnd ? "\n" + startIndent : "";

        // A space always precedes the closing ends, and the optional first line break repeats
        // startIndent so the text lines up with the opening quotes.
        return $"{startIndent}{ends}{firstLineBreak}{startPadding}{comment.Trim()} {ends}{endIndent}";
    }




}
