using System;
using System.Text;

namespace DortaTor.Rosetta.Utils
{
    public static class StringBuilderExtensions
    {
        /// <summary>
        /// Appends the text with the indentation in front of its first line, or of every non-empty line.
        /// </summary>
        public static StringBuilder AppendIndented(this StringBuilder builder, string text, string indentation, bool indentAllLines = true)
        {
            if (string.IsNullOrEmpty(indentation))
            {
                return builder.Append(text);
            }
            var lines = text.Split('\n');
            for (int ii = 0; ii < lines.Length; ii++)
            {
                if ((ii == 0 || indentAllLines) && lines[ii].Trim('\r').Length > 0)
                {
                    builder.Append(indentation);
                }
                builder.Append(lines[ii]);
                if (ii < lines.Length - 1)
                {
                    builder.Append('\n');
                }
            }
            return builder;
        }
    }
}
