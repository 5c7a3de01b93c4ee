/*
 * Trims StringBuilder contents in place and checks them for emptiness, mirroring the string
 * methods of the same names. Also adds a chaining append that skips empty values.
 */
using System;
using System.Text;

namespace DortaTor.Ophis;

public static class StringBuilderExtensions
{
	public static void TrimEnd(this StringBuilder sb)
	{
		if (sb == null || sb.Length == 0) return;

		// Scans back to the last non-whitespace character. For "ab  " the scan stops at i=1 and
		// the length becomes 2; if every character is whitespace, i ends at -1 and the length
		// becomes 0.
		int i = sb.Length - 1;
		for (; i >= 0; i--)
		{
			if (!char.IsWhiteSpace(sb[i]))
				break;
		}

		if (i < sb.Length - 1)
		{
			sb.Length = i + 1;
		}
	}

	public static void Trim(this StringBuilder sb)
	{
		if (sb == null || sb.Length == 0) return;
		int start = 0;
		while (start < sb.Length && char.IsWhiteSpace(sb[start])) start++;
		// Leading whitespace is removed before the end is scanned, so end is measured on the
		// shortened text. An all-whitespace builder is emptied here, and the end scan then changes
		// nothing.
		if (start > 0)
			sb.Remove(0, start);

		int end = sb.Length - 1;
		while (end >= 0 && char.IsWhiteSpace(sb[end])) end--;
		if (end < sb.Length - 1)
		{
			sb.Length = end + 1;
		}

	}

	public static void TrimStart(this StringBuilder sb)
	{
		if (sb == null || sb.Length == 0) return;
		int start = 0;
		while (start < sb.Length && char.IsWhiteSpace(sb[start])) start++;
		if (start > 0)
			sb.Remove(0, start);
	}

	public static bool IsNullOrEmpty(this StringBuilder sb)
    {
		return sb == null || sb.Length == 0;
    }

	public static bool IsNullOrWhiteSpace(this StringBuilder sb)
    {
		// A null builder counts as whitespace, so callers may pass null.
		if (sb.IsNullOrEmpty())
        {
			return true;
        }

		for (int i = 0; i < sb.Length; i++)
        {
			if (!Char.IsWhiteSpace(sb[i]))
            {
				return false;
            }
        }

		return true;
	}

    /// <summary>
    /// Take the string specified and append it followed by a line break. If the string is null or empty,
    /// does not append anything at all.
    /// </summary>
    /// <param name="sb"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    public static StringBuilder AppendLineIfNotEmpty(this StringBuilder sb, string value)
    {
	    // Only null and "" are skipped; a whitespace-only value is still appended with its line
	    // break.
	    if (!String.IsNullOrEmpty(value))
	    {
		    sb.AppendLine(value);
	    }

	    return sb;
    }
}
